using System;
using System.Runtime.InteropServices;

namespace dorraNo.IO
{
    /// <summary>
    /// Represents an I/O controller.
    /// </summary>
    [Guid("CE43A20B-E11B-3C50-B0C8-96AFC65A7F2A"), ComVisible(true)]
    public interface IController
    {
        /// <summary>
        /// A unique identifier for the controller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020000)]
        string ID { get; }

        /// <summary>
        /// The name of the controller, as it appears in the I/O system.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020001)]
        string Name { get; }

        /// <summary>
        /// The devices connected to this controller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020002)]
        IDevices Devices { get; }
    }
}
