internal partial class Module1
{
    /// <summary>
    /// Set to 1 by the first OnUnload call that wins Interlocked.Exchange, and put back to 0 by ape
    /// while loading. FixedAddressValueType keeps each of these statics at one address, so the ref
    /// uses and pointers that refer to them stay valid.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int Uninitialized;
    /// <summary>
    /// Shows how far the native stage of RunLoadStages got. aph resets it to NotStarted, and only
    /// the default-domain path moves it on.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static e.Progress NativeProgress;
    /// <summary>
    /// Shows how far the appdomain stage got. apj resets it, and every path through RunLoadStages
    /// moves it to Started and then Finished.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static e.Progress AppDomainProgress;
    /// <summary>
    /// Set to 1 at the end of RunLoadStages, just before the unload handler is registered. OnUnload
    /// does nothing while it is 0, and apd zeroes it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int Initialized;
    /// <summary>
    /// Holds the answer from AppDomain.IsDefaultAppDomain, stored right after the reset loop. It
    /// chooses between the native and process stages and the DefaultAppDomainStage fallback.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool IsDefaultAppDomain;
    /// <summary>
    /// Progress marker for the reset loop at the start of RunLoadStages. apg resets it to
    /// NotStarted.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static e.Progress VtableProgress;
    /// <summary>
    /// Progress marker for the per-process stage. It moves only on the default-domain path, and api
    /// resets it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static e.Progress ProcessProgress;
    /// <summary>
    /// Encoded pointer one past the last entry of the appdomain exit table. It equals the begin
    /// pointer while the list is empty, and it is null before the table is made and after
    /// _call_exit_list has run it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* __onexitend_app_domain;
    /// <summary>
    /// GCHandle of the shared lock object, kept as a raw pointer. It is null when no lock object
    /// exists. aqg sets it, and aqi frees the handle and clears it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* amm;
    /// <summary>
    /// Number of holders of the lock object. aqk counts up and aql counts down. aqk restarts it at
    /// 0 whenever it makes a new lock object.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int amn;
    /// <summary>
    /// Capacity of the appdomain exit table in entries. It is 32 once _initatexit_app_domain has
    /// made the table and 0 after _app_exit_callback has run the list.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;
    /// <summary>
    /// Encoded start of the appdomain exit table from AllocHGlobal. _call_exit_list treats null as
    /// nothing to run, which is the case before the table is made and after the list has been
    /// called.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* __onexitbegin_app_domain;
    /// <summary>
    /// Set once _initatexit_m has made the process exit table. UninitializeDefaultAppDomainCallback
    /// clears it after the exit callbacks run.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool ProcessInitialized;
    /// <summary>
    /// Set by the native stage in the default domain and cleared last during default-domain
    /// uninitialization. NeedsDefaultAppDomainInitialization reads it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool NativeInitialized;
    /// <summary>
    /// Set only when RunLoadStages runs in the default domain, and no method here clears it.
    /// UninitializeDefaultAppDomain does its work only while it is set.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool EnteredDefaultAppDomain;
    /// <summary>
    /// True only for the load that moved the native startup state from uninitialized to
    /// initialized. Its value decides whether shutdown calls _cexit.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool NativeRuntimeStarted;
    /// <summary>
    /// Number of loads that passed the increment in LoadModule. OnUnload and CleanUpFailedLoad each
    /// take one back, and only the call that brings it to 0 undoes the default-domain state.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int LoadCount;
    /// <summary>
    /// Encoded start of the process exit table. It is null before _initatexit_m makes the table and
    /// after _exit_callback has run the list.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* __onexitbegin_m;
    /// <summary>
    /// Encoded end of the used part of the process exit table. It equals the start while the list
    /// is empty.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* __onexitend_m;
    /// <summary>
    /// Capacity of the process exit table in entries. It is 32 after _initatexit_m and 0 after
    /// _exit_callback has run the list.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ulong __exit_list_size;
    /// <summary>
    /// No loader call is under way here, so the reason is none of DllMain's.
    /// </summary>
    internal static uint __scrt_native_dllmain_reason = uint.MaxValue;
    /// <summary>
    /// Native startup state. The first default-domain load moves it from uninitialized to
    /// initialized, and shutdown moves it back when NativeRuntimeStarted is set.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;

    /// <summary>
    /// The module's start: the first use of Module1 loads the module. The message handle that
    /// SetUpLanguageSupport sets up is released whatever happens.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    static unsafe Module1()
    {
        // The struct lives on this frame's stack. aqc stores a GCHandle in its first 8 bytes, and
        // each later aqa, apz and aqb call reads the handle from there through the pointer.
        e.LanguageSupport languageSupport;
        SetUpLanguageSupport(&languageSupport);
        try
        {
            // If LoadModule throws, its ModuleLoadException leaves this static constructor. The
            // first use of Module1 then fails with a type initializer exception that carries it.
            LoadModule(&languageSupport);
        }
        finally
        {
            // The finally runs on success and on failure, so the handle made at set-up is freed
            // and its slot zeroed before the frame goes away.
            ReleaseLanguageSupport(&languageSupport);
        }
    }
    /// <summary>
    /// Reverses EncodePointer. The exit lists keep their table start, end and entries encoded, and
    /// _call_exit_list decodes them through this before using them.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    public static extern unsafe void* DecodePointer(void* _Ptr);

    /// <summary>
    /// _initatexit_m, _initatexit_app_domain and _call_exit_list store table pointers through this,
    /// so the exit-list statics never hold a raw address.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Security.SecurityCritical]
    public static extern unsafe void* EncodePointer(void* _Ptr);

    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [System.Runtime.InteropServices.DllImport("libc", EntryPoint = "free")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, ulong p1);

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aqu(sbyte* p0);

    /// <summary>
    /// Bound to the C library malloc. aoc, aoe and aof all allocate through it, and of these only
    /// aof tests for a zero result, which it turns into OutOfMemoryException.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", EntryPoint = "malloc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(ulong p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.at* aqv(std.at* p0, quarorio.ColorTypes.DeviceFilter p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.at* aqw(std.at* p0, quarorio.ColorTypes.StandardObserver p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.at* aqx(std.at* p0, quarorio.ColorTypes.LightType p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.at* aqy(std.at* p0, quarorio.DeviceTypes.DeviceType p1);

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aqz(void* p0, ulong p1);

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.CAtlComModule* ara(ATL.CAtlComModule* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void arb(ATL.CAtlComModule* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.CAtlReleaseManagedClassFactories* arc(ATL.CAtlReleaseManagedClassFactories* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ard(ATL.CAtlReleaseManagedClassFactories* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void are(quarorio.ColorTypes.Measurement.DeviceConfiguration* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe quarorio.ColorTypes.Measurement.DeviceConfiguration* arf(quarorio.ColorTypes.Measurement.DeviceConfiguration* p0, quarorio.ColorTypes.Measurement.DeviceConfiguration* p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void arg(std.cd* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cd* arh(std.cd* p0, void* p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe quarorio.ColorTypes.CmykLabDouble* ari(quarorio.ColorTypes.CmykLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void arj(quarorio.ColorTypes.CmykLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double ark(quarorio.ColorTypes.CmykLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double arl(quarorio.ColorTypes.CmykLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double arm(quarorio.ColorTypes.CmykLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double arn(quarorio.ColorTypes.CmykLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double aro(quarorio.ColorTypes.CmykLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double arp(quarorio.ColorTypes.CmykLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double arq(quarorio.ColorTypes.CmykLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.CComBSTR* arr(ATL.CComBSTR* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.CComBSTR* ars(ATL.CComBSTR* p0, ATL.CComBSTR* p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* art(ATL.CComBSTR* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aru(ATL.CComBSTR* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int arv(QUARORIO.Measurement.MeasurementResults* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int arw(QUARORIO.Measurement.MeasurementResults* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double arx(QUARORIO.Measurement.MeasurementResults* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ary(QUARORIO.Measurement.MeasurementResults* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe quarorio.ColorTypes.LightType arz(QUARORIO.Measurement.MeasurementResults* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe quarorio.ColorTypes.StandardObserver asa(QUARORIO.Measurement.MeasurementResults* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int asb(QUARORIO.Measurement.MeasurementResults* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void asc(QUARORIO.Measurement.MeasurementResults* p0, quarorio.ColorTypes.MeasurementDevice p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe quarorio.ColorTypes.MeasurementDevice asd(QUARORIO.Measurement.MeasurementResults* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ase(QUARORIO.Measurement.MeasurementResults* p0, char* p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool asf(QUARORIO.Measurement.MeasurementData* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void asg(QUARORIO.Measurement.MeasurementData* p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ash(QUARORIO.Measurement.MeasurementData* p0, ulong p1, double* p2, double* p3, double* p4);

    /// <summary>
    /// asi, asm and asn come from quarorio.dll. aop chains them to turn an ExceptionStack into
    /// extra message text.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("quarorio.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.at* asi(quarorio.Diagnostics.ExceptionStack* p0);

    [System.Runtime.InteropServices.DllImport("quarorio.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe quarorio.Diagnostics.ExceptionStack* asj(quarorio.Diagnostics.ExceptionTrace* p0);

    [System.Runtime.InteropServices.DllImport("quarorio.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* ask(quarorio.Diagnostics.UnmanagedException* p0);

    [System.Runtime.InteropServices.DllImport("quarorio.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void asl(quarorio.Diagnostics.ExceptionTrace* p0);

    [System.Runtime.InteropServices.DllImport("quarorio.dll")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* asm(std.at* p0);

    [System.Runtime.InteropServices.DllImport("quarorio.dll")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool asn(std.at* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* aso(ulong p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QUARORIO.Measurement.MeasurementData* asp(QUARORIO.Measurement.MeasurementData* p0, int p1, int p2, int p3, quarorio.DeviceTypes.DeviceType p4, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p5, std.at* p6);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.CComBSTR* asq(QUARORIO.Measurement.MeasurementData* p0, ATL.CComBSTR* p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void asr(QUARORIO.Measurement.MeasurementData* p0, quarorio.DeviceTypes.DeviceType p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ass(QUARORIO.Measurement.MeasurementResults* p0, ulong p1, double** p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ast(QUARORIO.Measurement.MeasurementResults* p0, char* p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe quarorio.ColorTypes.LightType asu(std.at* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double asv(quarorio.ColorTypes.Cmyk* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double asw(quarorio.ColorTypes.Cmyk* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double asx(quarorio.ColorTypes.Cmyk* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double asy(quarorio.ColorTypes.Cmyk* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe quarorio.ColorTypes.StandardObserver asz(std.at* p0);

    [System.Runtime.InteropServices.DllImport("quarorio.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe quarorio.Diagnostics.UnmanagedSehException* ata(quarorio.Diagnostics.UnmanagedSehException* p0, char* p1, char* p2, char* p3, int p4);

    [System.Runtime.InteropServices.DllImport("quarorio.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe quarorio.Diagnostics.ExceptionTrace* atb(quarorio.Diagnostics.ExceptionTrace* p0);

    [System.Runtime.InteropServices.DllImport("quarorio.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe quarorio.Diagnostics.ExceptionTrace* atc(quarorio.Diagnostics.ExceptionTrace* p0, _EXCEPTION_POINTERS* p1, uint p2);

    [System.Runtime.InteropServices.DllImport("quarorio.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe quarorio.Diagnostics.ExceptionTrace* atd(quarorio.Diagnostics.ExceptionTrace* p0);

    [System.Runtime.InteropServices.DllImport("quarorio.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ate(quarorio.Diagnostics.ExceptionTrace* p0, quarorio.Diagnostics.ExceptionTrace.Category p1);

    [System.Runtime.InteropServices.DllImport("quarorio.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.at* atf(quarorio.Diagnostics.ExceptionTrace* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aqz(void* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe quarorio.ColorTypes.MultiChannelLabDouble* atg(quarorio.ColorTypes.MultiChannelLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ath(quarorio.ColorTypes.MultiChannelLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double ati(quarorio.ColorTypes.MultiChannelLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double atj(quarorio.ColorTypes.MultiChannelLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double atk(quarorio.ColorTypes.MultiChannelLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double atl(quarorio.ColorTypes.MultiChannelLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double atm(quarorio.ColorTypes.MultiChannelLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double atn(quarorio.ColorTypes.MultiChannelLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double ato(quarorio.ColorTypes.MultiChannelLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double atp(quarorio.ColorTypes.MultiChannelLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double atq(quarorio.ColorTypes.MultiChannelLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double atr(quarorio.ColorTypes.MultiChannelLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double ats(quarorio.ColorTypes.MultiChannelLabDouble* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int att(QUARORIO.Measurement.MeasurementResults2* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int atu(QUARORIO.Measurement.MeasurementResults2* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double atv(QUARORIO.Measurement.MeasurementResults2* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int atw(QUARORIO.Measurement.MeasurementResults2* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe quarorio.ColorTypes.LightType atx(QUARORIO.Measurement.MeasurementResults2* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe quarorio.ColorTypes.StandardObserver aty(QUARORIO.Measurement.MeasurementResults2* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int atz(QUARORIO.Measurement.MeasurementResults2* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aua(QUARORIO.Measurement.MeasurementResults2* p0, quarorio.ColorTypes.MeasurementDevice p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe quarorio.ColorTypes.MeasurementDevice aub(QUARORIO.Measurement.MeasurementResults2* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void auc(QUARORIO.Measurement.MeasurementResults2* p0, char* p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool aud(QUARORIO.Measurement.MeasurementData2* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aue(QUARORIO.Measurement.MeasurementData2* p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void auf(QUARORIO.Measurement.MeasurementData2* p0, ulong p1, double* p2, double* p3, double* p4);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QUARORIO.Measurement.MeasurementData2* aug(QUARORIO.Measurement.MeasurementData2* p0, int p1, int p2, int p3, quarorio.DeviceTypes.DeviceType p4, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p5, std.at* p6);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.CComBSTR* auh(QUARORIO.Measurement.MeasurementData2* p0, ATL.CComBSTR* p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aui(QUARORIO.Measurement.MeasurementData2* p0, quarorio.DeviceTypes.DeviceType p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void auj(QUARORIO.Measurement.MeasurementResults2* p0, ulong p1, double** p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int auk(QUARORIO.Measurement.MeasurementResults2* p0, char* p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe quarorio.ColorTypes.Cmyk* aul(quarorio.ColorTypes.Cmyk* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// Called only from UninitializeDefaultAppDomainCallback, and only while NativeRuntimeStarted
    /// is set.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void** __current_exception_context();

    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void** __current_exception();

    internal static unsafe void ane(std.au* a)
    {
        // Passes straight to ank, so the same 4096-byte rule decides how the block is freed.
        ank(a);
    }

    /// <summary>
    /// Frees the storage of a vector of doubles and clears its pointers. Storage of 4096 bytes or
    /// more came from aof, which keeps the start of its block just before the storage.
    /// </summary>
    internal static unsafe void ank(std.au* a)
    {
        if (a->_Myfirst != null)
        {
            // The byte size comes from the capacity, _Myend minus _Myfirst, not from the used part
            // up to _Mylast. A capacity of 600 doubles gives 4800 bytes.
            ulong num = (ulong)(a->_Myend - a->_Myfirst) * 8;
            void* block = a->_Myfirst;
            // The 4096-byte threshold must match the one in aoc and aof, since only blocks from
            // aof have their true start stored before the storage. With 4800 bytes this branch is
            // taken; with 800 bytes (100 doubles) the pointer is freed as it is.
            if (num >= 0x1000)
            {
                // Reads the 8 bytes that aof wrote just below the storage to get the address @new
                // returned. Adding aof's 39 extra bytes makes the size cover the whole block, so
                // 4800 becomes 4839.
                block = ((void**)block)[-1];
                num += 39;
            }

            delete(block, num);
            // All three pointers are cleared, so a second call finds _Myfirst null and frees
            // nothing.
            a->_Myfirst = null;
            a->_Mylast = null;
            a->_Myend = null;
        }
    }

    internal static unsafe void anj(std.aw* a)
    {
    }

    internal static unsafe void ano(std.ax._Bxty* a)
    {
    }

    internal static unsafe void anq(double* _First, double* _Last, std.av* _Al)
    {
    }

    internal static unsafe ulong anw(std.at* a)
    {
        // Ignores its argument and returns the constant (ulong.MaxValue >> 1) - 1, which is
        // 9223372036854775806.
        return (ulong.MaxValue >> 1) - 1;
    }

    /// <summary>
    /// Allocates room for _Count doubles and chooses the allocator by byte size, using the same
    /// 4096-byte rule that ank uses when freeing.
    /// </summary>
    internal static unsafe double* aoc(std.av* a, ulong _Count)
    {
        ulong num;
        void* ret;

        // Above ulong.MaxValue >> 3, the product with 8 no longer fits in 64 bits; 2^61 elements,
        // for example, would wrap to 0 bytes. amu throws OverflowException, so nothing is returned
        // in that case.
        if (_Count > (ulong.MaxValue >> 3))
        {
            amu();
        }

        // Example: 600 doubles need 4800 bytes and take the aof path, while 100 doubles need 800
        // bytes and go straight to @new.
        num = _Count * 8;
        // Large blocks go through aof so they get 32-byte alignment and a stored start, which ank
        // relies on to free them.
        if (num >= 0x1000)
        {
            ret = aof(num);
        }
        else
        {
            if (num != 0)
            {
                ret = @new(num);
            }
            else
            {
                // A count of 0 allocates nothing and yields null, which ank later treats as empty
                // storage.
                ret = null;
            }
        }

        return (double*)ret;
    }

    /// <summary>
    /// Allocates room for _Count two-byte characters with the same size split as aoc.
    /// </summary>
    internal static unsafe char* aoe(std.ay* a, ulong _Count)
    {
        ulong num;
        void* ret;

        // Two-byte elements overflow only above long.MaxValue, which equals ulong.MaxValue >> 1.
        // Passing this test therefore keeps the doubled count within 64 bits.
        if (_Count > (ulong)long.MaxValue)
        {
            amu();
        }

        // Example: 3000 characters give 6000 bytes and use aof, 100 characters give 200 bytes and
        // use @new, and 0 gives null.
        num = _Count * 2;
        if (num >= 0x1000)
        {
            ret = aof(num);
        }
        else
        {
            if (num != 0)
            {
                ret = @new(num);
            }
            else
            {
                ret = null;
            }
        }

        return (char*)ret;
    }

    /// <summary>
    /// Allocates a block of 4096 bytes or more on a 32-byte boundary. The start of the whole block
    /// is kept in the 8 bytes just before the pointer returned, where ank finds it.
    /// </summary>
    internal static unsafe void* aof(ulong _Bytes)
    {
        // 31 bytes to reach the boundary and 8 for the start of the block.
        ulong num = _Bytes + 39;
        // If adding the 39 bytes wraps around, the sum ends up no larger than the request; _Bytes
        // of ulong.MaxValue - 10 gives 28. amu then throws instead of allocating too little.
        if (num <= _Bytes)
        {
            amu();
        }

        ulong block = (ulong)@new(num);
        // A zero address from the allocator becomes an OutOfMemoryException here, before any
        // arithmetic is done on it.
        if (block == 0)
        {
            throw new System.OutOfMemoryException();
        }

        // Rounds block + 39 down to a multiple of 32. With block at 0x1000, 0x1027 masked gives
        // 0x1020, and 0x1018 below it holds the start. The result is at least block + 8, so the
        // stored word lies inside the block, and at most block + 39, so _Bytes still ends inside
        // the block.
        void* ret = (void*)((block + 39) & ~31ul);
        ((ulong*)ret)[-1] = block;
        // Callers see only the aligned pointer, so it must be freed through ank's lookup of the
        // stored start; passing it to delete directly would hand over the wrong address.
        return ret;
    }

    /// <summary>
    /// Rejects an element count whose size in bytes does not fit in 64 bits. It never returns.
    /// </summary>
    internal static void amu()
    {
        throw new System.OverflowException("The array's new length is too large.");
    }

    /// <summary>
    /// Each aoo overload and axt throws ProcessingException, so none of them returns to its caller.
    /// </summary>
    internal static unsafe void aoo(quarorio.Diagnostics.ExceptionStack* stack, quarorio.Diagnostics.UnmanagedException* exception)
    {
        // Wraps the native exception together with the stack text from aop, which is empty when
        // there is nothing to add.
        throw new QUARORIO.Measurement.ProcessingException(exception, aop(stack));
    }

    internal static unsafe void axt(quarorio.Diagnostics.ExceptionStack* stack, quarorio.Diagnostics.UnmanagedException* exception)
    {
        // Same as the aoo overload for UnmanagedException: the native exception and the stack text
        // go into one ProcessingException.
        throw new QUARORIO.Measurement.ProcessingException(exception, aop(stack));
    }

    internal static unsafe void aoo(quarorio.Diagnostics.ExceptionStack* stack, sbyte* exception)
    {
        string text = aop(stack);
        // The message is the null-terminated byte string read from exception, followed by the
        // stack text, which starts with a newline when there is any.
        throw new QUARORIO.Measurement.ProcessingException((new string(exception)) + text);
    }

    internal static unsafe void aoo(quarorio.Diagnostics.ExceptionStack* stack, char* exception)
    {
        string text = aop(stack);
        // Here exception is read as a null-terminated UTF-16 string, and the stack text is
        // appended the same way.
        throw new QUARORIO.Measurement.ProcessingException((new string(exception)) + text);
    }

    internal static unsafe string aop(quarorio.Diagnostics.ExceptionStack* stack)
    {
        System.Text.StringBuilder text = new System.Text.StringBuilder();

        // asi is called once for the test and again for the text. A newline and the text from asm
        // are appended only when asn returns false for asi's result. Otherwise the result is the
        // empty string, and callers add nothing to their message.
        if (!asn(asi(stack)))
        {
            text.Append("\n");
            text.Append(new string(asm(asi(stack))));
        }

        return text.ToString();
    }

    internal static void aor(System.Exception innerException, System.Exception nestedException)
    {
        // Thrown when clean-up after a failed load fails too. It carries both the first exception
        // and the one from clean-up, so neither is lost.
        throw new e.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void aos(string errorMessage)
    {
        // Raises the load failure with only the stage message.
        throw new e.ModuleLoadException(errorMessage);
    }

    internal static void aos(string errorMessage, System.Exception innerException)
    {
        // LoadModule reaches this with the message apz read back and the exception that stopped
        // loading. The inner exception is null when the thrown object was not an Exception.
        throw new e.ModuleLoadException(errorMessage, innerException);
    }

    internal static void AddUnloadHandler(System.EventHandler handler)
    {
        // Registers the handler with ModuleUninitializer. UnloadEventsStage adds OnUnload this way.
        e.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        // With the reason at its starting value uint.MaxValue, the default branch is taken and the
        // result is true. Only the values 0 and 1 give false.
        switch (__scrt_native_dllmain_reason)
        {
        default:
        {
            return true;
        }

        case 0U:    // DLL_PROCESS_DETACH
        case 1U:    // DLL_PROCESS_ATTACH
        {
            return false;
        }
        }
    }

    /// <summary>
    /// Returns 0 without reading cookie. The KeepAlive call on a boxed int.MaxValue touches no
    /// module state.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe int InitializeDefaultAppDomainCallback(void* cookie)
    {
        System.GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe void InitializeDefaultAppDomain()
    {
        // No API here reaches the default domain from another, so
        // InitializeDefaultAppDomainCallback runs in this domain.
        InitializeDefaultAppDomainCallback(null);
    }

    /// <summary>
    /// The module has per-process initialization: the process exit list, made in the default
    /// domain.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasPerProcessInitialization()
    {
        return true;
    }

    /// <summary>
    /// The module has native initialization: the C runtime's start-up state, set in the default
    /// domain.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasNativeInitialization()
    {
        return true;
    }

    [System.Security.SecuritySafeCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsDefaultAppDomainInitialization()
    {
        // True in two cases. One is when HasPerProcessInitialization() holds and ProcessInitialized
        // is not set. The other is when HasNativeInitialization() holds, NativeInitialized is not
        // set and native startup has not begun.
        return ((HasPerProcessInitialization() && (!ProcessInitialized)) || ((HasNativeInitialization() && (!NativeInitialized)) && (__scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized)));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasEnteredDefaultAppDomain()
    {
        // EnteredDefaultAppDomain is set only by RunLoadStages when it runs in the default domain.
        return EnteredDefaultAppDomain;
    }

    internal static void apd()
    {
        // With Initialized at 0, OnUnload does nothing on later unload events.
        Initialized = 0;
    }

    internal static void ape()
    {
        // With Uninitialized back at 0, the next OnUnload call can win the exchange and run the
        // shutdown.
        Uninitialized = 0;
    }

    internal static void apf()
    {
        // It stays false until RunLoadStages asks the current domain, right after the reset loop.
        IsDefaultAppDomain = false;
    }

    internal static void apg()
    {
        // This runs inside the reset loop after RunLoadStages has set VtableProgress to Started.
        // It therefore reads NotStarted until the loop ends and Finished is stored.
        VtableProgress = e.Progress.NotStarted;
    }

    internal static void aph()
    {
        // Reset before the native stage can mark it Started.
        NativeProgress = e.Progress.NotStarted;
    }

    internal static void api()
    {
        // Reset before the per-process stage can mark it Started.
        ProcessProgress = e.Progress.NotStarted;
    }

    internal static void apj()
    {
        // Reset before the appdomain stage can mark it Started.
        AppDomainProgress = e.Progress.NotStarted;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe void DefaultAppDomainStage(e.LanguageSupport* a)
    {
        // The message comes first, so a failure in InitializeDefaultAppDomain is reported with the
        // default-appdomain text rather than an earlier stage's text.
        aqa((dh*)a, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultAppDomain();
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void UnloadEventsStage(e.LanguageSupport* a)
    {
        // The message is stored before OnUnload is registered, so a failure while registering is
        // reported with the unload-events text.
        aqa((dh*)a, "The C++ module failed to load during registration for the unload events.\n");
        AddUnloadHandler(OnUnload);
    }

    /// <summary>
    /// Runs the load stages in order. Each stores its message with aqa before it works, so a
    /// failure is reported with the text of the stage that was reached.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe void RunLoadStages(e.LanguageSupport* a)
    {
        // The first stage message. If a reset routine or the token lookup in aqt fails, LoadModule
        // reports this text.
        aqa((dh*)a, "The C++ module failed to load during vtable initialization.\n");
        VtableProgress = e.Progress.Started;
        // The initializers of the statics, as metadata tokens that aqt resolves to entry points.
        int[] initializers =
        {
            ((System.Action)apd).Method.MetadataToken, ((System.Action)ape).Method.MetadataToken,
            ((System.Action)apf).Method.MetadataToken, ((System.Action)apg).Method.MetadataToken,
            ((System.Action)aph).Method.MetadataToken, ((System.Action)api).Method.MetadataToken,
            ((System.Action)apj).Method.MetadataToken,
        };
        // Runs apd through apj in the listed order, each through a function pointer that aqt
        // resolves from the method's token. After the loop, Initialized and Uninitialized are 0,
        // IsDefaultAppDomain is false and all four progress markers read NotStarted.
        foreach (int token in initializers)
        {
            ((delegate*<void>)aqt((delegate*<void*>)(nint)token))();
        }

        VtableProgress = e.Progress.Finished;
        // Chooses the path that follows. The default domain runs the native and per-process stages
        // itself. Any other domain falls back to DefaultAppDomainStage, but only when
        // NeedsDefaultAppDomainInitialization reports work left.
        IsDefaultAppDomain = System.AppDomain.CurrentDomain.IsDefaultAppDomain();
        if (IsDefaultAppDomain)
        {
            aqa((dh*)a, "The C++ module failed to load during native initialization.\n");
            NativeProgress = e.Progress.Started;
            EnteredDefaultAppDomain = true;
            // Only a load that finds the state uninitialized moves it on and sets
            // NativeRuntimeStarted. A later load in the default domain leaves both as they are.
            if (__scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized)
            {
                // No native initializers are linked into this module, so the C runtime is ready
                // at once; UninitializeDefaultAppDomainCallback shuts it down with _cexit.
                __scrt_current_native_startup_state = __scrt_native_startup_state.initialized;
                NativeRuntimeStarted = true;
            }

            // NativeInitialized is set whether or not this load changed the startup state.
            NativeInitialized = true;
            NativeProgress = e.Progress.Finished;

            aqa((dh*)a, "The C++ module failed to load during process initialization.\n");
            ProcessProgress = e.Progress.Started;
            // Makes the process exit table and takes one count on the shared lock object.
            // _exit_callback gives that count back.
            _initatexit_m();
            ProcessInitialized = true;
            ProcessProgress = e.Progress.Finished;
        }
        else if (NeedsDefaultAppDomainInitialization())
        {
            // In another domain nothing here sets the native or process flags.
            // DefaultAppDomainStage only stores its message and calls InitializeDefaultAppDomain.
            DefaultAppDomainStage(a);
        }

        // Every path reaches the appdomain stage, which makes this domain's own exit table.
        aqa((dh*)a, "The C++ module failed to load during appdomain initialization.\n");
        AppDomainProgress = e.Progress.Started;
        // Takes another count on the lock object; with the process table also made, amn is now 2.
        // _app_exit_callback gives this count back.
        _initatexit_app_domain();
        AppDomainProgress = e.Progress.Finished;
        // Initialized is set before the unload handler is registered. If registration throws,
        // CleanUpFailedLoad runs with Initialized already at 1.
        Initialized = 1;
        UnloadEventsStage(a);
    }

    [System.Security.SecurityCritical]
    internal static unsafe void UninitializeAppDomain()
    {
        // Calls this domain's exit list from last entry to first and frees its table. A second
        // call finds the table gone and does nothing.
        _app_exit_callback();
    }

    [System.Security.SecurityCritical]
    internal static unsafe int UninitializeDefaultAppDomainCallback(void* cookie)
    {
        // The order is fixed. The exit callbacks run first and ProcessInitialized is cleared next.
        // The native runtime is shut down only if NativeRuntimeStarted is set, and
        // NativeInitialized is cleared last.
        _exit_callback();
        ProcessInitialized = false;
        if (NativeRuntimeStarted)
        {
            // _cexit runs only when NativeRuntimeStarted is set. The native startup state is then
            // reset to uninitialized and NativeRuntimeStarted cleared, so a second call does not
            // run _cexit again.
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            NativeRuntimeStarted = false;
        }

        NativeInitialized = false;
        return 0;
    }

    [System.Security.SecurityCritical]
    internal static unsafe void UninitializeDefaultAppDomain()
    {
        // Only a module that entered the default domain has native and per-process state to undo.
        if (HasEnteredDefaultAppDomain())
        {
            UninitializeDefaultAppDomainCallback(null);
        }
    }

    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    internal static unsafe void OnUnload(object sender, System.EventArgs args)
    {
        // Runs at most once per module: only while Initialized is nonzero, and only for the caller
        // that moves Uninitialized from 0 to 1. After apd zeroes Initialized, or after one run has
        // set Uninitialized, later unload events do nothing.
        if ((Initialized != 0) && (System.Threading.Interlocked.Exchange(ref Uninitialized, 1) == 0))
        {
            // The decrement is taken before UninitializeAppDomain runs, so this call's own result
            // decides whether it is the last holder of LoadCount. UninitializeAppDomain runs either
            // way, but only the call that brings LoadCount to 0 goes on to
            // UninitializeDefaultAppDomain.
            bool flag = System.Threading.Interlocked.Decrement(ref LoadCount) == 0;
            // Runs for each call that passed the exchange, whether or not it was the last holder.
            UninitializeAppDomain();
            if (flag)
            {
                UninitializeDefaultAppDomain();
            }
        }
    }

    /// <summary>
    /// Undoes what a failed load had set up. It is called only from LoadModule's catch blocks, and
    /// only when that call had raised LoadCount.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void CleanUpFailedLoad(e.LanguageSupport* a, System.Exception innerException)
    {
        try
        {
            // Takes back the count that LoadModule added, with the same last-holder rule as
            // OnUnload. It skips the Initialized and Uninitialized checks, since loading stopped
            // partway.
            bool flag = System.Threading.Interlocked.Decrement(ref LoadCount) == 0;
            // Runs the appdomain exit list even if the appdomain stage was not reached. In that
            // case the table start is null and nothing happens.
            UninitializeAppDomain();
            if (flag)
            {
                UninitializeDefaultAppDomain();
            }
        }
        catch (System.Exception nestedException)
        {
            // aor throws, so when clean-up fails the caller's aos is not reached. The error then
            // carries both exceptions under aor's fixed text instead of the stage message.
            aor(innerException, nestedException);
        }
        catch
        {
            // For a thrown object that is not an Exception, the nested exception is passed as
            // null.
            aor(innerException, null);
        }
    }

    [System.Security.SecurityCritical]
    internal static unsafe e.LanguageSupport* SetUpLanguageSupport(e.LanguageSupport* a)
    {
        // Sets up the message handle in place and returns the same pointer.
        // ReleaseLanguageSupport releases it.
        aqc((dh*)a);
        return a;
    }

    [System.Security.SecurityCritical]
    internal static unsafe void ReleaseLanguageSupport(e.LanguageSupport* a)
    {
        // Frees the GCHandle and zeroes its slot, so the last message string can be collected.
        aqb((dh*)a);
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    internal static unsafe void LoadModule(e.LanguageSupport* a)
    {
        // Records whether this call raised LoadCount. It stays false if an exception arrives
        // before the increment.
        bool flag = false;
        // Marks the try below as a constrained execution region, so its catch and finally code is
        // prepared ahead of time.
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // The default message. It stays in place if a failure happens before RunLoadStages
            // stores its first stage message.
            aqa((dh*)a, "The C++ module failed to load.\n");
            // The increment of LoadCount and the setting of flag sit in the finally of an empty try
            // inside a constrained region. A thread abort cannot split them, so flag is true
            // exactly when LoadCount was raised.
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                System.Threading.Interlocked.Increment(ref LoadCount);
                flag = true;
            }

            // aqa has stored the message before RunLoadStages runs. If that throws, the catch below
            // reports that message through apz, so the error names the stage that was reached.
            RunLoadStages(a);
        }
        catch (System.Exception innerException)
        {
            // CleanUpFailedLoad decrements LoadCount and runs the exit callbacks, so it may only
            // run when this call raised LoadCount. Otherwise the count would drop below what was
            // taken.
            if (flag)
            {
                CleanUpFailedLoad(a, innerException);
            }

            // apz reads whichever message was stored last. The ModuleLoadException therefore names
            // the stage that failed and carries the original exception as its inner exception.
            aos(apz((dh*)a), innerException);
        }
        catch
        {
            // This catch gets thrown objects that are not Exception. Clean-up and the error run
            // the same way, with no inner exception.
            if (flag)
            {
                CleanUpFailedLoad(a, null);
            }

            aos(apz((dh*)a), null);
        }
    }

    /// <summary>
    /// Reads back the message that aqa stored last through the handle in the first 8 bytes at a.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe string apz(dh* a)
    {
        // The first 8 bytes at a hold the GCHandle value that aqc stored.
        nint value = new System.IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)value;
        // Before any aqa call the target is null, so the result is null too.
        return (string)gCHandle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe dh* aqa(dh* a, string t)
    {
        nint value = new System.IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)value;
        // Only the target changes; the handle and its slot stay as they are. Each stage can
        // therefore overwrite the message in turn.
        gCHandle.Target = t;
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void aqb(dh* a)
    {
        nint value = new System.IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)value;
        // After Free the handle value is no longer valid, so the slot is zeroed.
        gCHandle.Free();
        *(long*)a = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe dh* aqc(dh* a)
    {
        // A normal handle with no target yet; aqa fills in the message string later.
        nint value = (nint)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)a = (long)value;
        return a;
    }

    /// <summary>
    /// Turns amm back into a GCHandle, or gives null when no lock object exists.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe System.ValueType aqe()
    {
        if (amm != null)
        {
            nint value = new System.IntPtr(amm);
            // The handle is returned boxed as a ValueType so that null can mean no handle.
            return System.Runtime.InteropServices.GCHandle.FromIntPtr(value);
        }
        return null;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void aqf(object value)
    {
        // amm is cleared first and then set to a new handle by aqg. aqk calls this only when aqj
        // reports no lock object.
        amm = null;
        aqg(value);
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void aqg(object value)
    {
        // A normal handle keeps the lock object alive until aqi frees it.
        amm = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(value)).ToPointer();
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static object aqh()
    {
        // The lock object, or null when there is none.
        System.ValueType handle = aqe();
        return handle != null ? ((System.Runtime.InteropServices.GCHandle)handle).Target : null;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void aqi()
    {
        ((System.Runtime.InteropServices.GCHandle)aqe()).Free();
        // Clearing amm makes aqe return null, so aqj reports false and the next aqk builds a new
        // lock object.
        amm = null;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool aqj()
    {
        // True only when a handle is stored and its target is not null.
        return aqh() != null;
    }

    /// <summary>
    /// Takes one hold on the shared lock object, making a new one when there is none.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void aqk()
    {
        // The first holder makes a new lock object and restarts the count at 0 before counting
        // itself.
        if (!aqj())
        {
            aqf(new object());
            amn = 0;
        }

        // Example: two calls starting with no lock object leave amn at 2. Two aql calls then bring
        // it to 0 and free the handle.
        amn += 1;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void aql()
    {
        // Each call gives back one hold. The call that reaches 0 frees the handle and clears amm.
        amn += -1;
        if (amn == 0)
        {
            aqi();
        }
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void aqm()
    {
        // Locks on the shared object. With no lock object aqh gives null, and Monitor.Enter throws
        // ArgumentNullException for a null argument.
        System.Threading.Monitor.Enter(aqh());
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void aqn()
    {
        // Must follow aqm on the same thread, since Monitor.Exit throws
        // SynchronizationLockException when the thread does not hold the lock.
        System.Threading.Monitor.Exit(aqh());
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool aqo()
    {
        bool result = false;
        // Enters only when a lock object exists and reports whether it did, so the caller knows
        // whether a matching aqp is needed.
        if (aqj())
        {
            aqm();
            result = true;
        }
        return result;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool aqp()
    {
        bool result = false;
        // Exits only when a lock object exists, and returns true when it did.
        if (aqj())
        {
            aqn();
            result = true;
        }
        return result;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool aqq()
    {
        // aqk leaves a lock object in place in every case, so aqj then reports true and the caller
        // goes on.
        aqk();
        return aqj();
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void aqr()
    {
        // Gives back the hold that aqq took.
        aql();
    }

    /// <summary>
    /// Makes the process exit table: a 256-byte block from AllocHGlobal, stored encoded. Returns 1
    /// when the table was made.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        int result = 0;
        // aqq takes a hold on the lock object, which _exit_callback later returns.
        if (aqq())
        {
            // 256 bytes gives room for 32 function pointers of 8 bytes each on a 64-bit process,
            // which is why __exit_list_size is set to 32.
            nint value = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            // The table starts empty: begin and end hold the same encoded address until entries
            // are added.
            __onexitbegin_m = EncodePointer(((System.IntPtr)value).ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32ul;
            result = 1;
        }

        return result;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        if (aqq())
        {
            // Same layout as the process table: 256 bytes, begin equal to end, room for 32
            // entries.
            nint value = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = EncodePointer(((System.IntPtr)value).ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32uL;
        }

        // Returns 1 whether or not the table was made, unlike _initatexit_m, which returns 0 when
        // aqq is false.
        return 1;
    }

    /// <summary>
    /// Calls the process exit list and gives back the lock count that _initatexit_m took.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe void _exit_callback()
    {
        // _call_exit_list returns false when the table was never made or was already freed. The
        // size and the lock hold are then left alone, so the hold is given back once per table.
        if (_call_exit_list(ref __onexitbegin_m, ref __onexitend_m))
        {
            __exit_list_size = 0;
            aqr();
        }
    }

    /// <summary>
    /// Calls the appdomain exit list and gives back the lock count that _initatexit_app_domain
    /// took.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe void _app_exit_callback()
    {
        // Same as _exit_callback but for the appdomain table. With both tables made, amn goes from
        // 2 to 1 here and to 0 in the other callback, which frees the lock object.
        if (_call_exit_list(ref __onexitbegin_app_domain, ref __onexitend_app_domain))
        {
            __exit_list_size_app_domain = 0;
            aqr();
        }
    }

    /// <summary>
    /// Calls the entries of an exit list, last added first, then frees its table and clears its
    /// pointers. Returns false when the list was never made. The table, its end and each entry are
    /// stored through EncodePointer.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe bool _call_exit_list(ref void* begin, ref void* end)
    {
        if (begin == null)
        {
            return false;
        }

        // The stored pointers are encoded, so both are decoded before the walk. Each entry is
        // decoded separately just before its call.
        void** first = (void**)DecodePointer(begin);
        void** last = (void**)DecodePointer(end);
        // Example: with end three entries past first, the calls go to entries 2, 1 and 0 in that
        // order. Before each call, end is stored back as first + 2, first + 1 and then first.
        while (last > first)
        {
            // The end moves down before the call, so an entry that throws is not called again.
            last--;
            end = EncodePointer(last);
            ((delegate*<void>)DecodePointer(*last))();
        }

        // The decoded start is the address AllocHGlobal returned, so it is the pointer FreeHGlobal
        // must get.
        System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)first);
        // Setting begin to null makes any later call return false at the top without touching the
        // freed memory.
        begin = null;
        end = null;
        return true;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle aqs()
    {
        // aqt resolves method tokens in the module that holds e.ThisModule.
        return typeof(e.ThisModule).Module.ModuleHandle;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe delegate*<void*> aqt(delegate*<void*> methodToken)
    {
        // The token arrives in the pointer-typed parameter and is cut back to int.
        // ResolveMethodHandle finds that method in the module, and GetFunctionPointer gives the
        // entry point that RunLoadStages then calls.
        nint functionPointer = aqs().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer();
        return (delegate*<void*>)((System.IntPtr)functionPointer).ToPointer();
    }
}
