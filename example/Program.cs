/*
 * Writes one line to both log files and one to the report file only, then writes a FormatException
 * to both as message, as stack trace and in full, and prints the two file paths.
 */
using System;
using VelsaRo.Diagnostics;
using VelsaRo.Diagnostics.EnumerationTypes;

LRLogging logging = LRLogging.Instance;
logging.LogMessage("Example started: this line is in both files.");
logging.LogMessage("This line is in the report file only.", LRLogType.ReportListener);

try
{
    int.Parse("not a number");
}
catch (FormatException exception)
{
    logging.LogException(exception, ExceptionType.Message);
    logging.LogException(exception, ExceptionType.StackTrace);
    logging.LogException(exception, ExceptionType.All);
}

Console.WriteLine($"Label file:  {logging.LabelFilePath}");
Console.WriteLine($"Report file: {logging.ReportFilePath}");
