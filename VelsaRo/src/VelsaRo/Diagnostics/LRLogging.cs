using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using VelsaRo.Diagnostics.EnumerationTypes;

namespace VelsaRo.Diagnostics
{
    /// <summary>
    /// The logger of the process. It writes to two files that it starts for each run, the label
    /// file and the report file, in the Logs folder beside the application. Each is written by a
    /// TextWriterTraceListener in Trace.Listeners, named after its LRLogType.
    /// </summary>
    public sealed class LRLogging
    {
        private static readonly Lazy<LRLogging> instance = new Lazy<LRLogging>(() => new LRLogging());

        private readonly object writeLock = new object();

        private LRLogging()
        {
            DateTime started = DateTime.Now;
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
            Directory.CreateDirectory(folder);
            string run = started.ToString("yyyyMMdd_HHmmss_fff") + "_" + Process.GetCurrentProcess().Id;
            LabelFilePath = Path.Combine(folder, "Label_" + run + ".log");
            ReportFilePath = Path.Combine(folder, "Report_" + run + ".log");
            Start(LRLogType.LabelListener, LabelFilePath, "Label log", started);
            Start(LRLogType.ReportListener, ReportFilePath, "Report log", started);
        }

        public static LRLogging Instance => instance.Value;

        public string LabelFilePath { get; }

        public string ReportFilePath { get; }

        /// <summary>
        /// Writes the text to both log files.
        /// </summary>
        public void LogMessage(string text)
        {
            LogMessage(text, LRLogType.LabelListener);
            LogMessage(text, LRLogType.ReportListener);
        }

        /// <summary>
        /// Writes the text to the log file of one listener.
        /// </summary>
        public void LogMessage(string text, LRLogType logType)
        {
            TraceListener listener = Trace.Listeners[logType.ToString()];
            if (listener == null)
            {
                return;
            }

            lock (writeLock)
            {
                listener.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + text);
                listener.Flush();
            }
        }

        /// <summary>
        /// Writes the parts of the exception that exceptionType names to both log files.
        /// </summary>
        public void LogException(Exception exception, ExceptionType exceptionType)
        {
            LogMessage(Describe(exception, exceptionType));
        }

        /// <summary>
        /// Writes the parts of the exception that exceptionType names to the log file of one listener.
        /// </summary>
        public void LogException(Exception exception, ExceptionType exceptionType, LRLogType logType)
        {
            LogMessage(Describe(exception, exceptionType), logType);
        }

        private static string Describe(Exception exception, ExceptionType exceptionType)
        {
            switch (exceptionType)
            {
                case ExceptionType.StackTrace:
                    return exception.StackTrace;
                case ExceptionType.Message:
                    return exception.GetType().FullName + ": " + exception.Message;
                default:
                    StringBuilder text = new StringBuilder();
                    for (Exception current = exception; current != null; current = current.InnerException)
                    {
                        if (current != exception)
                        {
                            text.AppendLine().Append("Inner exception: ");
                        }

                        text.Append(current.GetType().FullName).Append(": ").Append(current.Message);
                        text.AppendLine().Append(current.StackTrace);
                    }

                    return text.ToString();
            }
        }

        /// <summary>
        /// Starts a fresh log file with its 20-line preamble and adds its listener.
        /// </summary>
        private static void Start(LRLogType logType, string path, string title, DateTime started)
        {
            using Process process = Process.GetCurrentProcess();
            string rule = new string('=', 80);
            string[] preamble =
            {
                rule,
                " VelsaRo " + title,
                rule,
                " File:               " + path,
                " Listener:           " + logType,
                " Started:            " + started.ToString("yyyy-MM-dd HH:mm:ss.fff zzz"),
                " Machine:            " + Environment.MachineName,
                " User:               " + Environment.UserName,
                " Operating system:   " + Environment.OSVersion,
                " Runtime:            " + Environment.Version,
                " 64-bit process:     " + Environment.Is64BitProcess,
                " Process:            " + process.ProcessName,
                " Process id:         " + process.Id,
                " Application domain: " + AppDomain.CurrentDomain.FriendlyName,
                " Application folder: " + AppDomain.CurrentDomain.BaseDirectory,
                " Working folder:     " + Environment.CurrentDirectory,
                " Processors:         " + Environment.ProcessorCount,
                " Culture:            " + System.Globalization.CultureInfo.CurrentCulture.Name,
                rule,
                string.Empty,
            };

            TextWriterTraceListener listener = new TextWriterTraceListener(new StreamWriter(path, false), logType.ToString());
            foreach (string line in preamble)
            {
                listener.WriteLine(line);
            }

            listener.Flush();
            Trace.Listeners.Add(listener);
        }
    }
}
