using System;

namespace dorraNo.IO
{
    /// <summary>
    /// This exception is thrown when an issue is encountered when working with an I/O controller.
    /// </summary>
    public abstract class IOControllerException : IOException
    {
        /// <summary>
        /// Creates an exception with the specified message.
        /// </summary>
        public IOControllerException(string description)
            : base(description)
        { }

        /// <summary>
        /// Creates an exceptions with the specified message
        /// and inner exception.
        /// </summary>
        public IOControllerException(string description, Exception innerException)
            : base(description, innerException)
        { }
    }

    /// <summary>
    /// This exception is thrown when the I/O controller is not connected.
    /// </summary>
    public class IOControllerNotConnectedException : IOControllerException
    {
        /// <summary>
        /// Creates an exception.
        /// </summary>
        public IOControllerNotConnectedException()
            : base("The I/O controller is not connected.")
        {
        }

        /// <summary>
        /// Creates an exceptions with the specified message.
        /// </summary>
        public IOControllerNotConnectedException(string description)
            : base(description)
        { }

        /// <summary>
        /// Creates an exceptions with the specified message
        /// and inner exception.
        /// </summary>
        public IOControllerNotConnectedException(Exception innerException)
            : base("The I/O controller is not connected.", innerException)
        { }

        /// <summary>
        /// Creates an exceptions with the specified message
        /// and inner exception.
        /// </summary>
        public IOControllerNotConnectedException(string description, Exception innerException)
            : base(description, innerException)
        { }
    }
}
