namespace VelsaRo.Diagnostics.EnumerationTypes
{
    /// <summary>
    /// What LRLogging writes of an exception.
    /// </summary>
    public enum ExceptionType
    {
        /// <summary>Its stack trace.</summary>
        StackTrace,

        /// <summary>Its type and message.</summary>
        Message,

        /// <summary>Its type, message and stack trace, then those of its inner exceptions.</summary>
        All,
    }
}
