using System;
using System.Runtime.InteropServices;

namespace dorraNo.IO
{
    /// <summary>
    /// Represents a possible value for a device.
    /// </summary>
    [Guid("05B780F0-0932-39A1-86D9-056581B49DAC")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class DeviceValue
    {
        private object value;
        private string caption;
        /// <summary>
        /// Set from the selectable argument; the two-argument constructor always passes true.
        /// </summary>
        private bool visible;

        /// <summary>
        /// Creates a new device value with an associated caption.
        /// </summary>
        public DeviceValue(object value, string caption)
            : this(value, caption, true)
        { }

        /// <summary>
        /// Creates a new device value with an associated caption and identifies
        /// the value as being for selectable or not.
        /// </summary>
        /// <param name="value">The device value.</param>
        /// <param name="caption">The caption associated with the value.</param>
        public DeviceValue(object value, string caption, bool selectable)
            : base()
        {
            // Any object, including null, is stored as given; nothing here checks it against a
            // device's ValueType.
            this.value = value;
            this.caption = caption;
            this.visible = selectable;
        }

        /// <summary>
        /// The device value associated with this device value instance.
        /// </summary>
        public object Value
        {
            get
            {
                return this.value;
            }
        }

        /// <summary>
        /// The associated caption.
        /// </summary>
        public string Caption
        {
            get
            {
                return this.caption;
            }
        }

        /// <summary>
        /// Indicates if this value should be visible by default.
        /// </summary>
        public bool Visible
        {
            // There are no setters, so value, caption and visibility stay fixed once the instance
            // is built.
            get
            {
                return this.visible;
            }
        }
    }
}
