namespace VelsaRo.Diagnostics.EnumerationTypes
{
    /// <summary>
    /// The log files of LRLogging, named as their listeners in System.Diagnostics.Trace.Listeners.
    /// </summary>
    public enum LRLogType
    {
        LabelListener,
        ReportListener,
    }
}
