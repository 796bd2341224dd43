using System;
using System.Runtime.InteropServices;

namespace dorraNo.IO
{
    /// <summary>
    /// This enumeration represents the different types of devices
    /// supported by this library.
    /// </summary>
    [Guid("51D9E39F-35A8-3A76-8BB0-C91A5C70D3F4"), ComVisible(true)]
    public enum DeviceType
    {
        /// <summary>
        /// These numbers are exposed through COM, so renumbering changes what existing callers
        /// receive.
        /// </summary>
        Unknown = 0,
        Input = 1,
        Output = 2,
        Sensor = 3,
        Button = 4,
        Socket = 5,
        Door = 6,
        Lock = 7
    }
}
