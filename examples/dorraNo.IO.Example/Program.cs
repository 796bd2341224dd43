using System;
using System.Linq;

#pragma warning disable 618 // System_COMEvents is marked for COM interop only.

namespace dorraNo.IO.Example
{
    /// <summary>
    /// A driver's device: a door, a lock or a button with its possible values.
    /// </summary>
    public class Device : IDevice
    {
        /// <summary>
        /// Creates a device.
        /// </summary>
        public Device(string id, string name, DeviceType type, IDeviceValues values)
        {
            ID = id;
            Name = name;
            Type = type;
            Values = values;
        }

        /// <summary>The device ID.</summary>
        public string ID { get; }
        /// <summary>The device name.</summary>
        public string Name { get; }
        /// <summary>The device type.</summary>
        public DeviceType Type { get; }
        /// <summary>Always false here.</summary>
        public bool ReadOnly => false;
        /// <summary>The current value.</summary>
        public object Value { get; set; }
        /// <summary>The devices here are on or off.</summary>
        public dorraNo.IO.ValueType ValueType => dorraNo.IO.ValueType.Boolean;
        /// <summary>The possible values.</summary>
        public IDeviceValues Values { get; }

        /// <summary>
        /// Sets the current value.
        /// </summary>
        public void SetValue(object newValue)
        {
            Value = newValue;
        }
    }

    /// <summary>
    /// The driver's devices.
    /// </summary>
    public class Devices : DevicesList
    {
        /// <summary>
        /// Creates the list of the driver's devices.
        /// </summary>
        public Devices()
        {
            // Devices are listed in the order added: D1, L1, B1. BooleanNames takes the true
            // caption first, so "Open" and "Locked" stand for true.
            Add(new Device("D1", "Front door", DeviceType.Door, DeviceValues.BooleanNames("Open", "Closed")));
            Add(new Device("L1", "Front door lock", DeviceType.Lock, DeviceValues.BooleanNames("Locked", "Unlocked")));
            Add(new Device("B1", "Exit button", DeviceType.Button, DeviceValues.Boolean));
        }
    }

    /// <summary>
    /// An event that a device raised.
    /// </summary>
    public class DeviceEvent : IEvent
    {
        private readonly IDevice device;

        /// <summary>
        /// Creates an event of the given type for a device.
        /// </summary>
        public DeviceEvent(IDevice device, string type)
        {
            this.device = device;
            Type = type;
        }

        /// <summary>The event ID.</summary>
        public string ID => "E1";
        /// <summary>When it happened.</summary>
        public DateTime Time { get; } = DateTime.Now;
        /// <summary>The event type.</summary>
        public string Type { get; }
        /// <summary>A description of the event.</summary>
        public string Description => device.Name + ": " + Type;
        /// <summary>The event's importance.</summary>
        public EventPriority Priority => EventPriority.Information;
        /// <summary>No person is involved.</summary>
        public string Person => null;

        /// <summary>No controller here.</summary>
        public IController Controller()
        {
            return null;
        }

        /// <summary>The device that raised it.</summary>
        public IDevice Device()
        {
            return device;
        }
    }

    /// <summary>
    /// The driver's COM event source.
    /// </summary>
    public class SystemEvents : System_COMEvents
    {
        /// <summary>
        /// Raises NewIOEventC for an event.
        /// </summary>
        public void Raise(IEvent newEvent)
        {
            // The tests show that Raise returns normally with no subscriber or with a failing
            // subscriber. Both cases are only written to Trace.
            OnNewIOEventC(newEvent);
        }
    }

    /// <summary>
    /// The host's side: lists, finds and listens.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Runs the example.
        /// </summary>
        public static void Main()
        {
            IDevices devices = new Devices();
            foreach (IDevice device in devices)
            {
                Console.WriteLine(device.ID + " " + device.Name + " (" + device.Type + "): "
                    + string.Join("/", device.Values.Select(v => v.Caption)));
            }

            // D1 was added in Devices, so the lookup succeeds.
            IDevice door = devices["D1"];
            Console.WriteLine("Found " + door.ID + ": " + door.Name);

            try
            {
                // X9 is never added, so the indexer throws instead of returning null. The result
                // is not used.
                IDevice unknown = devices["X9"];
            }
            catch (IOItemNotFoundException ex)
            {
                Console.WriteLine("X9: " + ex.Message);
            }

            var events = new SystemEvents();
            // Subscribe before raising. An event raised with no subscriber reaches nobody.
            events.NewIOEventC += e => Console.WriteLine("NewIOEventC received " + e.ID + ": " + e.Description);
            events.Raise(new DeviceEvent(door, "Door opened"));
        }
    }
}
