using System;

namespace dorraNo.IO
{
    /// <summary>
    /// This exception is thrown when an error occurs when communicating with the system.
    /// </summary>
    public abstract class IOSystemException : IOException
    {
        /// <summary>
        /// Creates an exceptions with the specified message.
        /// </summary>
        public IOSystemException(string description) : base(description)
        { }

        /// <summary>
        /// Creates an exception with the specified message
        /// and inner exception.
        /// </summary>
        public IOSystemException(string description, Exception innerException)
            : base(description, innerException)
        { }
    }

    /// <summary>
    /// This exception is thrown when there is an error connecting to
    /// the I/O system.
    /// </summary>
    public class IOSystemConnectionException : IOSystemException
    {
        /// <summary>
        /// Creates an exception.
        /// </summary>
        public IOSystemConnectionException()
            : base("Unable to connect to the I/O system.")
        { }

        /// <summary>
        /// Creates an exceptions with the specified message.
        /// </summary>
        public IOSystemConnectionException(string description)
            : base(description)
        { }

        /// <summary>
        /// Creates an exceptions with the specified message
        /// and inner exception.
        /// </summary>
        public IOSystemConnectionException(Exception innerException)
            : base("Unable to connect to the I/O system.", innerException)
        { }

        /// <summary>
        /// Creates an exceptions with the specified message
        /// and inner exception.
        /// </summary>
        public IOSystemConnectionException(string description, Exception innerException)
            : base(description, innerException)
        { }
    }
}
