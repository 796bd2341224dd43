using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace dorraNo.IO
{
    /// <summary>
    /// Enumerates possible types of values that devices return.
    /// </summary>
    [Guid("16901B29-6401-35FF-8CE0-5DAF2EF789DC"), Flags, ComVisible(true)]
    public enum ValueType
    {
        /// <summary>
        /// Represents an unknown or unspecified value type.
        /// </summary>
        Unknown = 0x000,
        /// <summary>
        /// Represents a Boolean value, e.g. true or false, on or off.
        /// </summary>
        Boolean = 0x001,
        /// <summary>
        /// Represents an integer value.
        /// </summary>
        Integer = 0x002,
        /// <summary>
        /// Represents a real number value.
        /// </summary>
        Number = 0x004,
        /// <summary>
        /// Represents a string value.
        /// </summary>
        String = 0x008,
        /// <summary>
        /// Represents a value that has multiple possible constants.
        /// </summary>
        List = 0x1000
    }
}
