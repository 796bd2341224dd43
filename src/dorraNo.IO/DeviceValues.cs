using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace dorraNo.IO
{
    /// <summary>
    /// Represents a collection of possible values for
    /// a device.
    /// </summary>
    [Guid("43774DBF-B64A-3D77-9678-EDB1ADAC05A2")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class DeviceValues : IDeviceValues
    {
        private List<DeviceValue> items;

        /// <summary>
        /// Creates a new collection instance containing the items of the collection
        /// passed in as an argument.
        /// </summary>
        public DeviceValues(IEnumerable<DeviceValue> items)
        {
            // Copies the sequence, so later changes to the source do not affect this collection; a
            // null argument throws ArgumentNullException.
            this.items = new List<DeviceValue>(items);
        }

        /// <summary>
        /// The number of device values in the collection.
        /// </summary>
        public int Count
        {
            get
            {
                return items.Count;
            }
        }

        #region Generic enumerators
        IEnumerator<DeviceValue> IEnumerable<DeviceValue>.GetEnumerator()
        {
            // Generic enumeration for .NET callers, while the public GetEnumerator keeps DispId -4
            // so COM clients can enumerate with For Each.
            return ((IEnumerable<DeviceValue>)items).GetEnumerator();
        }
        #endregion

        /// <summary>
        /// Returns an enumerator for hte collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        /// <summary>
        /// Creates a device values list with true or false values with the specified
        /// associated captions.
        /// </summary>
        /// <param name="trueCaption">The text for true.</param>
        /// <param name="falseCaption">The text for false.</param>
        /// <returns>An instance of this type.</returns>
        public static DeviceValues BooleanNames(string trueCaption, string falseCaption)
        {
            // True always comes first and false second, and both are visible because the
            // two-argument constructor is used.
            return new DeviceValues(new DeviceValue[] {
                new DeviceValue(true, trueCaption),
                new DeviceValue(false, falseCaption)
            });
        }

        /// <summary>
        /// Create a device values list with true or false captions.
        /// </summary>
        /// <returns>An instance of this type.</returns>
        public static DeviceValues Boolean
        {
            // Builds a new collection on every read, so two reads never return the same instance.
            get { return BooleanNames("On", "Off"); }
        }

        /// <summary>
        /// Create a device values list with true or false captions.
        /// </summary>
        /// <returns>An instance of this type.</returns>
        public static DeviceValues TrueFalse
        {
            get { return BooleanNames("True", "False"); }
        }
    }
}
