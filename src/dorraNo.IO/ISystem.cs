using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace dorraNo.IO
{
    /// <summary>
    /// Defines the capabilities of a system.
    /// </summary>
    [Guid("8A2F9AC8-BF74-3EF8-8AFC-CD5D0E4F6D6D"), ComVisible(true)]
    public interface ISystem
    {
        /// <summary>
        /// Returns information about the capabilities of this system.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020000)]
        SystemCapabilities Capabilities { get; }

        /// <summary>
        /// Opens the system database.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020001)]
        void OpenDatabase(string connectionString);

        /// <summary>
        /// Establishes the host for the system.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020009)]
        void ConnectTo(string hostName);

        /// <summary>
        /// Log in with the specified username and password.
        /// </summary>
        /// <param name="username">Username.</param>
        /// <param name="password">Password.</param>
        [System.Runtime.InteropServices.DispId(0x60020002)]
        void Login(string username, string password);

        /// <summary>
        /// The system product name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020003)]
        string Name { get; }

        /// <summary>
        /// Retrieves the list of controllers in the system.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020004)]
        IControllers Controllers { get; }

        /// <summary>
        /// Returns the list of events between the specified start and end time inclusively.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.Runtime.InteropServices.DispId(0x60020005)]
        IEnumerable<IEvent> GetEvents(DateTime start, DateTime end);

        /// <summary>
        /// Fired when an I/O event is raised.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020006)]
        event EventHandler<NewIOEventEventArgs> NewIOEvent;

        /// <summary>
        /// End our utilization of the system.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020008)]
        void Shutdown();
    }
}
