using System;

namespace DorveVio
{
    /// <summary>
    /// Tells in which step NamedPipeListener failed and with which exception.
    /// </summary>
    public class NamedPipeListenerErrorEventArgs : EventArgs
    {
        public NamedPipeListenerErrorType ErrorType;
        public Exception Exception;

        public NamedPipeListenerErrorEventArgs(NamedPipeListenerErrorType errorType, Exception exception)
        {
            ErrorType = errorType;
            Exception = exception;
        }
    }
}
