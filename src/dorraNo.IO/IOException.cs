using System;

namespace dorraNo.IO
{
    /// <summary>
    /// This exception is thrown when errors occur in the processing of IO events.
    /// </summary>
    /// <remarks>
    /// This exception is the base type for all exceptions possibly thrown by
    /// this library.
    /// </remarks>
    public abstract class IOException : ApplicationException
    {
        /// <summary>
        /// Create an exception with the specified description.
        /// </summary>
        /// <param name="description">A description of the error condition.</param>
        public IOException(string description)
            : base(description)
        { }

        /// <summary>
        /// Creates an exception with the specified message and inner exception.
        /// </summary>
        /// <param name="description">A description of the error condition.</param>
        /// <param name="innerException">The internal cause of the exception.</param>
        public IOException(string description, Exception innerException)
            : base(description, innerException)
        { }
    }

    /// <summary>
    /// This exception is thrown when an item could not be found.
    /// </summary>
    public class IOItemNotFoundException : IOException
    {
        /// <summary>
        /// The item type goes into the message, so "device" gives "The specified device was not
        /// found."; a null itemType leaves that word blank.
        /// </summary>
        public IOItemNotFoundException(string itemType)
            : base("The specified " + itemType + " was not found.")
        { }
    }
}
