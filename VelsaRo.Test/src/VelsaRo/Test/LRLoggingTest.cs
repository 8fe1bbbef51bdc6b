using System.Diagnostics;
using VelsaRo.Diagnostics;
using VelsaRo.Diagnostics.EnumerationTypes;

namespace VelsaRo.Test;

/// <summary>
/// Tests share the LRLogging singleton and its log files, so they must not run in parallel.
/// </summary>
[TestClass]
[DoNotParallelize]
public class LRLoggingTest
{
    [TestMethod]
    [TestCategory("BuildMachine")]
    [Owner("Calnovia")]
    public void LoggingMessageTest()
    {
        // log messages to all log listeners - default behavior
        LRLogging.Instance.LogMessage("Log message data to all listeners");

        // check if labelfile path exists
        var labelFilePath = LRLogging.Instance.LabelFilePath;
        // Both paths are read after LogMessage so the listeners have had a chance to create the
        // files.
        var reportFilePath = LRLogging.Instance.ReportFilePath;
        var labelFileInfo = new FileInfo(labelFilePath);
        Assert.IsTrue(labelFileInfo.Exists, $"labelFilePath does not exist: {labelFilePath}");


        // check if reportfile path exists
        var reportFileInfo = new FileInfo(reportFilePath);
        Assert.IsTrue(reportFileInfo.Exists, $"reportFilePath does not exist: {reportFilePath}");
    }

    [TestMethod]
    [TestCategory("BuildMachine")]
    [Owner("Calnovia")]
    public void LoggingLabelMessageToSpecificListenerTest()
    {
        // log message to the label listener only
        LRLogging.Instance.LogMessage("Log message data to label listener", LRLogType.LabelListener);
    }

    [TestMethod]
    [TestCategory("BuildMachine")]
    [Owner("Calnovia")]
    public void ReportLabelMessageToSpecificListenerTest()
    {
        // log message to the report listener only
        LRLogging.Instance.LogMessage("Log message data to report listener", LRLogType.ReportListener);
    }

    [TestMethod]
    [TestCategory("BuildMachine")]
    [Owner("Calnovia")]
    public void StackTraceExceptionLogTest()
    {
        // let's go wild and throw an exception and log it so that we can check stack trace
        try
        {
            // A thrown exception, unlike a new instance, carries a stack trace for
            // ExceptionType.StackTrace to log.
            throw new ArgumentException();
        }
        catch (Exception exc)
        {
            // create entries in both filelistener and reportlistener
            LRLogging.Instance.LogException(exc, ExceptionType.StackTrace);

            // create entry in filelistener only
            LRLogging.Instance.LogException(exc, ExceptionType.StackTrace, LRLogType.LabelListener);

            // create entry in reportlistener only
            LRLogging.Instance.LogException(exc, ExceptionType.StackTrace, LRLogType.ReportListener);
        }
    }

    [TestMethod]
    [TestCategory("BuildMachine")]
    [Owner("Calnovia")]
    public void MessageExceptionLogTest()
    {
        try
        {
            throw new ArgumentException();
        }
        catch (Exception exc)
        {
            // create entries in both filelistener and reportlistener
            LRLogging.Instance.LogException(exc, ExceptionType.Message);

            // create entry in filelistener only
            LRLogging.Instance.LogException(exc, ExceptionType.Message, LRLogType.LabelListener);

            // create entry in reportlistener only
            LRLogging.Instance.LogException(exc, ExceptionType.Message, LRLogType.ReportListener);
        }

        // flush data to files
        Trace.Flush();
    }

    [TestMethod]
    [TestCategory("BuildMachine")]
    [Owner("Calnovia")]
    public void AllExceptionLogTest()
    {
        try
        {
            throw new ArgumentException();
        }
        catch (Exception exc)
        {
            // create entries in both filelistener and reportlistener
            LRLogging.Instance.LogException(exc, ExceptionType.All);

            // create entry in filelistener only
            LRLogging.Instance.LogException(exc, ExceptionType.All, LRLogType.LabelListener);

            // create entry in reportlistener only
            LRLogging.Instance.LogException(exc, ExceptionType.All, LRLogType.ReportListener);
        }

        // flush data to files
        Trace.Flush();
    }

    /// <summary>
    /// Closing the listeners ends file logging for the rest of the run, so later tests would write
    /// nowhere.
    /// </summary>
    [Ignore]
    [TestMethod]
    public void CheckNumberOfLogLinesTest()
    {
        // start the logger, which adds both listeners, before they are closed
        _ = LRLogging.Instance;

        //close trace listeners to ensure data is on disk
        (Trace.Listeners)[LRLogType.LabelListener.ToString()].Close();
        (Trace.Listeners)[LRLogType.ReportListener.ToString()].Close();

        //open the label file and check number of lines, i.e. number of file preamble lines
        StreamReader streamReader = new StreamReader(new FileStream(LRLogging.Instance.LabelFilePath,
            FileMode.Open));
        // Counts every line up to end of stream, including a final line with no newline.
        int numOfLines = 0;
        while (!streamReader.EndOfStream)
        {
            streamReader.ReadLine();
            numOfLines++;
        }
        streamReader.Dispose();

        // Assumes neither file was written to before; any earlier test in the same run adds lines
        // and breaks the count of 20.
        Assert.AreEqual(20, numOfLines,
            $"Label error: unexpected number of lines. Current number of lines: {numOfLines}", "20",
            "numOfLines");

        //open the Report file and check number of lines, i.e. number of file preamble lines
        numOfLines = 0;
        streamReader = new StreamReader(new FileStream(LRLogging.Instance.ReportFilePath,
            FileMode.Open));
        while (!streamReader.EndOfStream)
        {
            streamReader.ReadLine();
            numOfLines++;
        }
        streamReader.Dispose();

        // Same preamble check as for the label file, against the report file's own count.
        Assert.AreEqual(20, numOfLines,
            $"Report error: unexpected number of lines. Current number of lines: {numOfLines}", "20",
            "numOfLines");
    }
}
