using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace dorraNo.IO
{
    /// <summary>
    /// Represents a collection of devices.
    /// </summary>
    [Guid("56C82BD7-A23C-3ACF-BCEB-281F820BD7AF"), ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
    public abstract class DevicesList : IDevices
    {
        /// <summary>
        /// The items in the collection.
        /// </summary>
        protected List<IDevice> items = new List<IDevice>();

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        protected DevicesList()
        { }

        /// <summary>
        /// Add a device into the collection.
        /// </summary>
        protected void Add(IDevice device)
        {
            // IDs are not checked for duplicates; with two equal IDs, the indexer only ever
            // returns the one added first.
            items.Add(device);
        }

        /// <summary>
        /// The number of devices in the system collection.
        /// </summary>
        public virtual int Count
        {
            get
            {
                return items.Count;
            }
        }

        /// <summary>
        /// Retrieves a specific device from the collection by
        /// its ID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public virtual IDevice this[string id]
        {
            get
            {
                // Linear search using ordinal, case-sensitive string equality; a null id matches a
                // device whose ID is null.
                foreach (IDevice device in items)
                {
                    if (device.ID == id)
                        return device;
                }
                // A missing ID throws instead of returning null, so callers must handle
                // IOItemNotFoundException.
                throw new IOItemNotFoundException("device");
            }
        }

        #region Generic enumerators
        IEnumerator<IDevice> IEnumerable<IDevice>.GetEnumerator()
        {
            return ((IEnumerable<IDevice>)items).GetEnumerator();
        }
        #endregion

        /// <summary>
        /// Returns an enumerator for the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public virtual IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
