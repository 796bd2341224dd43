using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace dorraNo.IO
{
    /// <summary>
    /// The interface for the collection of device values.
    /// </summary>
    public interface IDeviceValues : IEnumerable<DeviceValue>
    {
        /// <summary>
        /// Returns the number of elements in the collection.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Returns an enumerator for the collection.
        /// </summary>
        /// <returns>An enumerator.</returns>
        [System.Runtime.InteropServices.DispId(-4)]
        IEnumerator GetEnumerator();
    }
}
