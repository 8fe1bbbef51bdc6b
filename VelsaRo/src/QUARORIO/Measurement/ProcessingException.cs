namespace QUARORIO.Measurement
{
    /// <summary>
    /// A failure of the native measurement code, with the native stack text after the message.
    /// </summary>
    public class ProcessingException : System.Exception
    {
        public ProcessingException(string message) : base(message)
        {
        }

        /// <summary>
        /// The message is the native exception's text followed by the stack suffix.
        /// </summary>
        internal unsafe ProcessingException(quarorio.Diagnostics.UnmanagedException* exception, string stackText)
            : base(new string(Module1.ask(exception)) + stackText)
        {
        }
    }
}
