using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace dorraNo.IO
{
    /// <summary>
    /// Represents a collection of I/O controllers.
    /// </summary>
    [Guid("B74749B2-EE7A-3068-8063-4FF8361772B7"), ComVisible(true)]
    public interface IControllers : IEnumerable<IController>
    {
        /// <summary>
        /// The number of controllers in the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020000)]
        int Count { get; }

        /// <summary>
        /// Identifies a controller in the collection by id.
        /// </summary>
        /// <param name="id">A controller ID.</param>
        [System.Runtime.InteropServices.DispId(0)]
        IController this[string id] { get; }

        /// <summary>
        /// Returns an enumerator for the collection.
        /// </summary>
        /// <returns>An enumerator.</returns>
        [System.Runtime.InteropServices.DispId(-4)]
        IEnumerator GetEnumerator();
    }
}
