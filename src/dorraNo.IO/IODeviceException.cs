using System;

namespace dorraNo.IO
{
    /// <summary>
    /// This exception is thrown when an issue is encountered when working with an I/O device.
    /// </summary>
    public abstract class IODeviceException : IOException
    {
        /// <summary>
        /// Creates an exception with the specified message.
        /// </summary>
        public IODeviceException(string description)
            : base(description)
        { }

        /// <summary>
        /// Creates an exceptions with the specified message
        /// and inner exception.
        /// </summary>
        public IODeviceException(string description, Exception innerException)
            : base(description, innerException)
        { }
    }

    /// <summary>
    /// This exception is thrown when attempting to change the state of a device
    /// that is read-only.
    /// </summary>
    public class IODeviceReadOnlyException : IODeviceException
    {
        /// <summary>
        /// Creates an exception with the specified message.
        /// </summary>
        public IODeviceReadOnlyException()
            : base("This device is read only and the state can not be changed.")
        { }
    }

    /// <summary>
    /// This exception is thrown when attempting to change the state of a device
    /// with a value of an unsupported type.
    /// </summary>
    public class IODeviceUnsupportedValue : IODeviceException
    {
        /// <summary>
        /// Creates an exception with the specified message.
        /// </summary>
        public IODeviceUnsupportedValue()
            : base("The value is not of a type supported by this device.")
        { }
    }
}
