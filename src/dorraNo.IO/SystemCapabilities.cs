using System;
using System.Runtime.InteropServices;

namespace dorraNo.IO
{
    /// <summary>
    /// Identifies the capabilities of the I/O system implementation.
    /// </summary>
    [Flags(), Guid("5CDC225D-2094-3179-9097-F813A768F899"), ComVisible(true)]
    public enum SystemCapabilities
    {
        /// <summary>
        /// System with no capabilities.
        /// </summary>
        None = 0x0000,
        /// <summary>
        /// System capable of explicity access control (RBAC).
        /// </summary>
        AccessControl = 0x0001,
        /// <summary>
        /// The system allows authentication.
        /// </summary>
        UsesAuthentication = 0x0002,
        /// <summary>
        /// This system should be authenticated before utilization.
        /// </summary>
        RequiresAuthentication = 0x0004,
        /// <summary>
        /// The system uses a database.
        /// </summary>
        UsesDatabase = 0x0008,
        /// <summary>
        /// The system supports event logging.
        /// </summary>
        HasEvents = 0x0010,
        /// <summary>
        /// The system uses a hostname to connect.
        /// </summary>
        UsesHostname = 0x0020
    }
}
