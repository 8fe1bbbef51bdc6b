/*
 * Checks how Module1 starts in an application domain, how it unloads, how it keeps its exit lists
 * and their lock, how it allocates and frees double buffers and how it turns native failures into
 * ProcessingException. Tests that change state run through InNewDomain, so a new domain starts the
 * module afresh and unloading that domain runs what the body registered. Results that must outlive
 * a domain travel through a process-wide environment variable or domain data, since static fields
 * belong to one domain.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;
using QUARORIO.Measurement;

namespace VelsaRo.Test;

/// <summary>
/// Module1 runs under Mono only. Each test that changes the module's state runs in a new
/// application domain, where the first use of Module1 starts the module afresh.
/// </summary>
[TestClass]
[DoNotParallelize]
public unsafe class Module1Test
{
    /// <summary>
    /// Environment variables belong to the process, so exit entries running while a domain unloads
    /// can leave a record that the test reads afterwards from its own domain.
    /// </summary>
    private const string ExitCalls = "VELSARO_TEST_EXIT_CALLS";

    /// <summary>
    /// Run with mono, this assembly starts Module1 in the default domain and prints its state; at
    /// the process's exit the entry added here prints from the process exit list.
    /// </summary>
    public static void Main()
    {
        Console.WriteLine($"IsDefaultAppDomain={Module1.IsDefaultAppDomain} Initialized={Module1.Initialized} LoadCount={Module1.LoadCount} lists={Module1.__exit_list_size},{Module1.__exit_list_size_app_domain} amn={Module1.amn}");
        // Registering on the process exit list makes PrintExit's line appear after Main returns,
        // which shows that this list runs at process exit.
        AddExit(ref Module1.__onexitend_m, &PrintExit);
    }

    private static void PrintExit()
    {
        Console.WriteLine("process exit list called");
    }

    private static void FirstExit()
    {
        Environment.SetEnvironmentVariable(ExitCalls, Environment.GetEnvironmentVariable(ExitCalls) + "first ");
    }

    private static void SecondExit()
    {
        Environment.SetEnvironmentVariable(ExitCalls, Environment.GetEnvironmentVariable(ExitCalls) + "second ");
    }

    private static void ThrowExit()
    {
        throw new InvalidOperationException("exit entry failed");
    }

    /// <summary>
    /// Adds an entry at the end of an exit list, as the native code registers one.
    /// </summary>
    private static void AddExit(ref void* end, delegate*<void> entry)
    {
        // The end pointer is kept encoded: decoding it gives the next free slot, the entry is
        // stored there encoded, and the end moves one pointer further and is encoded again.
        void** last = (void**)Module1.DecodePointer(end);
        *last = Module1.EncodePointer(entry);
        end = Module1.EncodePointer(last + 1);
    }

    private static void InNewDomain(CrossAppDomainDelegate body, AppDomainSetup setup = null)
    {
        AppDomain domain = AppDomain.CreateDomain("Module1Test", null, setup ?? AppDomain.CurrentDomain.SetupInformation);
        try
        {
            domain.DoCallBack(body);
        }
        finally
        {
            // Unloading raises the domain's unload event, which runs its exit lists, so entries
            // the body added have run by the time InNewDomain returns, even when an assertion
            // failed.
            AppDomain.Unload(domain);
        }
    }

    [TestMethod]
    public void StartInTheDefaultDomainRunsEveryStageAndRegistersTheUnloadHandler()
    {
        // A fresh process makes Module1's first use happen in a default domain; mono runs Main
        // from this assembly.
        var start = new ProcessStartInfo("mono", $"\"{typeof(Module1Test).Assembly.Location}\"")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
        };
        using Process process = Process.Start(start);
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();

        // The exit line comes last because the process exit list runs only after Main has
        // returned.
        Assert.AreEqual("IsDefaultAppDomain=True Initialized=1 LoadCount=1 lists=32,32 amn=2\nprocess exit list called\n", output);
    }

    [TestMethod]
    public void StartInAnotherDomainSkipsTheNativeAndProcessStages()
    {
        InNewDomain(() =>
        {
            Assert.IsFalse(Module1.IsDefaultAppDomain);
            Assert.AreEqual(1, Module1.Initialized);
            Assert.AreEqual(1, Module1.LoadCount);
            // Outside the default domain only the appdomain stage runs, so the process exit list
            // stays empty.
            Assert.AreEqual(e.Progress.Finished, Module1.AppDomainProgress);
            Assert.AreEqual(e.Progress.NotStarted, Module1.NativeProgress);
            Assert.AreEqual(e.Progress.NotStarted, Module1.ProcessProgress);
            Assert.IsFalse(Module1.HasEnteredDefaultAppDomain());
            Assert.IsTrue(Module1.__onexitbegin_m == null);
            Assert.AreEqual(32ul, Module1.__exit_list_size_app_domain);
            Assert.AreEqual(1, Module1.amn);
        });
    }

    [TestMethod]
    public void StageThatFailsEndsInModuleLoadExceptionWithItsMessage()
    {
        // A copy of the module whose map sends EncodePointer to a library that isn't there: the
        // appdomain stage fails on it.
        string folder = Path.Combine(Path.GetTempPath(), "VelsaRo.Test." + Guid.NewGuid());
        // Mono applies the dllmap in the VelsaRo.dll.config beside the copied VelsaRo.dll, so in a
        // domain based on this folder the module's EncodePointer call cannot resolve.
        Directory.CreateDirectory(folder);
        string test = typeof(Module1Test).Assembly.Location;
        File.Copy(test, Path.Combine(folder, Path.GetFileName(test)));
        File.Copy(typeof(Module1).Assembly.Location, Path.Combine(folder, "VelsaRo.dll"));
        File.WriteAllText(Path.Combine(folder, "VelsaRo.dll.config"), "<configuration><dllmap dll=\"i:kernel32.dll\"><dllentry dll=\"libvelsaro_missing.so\" name=\"EncodePointer\" target=\"EncodePointer\" /></dllmap></configuration>");
        AppDomain domain = AppDomain.CreateDomain("NoNativeLibrary", null, new AppDomainSetup { ApplicationBase = folder });
        try
        {
            domain.DoCallBack(() =>
            {
                try
                {
                    // The first read runs Module1's static initialization, whose failure arrives
                    // wrapped in TypeInitializationException.
                    _ = Module1.Initialized;
                }
                catch (TypeInitializationException exception)
                {
                    // Strings stored as domain data can be read from the test's domain after the
                    // callback returns.
                    AppDomain.CurrentDomain.SetData("load", $"{exception.InnerException.GetType()}: {exception.InnerException.Message}");
                    AppDomain.CurrentDomain.SetData("cause", exception.InnerException.InnerException?.GetType().ToString());
                }
            });
            Assert.AreEqual("e.ModuleLoadException: The C++ module failed to load during appdomain initialization.\n", domain.GetData("load"));
            Assert.AreEqual(typeof(DllNotFoundException).ToString(), domain.GetData("cause"));
        }
        finally
        {
            AppDomain.Unload(domain);
            Directory.Delete(folder, true);
        }
    }

    [TestMethod]
    public void FailureDuringCleanupKeepsBothExceptions()
    {
        InNewDomain(() =>
        {
            // A throwing entry in the domain exit list makes the cleanup itself fail.
            AddExit(ref Module1.__onexitend_app_domain, &ThrowExit);
            var cause = new InvalidOperationException("stage failed");
            e.LanguageSupport languageSupport;
            Module1.SetUpLanguageSupport(&languageSupport);
            try
            {
                // This call is expected to throw rather than return, keeping the stage's failure
                // as InnerException and the exit entry's failure as NestedException.
                Module1.CleanUpFailedLoad(&languageSupport, cause);
                Assert.Fail("CleanUpFailedLoad returned");
            }
            catch (e.ModuleLoadExceptionHandlerException exception)
            {
                Assert.AreSame(cause, exception.InnerException);
                Assert.AreEqual("exit entry failed", exception.NestedException.Message);
            }
            finally
            {
                Module1.ReleaseLanguageSupport(&languageSupport);
            }
        });
    }

    [TestMethod]
    public void UnloadingTheDomainCallsItsExitListLastAddedFirst()
    {
        Environment.SetEnvironmentVariable(ExitCalls, null);
        InNewDomain(() =>
        {
            AddExit(ref Module1.__onexitend_app_domain, &FirstExit);
            AddExit(ref Module1.__onexitend_app_domain, &SecondExit);
        });

        // SecondExit was added last and runs first.
        Assert.AreEqual("second first ", Environment.GetEnvironmentVariable(ExitCalls));
    }

    [TestMethod]
    public void UnloadRunsOnceAndUninitializesTheDefaultDomainOnlyForTheLastLoad()
    {
        InNewDomain(() =>
        {
            Environment.SetEnvironmentVariable(ExitCalls, null);
            AddExit(ref Module1.__onexitend_app_domain, &FirstExit);
            // As if the module had entered the default domain, and a second load still held it.
            Module1.EnteredDefaultAppDomain = true;
            Module1.ProcessInitialized = true;
            // A LoadCount of 2 means another load still holds the module, so this unload must not
            // uninitialize the default domain.
            Module1.LoadCount = 2;

            Module1.OnUnload(null, EventArgs.Empty);
            // The second call must do nothing: a single "first " record and a null list start show
            // that the exit list ran once and was emptied.
            Module1.OnUnload(null, EventArgs.Empty);

            Assert.AreEqual("first ", Environment.GetEnvironmentVariable(ExitCalls));
            Assert.IsTrue(Module1.__onexitbegin_app_domain == null);
            Assert.IsTrue(Module1.ProcessInitialized, "UninitializeDefaultAppDomainCallback ran while another load held the module");

            // Resetting Uninitialized lets OnUnload run again, and with LoadCount 1 this is the
            // last load, so the default-domain state gets uninitialized.
            Module1.Uninitialized = 0;
            Module1.LoadCount = 1;
            Module1.OnUnload(null, EventArgs.Empty);

            Assert.IsFalse(Module1.ProcessInitialized);
            Assert.IsFalse(Module1.NativeInitialized);
        });
    }

    [TestMethod]
    public void ExitListLockCountsItsUsersAndIsFreedAtZero()
    {
        InNewDomain(() =>
        {
            // The appdomain exit list already holds one count.
            Assert.IsTrue(Module1.aqq());
            // The count is expected to go from the list's one hold to two.
            Assert.AreEqual(2, Module1.amn);
            Assert.IsTrue(Module1.aqo());
            // While the hold that aqo takes is active, the monitor on aqh() is entered; after aqp
            // it is released.
            Assert.IsTrue(Monitor.IsEntered(Module1.aqh()));
            Assert.IsTrue(Module1.aqp());
            Assert.IsFalse(Monitor.IsEntered(Module1.aqh()));

            // Two aqr calls undo aqq's count and the list's own; at zero amm is null and aqo then
            // returns false.
            Module1.aqr();
            Assert.IsTrue(Module1.aqj());
            Module1.aqr();

            Assert.IsTrue(Module1.amm == null);
            Assert.IsFalse(Module1.aqo());
        });
    }

    [TestMethod]
    public void BuffersOf4096BytesAndMoreAreAlignedAndFreedAsSuch()
    {
        Assert.IsTrue(Module1.aoc(null, 0) == null);
        Assert.IsTrue(Module1.aoe(null, 0) == null);

        // 511 doubles take 4088 bytes, just under 4096, while 512 take exactly 4096 and get the
        // aligned layout.
        foreach (ulong count in new ulong[] { 511, 512 })
        {
            std.au vector;
            vector._Myfirst = Module1.aoc(null, count);
            vector._Mylast = vector._Myfirst + count;
            vector._Myend = vector._Mylast;
            vector._Myfirst[count - 1] = 1.5;
            if (count * 8 >= 4096)
            {
                // Large buffers keep their block start in the 8 bytes just before the data; the
                // bound of 39 allows those 8 bytes plus at most 31 bytes of padding to reach a
                // multiple of 32.
                ulong start = ((ulong*)vector._Myfirst)[-1];
                Assert.AreEqual(0ul, (ulong)vector._Myfirst % 32);
                Assert.IsTrue((ulong)vector._Myfirst - start <= 39);
            }

            // ane frees the buffer in either layout and sets all three pointers to null.
            Module1.ane(&vector);

            Assert.IsTrue(vector._Myfirst == null && vector._Mylast == null && vector._Myend == null);
        }

        Assert.AreEqual(0ul, (ulong)Module1.aoe(null, 2048) % 32);
    }

    [TestMethod]
    public void CountsTooLargeForTheirBytesThrow()
    {
        // (ulong.MaxValue >> 3) + 1 is 2^61 doubles, whose 2^64 bytes do not fit in a ulong.
        Assert.ThrowsExactly<OverflowException>(() => Module1.aoc(null, (ulong.MaxValue >> 3) + 1));
        Assert.ThrowsExactly<OverflowException>(() => Module1.aoe(null, (ulong)long.MaxValue + 1));
    }

    [TestMethod]
    public void NativeFailuresBecomeProcessingExceptionsWithTheStackText()
    {
        char* text = (char*)Marshal.StringToHGlobalUni("native failure");
        sbyte* narrow = (sbyte*)Marshal.StringToHGlobalAnsi("narrow failure");
        char* trace = (char*)Marshal.StringToHGlobalUni("at native code");
        quarorio.Diagnostics.UnmanagedException* exception = stackalloc quarorio.Diagnostics.UnmanagedException[1];
        exception->text = text;
        quarorio.Diagnostics.ExceptionStack* stack = stackalloc quarorio.Diagnostics.ExceptionStack[1];
        stack->text.text = trace;
        // 14 is the character count of "at native code".
        stack->text.length = 14;

        // The message is the native text, a newline, then the stack text.
        Assert.AreEqual("native failure\nat native code", Assert.ThrowsExactly<ProcessingException>(() => Module1.aoo(stack, exception)).Message);
        Assert.AreEqual("native failure\nat native code", Assert.ThrowsExactly<ProcessingException>(() => Module1.axt(stack, exception)).Message);
        // aoo also takes the text directly, as an ANSI byte string or a UTF-16 string, with the
        // same result.
        Assert.AreEqual("narrow failure\nat native code", Assert.ThrowsExactly<ProcessingException>(() => Module1.aoo(stack, narrow)).Message);
        Assert.AreEqual("native failure\nat native code", Assert.ThrowsExactly<ProcessingException>(() => Module1.aoo(stack, text)).Message);

        Marshal.FreeHGlobal((IntPtr)text);
        Marshal.FreeHGlobal((IntPtr)narrow);
        Marshal.FreeHGlobal((IntPtr)trace);
    }

    [TestMethod]
    public void AnEmptyStackTextAddsNoLine()
    {
        char* text = (char*)Marshal.StringToHGlobalUni("native failure");
        quarorio.Diagnostics.UnmanagedException* exception = stackalloc quarorio.Diagnostics.UnmanagedException[1];
        exception->text = text;
        quarorio.Diagnostics.ExceptionStack* stack = stackalloc quarorio.Diagnostics.ExceptionStack[1];
        // "native failure" has 14 characters, so this points at its terminator, with length 0.
        stack->text.text = text + 14;
        stack->text.length = 0;

        // With no stack text, no newline follows the message.
        Assert.AreEqual("native failure", Assert.ThrowsExactly<ProcessingException>(() => Module1.aoo(stack, exception)).Message);

        Marshal.FreeHGlobal((IntPtr)text);
    }
}
