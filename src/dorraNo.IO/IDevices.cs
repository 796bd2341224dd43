using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Collections;

namespace dorraNo.IO
{
    /// <summary>
    /// Represents a list of I/O devices.
    /// </summary>
    [Guid("816E6E37-AC03-3F49-9134-D0CA4826BA54"), ComVisible(true)]
    public interface IDevices : IEnumerable<IDevice>
    {
        /// <summary>
        /// Returns the number of items in the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020000)]
        int Count { get; }

        /// <summary>
        /// Identifies a device in the collection by ID.
        /// </summary>
        /// <param name="id">A device ID.</param>
        [System.Runtime.InteropServices.DispId(0)]
        IDevice this[string id] { get; }

        /// <summary>
        /// Returns an enumerator for the collection.
        /// </summary>
        /// <returns>An enumerator.</returns>
        [System.Runtime.InteropServices.DispId(-4)]
        IEnumerator GetEnumerator();
    }
}
