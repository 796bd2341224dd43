using System;
using System.Runtime.InteropServices;

namespace dorraNo.IO
{
    /// <summary>
    /// Represents an I/O device.
    /// </summary>
    [Guid("2A355196-629D-3C31-B5DB-9C44FB3038C6"), ComVisible(true)]
    public interface IDevice
    {
        /// <summary>
        /// A unique identifier for the device.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020000)]
        string ID { get; }

        /// <summary>
        /// The name of the device as it appears in the system.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020001)]
        string Name { get; }

        /// <summary>
        /// The type of the device.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020002)]
        DeviceType Type { get; }

        /// <summary>
        /// Indicates if this device is read-only
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020003)]
        bool ReadOnly { get; }

        /// <summary>
        /// Sets the state of the device.
        /// </summary>
        /// <param name="newValue">The new value for the device.</param>
        /// <remarks>This member is only available in COM interop.</remarks>
        [Obsolete("This member is only available for COM interop."), System.Runtime.InteropServices.DispId(0x60020004)]
        void SetValue(object newValue);

        /// <summary>
        /// The current value of the device.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        object Value { get; set; }

        /// <summary>
        /// Identifies the data types that the device supports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020007)]
        ValueType ValueType { get; }

        /// <summary>
        /// The list of possible value that the device can take on if
        /// an enumeration-like device.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020008)]
        IDeviceValues Values { get; }
    }
}
