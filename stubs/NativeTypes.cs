// Declarations of the native types that Module1 names: the C++ standard library, ATL, the C
// runtime and the native measurement library. Only what the stand-in functions in
// native/velsaro_stubs.c read has a layout; the rest are opaque.

/// <summary>A GCHandle stored as a 64-bit integer.</summary>
internal struct dh
{
    internal long handle;
}

internal struct _s__ThrowInfo
{
}

internal struct __std_exception_data
{
}

internal struct _EXCEPTION_POINTERS
{
}

internal enum __scrt_native_startup_state
{
    uninitialized,
    initializing,
    initialized,
}

namespace std
{
    /// <summary>A UTF-16 string: its characters and their count.</summary>
    internal unsafe struct at
    {
        internal char* text;
        internal ulong length;
    }

    /// <summary>A vector of doubles: its first element, the end of its elements and the end of its storage.</summary>
    internal unsafe struct au
    {
        internal double* _Myfirst;
        internal double* _Mylast;
        internal double* _Myend;
    }

    internal struct av
    {
    }

    internal struct aw
    {
    }

    internal struct ax
    {
        internal struct _Bxty
        {
        }
    }

    internal struct ay
    {
    }

    internal struct cd
    {
    }
}

namespace ATL
{
    internal struct CAtlComModule
    {
    }

    internal struct CAtlReleaseManagedClassFactories
    {
    }

    internal struct CComBSTR
    {
    }
}

namespace quarorio.ColorTypes
{
    internal enum DeviceFilter
    {
    }

    internal enum StandardObserver
    {
    }

    internal enum LightType
    {
    }

    internal enum MeasurementDevice
    {
    }

    internal struct Cmyk
    {
    }

    internal struct CmykLabDouble
    {
    }

    internal struct MultiChannelLabDouble
    {
    }
}

namespace quarorio.ColorTypes.Measurement
{
    internal struct DeviceConfiguration
    {
    }
}

namespace quarorio.DeviceTypes
{
    internal enum DeviceType
    {
    }
}

namespace quarorio.Diagnostics
{
    /// <summary>The text of a native stack.</summary>
    internal struct ExceptionStack
    {
        internal std.at text;
    }

    internal struct ExceptionTrace
    {
        internal enum Category
        {
        }
    }

    /// <summary>A native exception: its UTF-16 text.</summary>
    internal unsafe struct UnmanagedException
    {
        internal char* text;
    }

    internal struct UnmanagedSehException
    {
    }
}

namespace QUARORIO.Measurement
{
    internal struct MeasurementData
    {
    }

    internal struct MeasurementData2
    {
    }

    internal struct MeasurementResults
    {
    }

    internal struct MeasurementResults2
    {
    }
}
