// Stand-ins for the C++/CLI runtime's exceptions of a module that fails to load.
namespace e
{
    internal class ModuleLoadException : System.Exception
    {
        internal ModuleLoadException(string message) : base(message)
        {
        }

        internal ModuleLoadException(string message, System.Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Thrown when the cleanup after a failed load fails too: InnerException is the first failure,
    /// NestedException the one raised during cleanup.
    /// </summary>
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        internal ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException) : base(message, innerException)
        {
            NestedException = nestedException;
        }

        internal System.Exception NestedException { get; }
    }
}
