using System;
using System.Runtime.InteropServices;

namespace dorraNo.IO
{
    /// <summary>
    /// Represents an I/O event.
    /// </summary>
    [Guid("539BF8A2-3C1B-3656-9F5D-F359FF6E2728"), ComVisible(true)]
    public interface IEvent
    {
        /// <summary>
        /// A unique identifier for the event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020000)]
        string ID { get; }

        /// <summary>
        /// The time that the event occurred.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020001)]
        DateTime Time { get; }

        /// <summary>
        /// The type of event that occured.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020002)]
        string Type { get; }

        /// <summary>
        /// A description of the event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020003)]
        string Description { get; }

        /// <summary>
        /// Represents the importance of the event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020004)]
        EventPriority Priority { get; }

        /// <summary>
        /// The controller that triggered the event.
        /// </summary>
        /// <returns>The controller with which the event is associated.</returns>
        [System.Runtime.InteropServices.DispId(0x60020005)]
        IController Controller();

        /// <summary>
        /// The device that triggered the event.
        /// </summary>
        /// <returns>The device with which the event is associated.</returns>
        [System.Runtime.InteropServices.DispId(0x60020006)]
        IDevice Device();

        /// <summary>
        /// The person associated with the event.  This may be null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020007)]
        string Person { get; }

        /// <summary>
        /// A string representation of the event.
        /// </summary>
        /// <returns>A string</returns>
        [System.Runtime.InteropServices.DispId(0)]
        string ToString();
    }
}
