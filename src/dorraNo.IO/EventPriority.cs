using System;
using System.Runtime.InteropServices;

namespace dorraNo.IO
{
    /// <summary>
    /// Represents different levels of importance of events.
    /// </summary>
    [Guid("409C2A21-3CBD-3E76-A976-EEFD6CCEFE4D"), ComVisible(true)]
    public enum EventPriority
    {
        /// <summary>
        /// Higher numbers mean greater importance; Unknown is zero, the default value.
        /// </summary>
        Unknown = 0,
        Information = 1,
        Warning = 2,
        Severe = 3
    }
}
