/*
 * Checks LRLogging by measuring each log file's length before a call and reading what follows
 * afterwards, so only the text that a call appends is compared. Tests run one at a time because
 * another test's writes in between would land in that difference. One test checks that messages
 * reach the files they name, the other which parts of a nested exception each ExceptionType
 * writes.
 */
using VelsaRo.Diagnostics;
using VelsaRo.Diagnostics.EnumerationTypes;

namespace VelsaRo.Test;

/// <summary>
/// Reads back what each call adds to the label and report files.
/// </summary>
[TestClass]
[DoNotParallelize]
public class LRLoggingFilesTest
{
    /// <summary>
    /// Reading Instance here creates both log files with their preambles before any test measures
    /// them.
    /// </summary>
    private static readonly LRLogging Logging = LRLogging.Instance;

    private static string Read(string path)
    {
        // The listeners keep each file open for writing, so a reader that did not share write
        // access would fail to open it.
        using var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
        return reader.ReadToEnd();
    }

    /// <summary>
    /// Runs the call and returns what it added to the label file and to the report file.
    /// </summary>
    private static (string Label, string Report) Added(Action log)
    {
        // Lengths count the characters of the whole file: if the label file holds 1200 characters
        // and the call appends a 40-character line, Substring(1200) returns just that line, which
        // LogMessage has flushed before returning.
        int label = Read(Logging.LabelFilePath).Length;
        int report = Read(Logging.ReportFilePath).Length;
        log();
        return (Read(Logging.LabelFilePath).Substring(label), Read(Logging.ReportFilePath).Substring(report));
    }

    [TestMethod]
    public void EachMessageGoesToTheFilesItNames()
    {
        var both = Added(() => Logging.LogMessage("to both"));
        var label = Added(() => Logging.LogMessage("to label", LRLogType.LabelListener));
        var report = Added(() => Logging.LogMessage("to report", LRLogType.ReportListener));

        StringAssert.Contains(both.Label, "to both");
        StringAssert.Contains(both.Report, "to both");
        StringAssert.Contains(label.Label, "to label");
        // A call aimed at the label listener must leave the report file unchanged.
        Assert.AreEqual(string.Empty, label.Report);
        Assert.AreEqual(string.Empty, report.Label);
        StringAssert.Contains(report.Report, "to report");
    }

    [TestMethod]
    public void EachExceptionTypeWritesItsParts()
    {
        // The exceptions are really thrown so that each has a stack trace naming this method,
        // which an exception that is only constructed lacks.
        Exception exception = null;
        try
        {
            try
            {
                throw new InvalidOperationException("inner failure");
            }
            catch (Exception inner)
            {
                throw new ArgumentException("outer failure", inner);
            }
        }
        catch (Exception caught)
        {
            exception = caught;
        }

        string message = Added(() => Logging.LogException(exception, ExceptionType.Message, LRLogType.LabelListener)).Label;
        string stackTrace = Added(() => Logging.LogException(exception, ExceptionType.StackTrace, LRLogType.ReportListener)).Report;
        var all = Added(() => Logging.LogException(exception, ExceptionType.All));

        StringAssert.Contains(message, "System.ArgumentException: outer failure");
        Assert.IsFalse(message.Contains(nameof(EachExceptionTypeWritesItsParts)) || message.Contains("inner failure"), message);
        StringAssert.Contains(stackTrace, nameof(EachExceptionTypeWritesItsParts));
        Assert.IsFalse(stackTrace.Contains("failure"), stackTrace);
        foreach (string text in new[] { all.Label, all.Report })
        {
            StringAssert.Contains(text, "System.ArgumentException: outer failure");
            StringAssert.Contains(text, "System.InvalidOperationException: inner failure");
            StringAssert.Contains(text, nameof(EachExceptionTypeWritesItsParts));
        }
    }
}
