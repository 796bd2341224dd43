/*
 * Supplies a minimal device and device list so the list tests can build a DevicesList from plain
 * IDs.
 */
namespace dorraNo.IO.Tests
{
    /// <summary>
    /// A minimal device, as a driver would supply it.
    /// </summary>
    internal class TestDevice : IDevice
    {
        public TestDevice(string id)
        {
            ID = id;
        }

        public string ID { get; }
        /// <summary>
        /// Name mirrors ID, and the type, value kind and value list are fixed, so only ID and the
        /// settable Value tell these devices apart.
        /// </summary>
        public string Name => ID;
        public DeviceType Type => DeviceType.Door;
        public bool ReadOnly => false;
        public object Value { get; set; }
        public ValueType ValueType => ValueType.Boolean;
        public IDeviceValues Values => DeviceValues.Boolean;

        public void SetValue(object newValue)
        {
            Value = newValue;
        }
    }

    /// <summary>
    /// A driver's device collection.
    /// </summary>
    internal class TestDevices : DevicesList
    {
        public TestDevices(params IDevice[] devices)
        {
            foreach (IDevice device in devices)
            {
                // Devices are added in argument order, which the list tests rely on when they
                // enumerate.
                Add(device);
            }
        }
    }
}
