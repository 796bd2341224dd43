/*
 * Delivers I/O events to COM clients through an event that COM maps to the sink interface named in
 * ComSourceInterfaces. Derived classes call the protected raiser, which writes trace lines showing
 * whether handlers ran, threw or were absent.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace dorraNo.IO
{
    /// <summary>
    /// This interface is ONLY available for COM interop.
    /// </summary>
    [Obsolete("This member is only available for COM interop."), Guid("931EAE09-79C9-3901-979E-54EE9B9CC7FA"), ComVisible(true), ComSourceInterfaces(typeof(ISystem_COMEventSink))]
    public abstract class System_COMEvents
    {
        /// <summary>
        /// Its signature matches the sink's NewIOEventC method, so COM clients can receive this
        /// event.
        /// </summary>
        [Obsolete("This member is only available for COM interop.")]
        public delegate void NewIOEventCEventHandler(IEvent newEvent);

        /// <summary>
        /// This event is ONLY available for COM interop.
        /// </summary>
        [Obsolete("This member is only available for COM interop.")]
        public event NewIOEventCEventHandler NewIOEventC;

        protected void OnNewIOEventC(IEvent newEvent)
        {
            // With no subscribers the event field is null, and invoking it would throw.
            if (NewIOEventC != null)
            {
                Trace.WriteLine("Calling");
                try
                {
                    // A handler's exception is traced and swallowed rather than passed to the
                    // caller, but handlers after the failing one are skipped.
                    NewIOEventC(newEvent);
                    Trace.WriteLine("Called");
                }
                catch (Exception ex)
                {
                    Trace.WriteLine("Failed with " + ex.ToString());
                }
            }
            else
                Trace.WriteLine("Not called");
        }
    }
}
