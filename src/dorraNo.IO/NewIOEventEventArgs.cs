using System;

namespace dorraNo.IO
{
    /// <summary>
    /// Provides data about a new IO event.
    /// </summary>
    public class NewIOEventEventArgs : EventArgs
    {
        /// <summary>
        /// The new event that was triggered.
        /// </summary>
        public readonly IEvent NewEvent;

        /// <summary>
        /// Creates a new <c>NewIOEventEventArgs</c> instance with the specified
        /// <c>IEvent</c> object.
        /// </summary>
        public NewIOEventEventArgs(IEvent newEvent)
        {
            // Stored as given without a null check; the field is readonly, so handlers cannot
            // replace the event.
            NewEvent = newEvent;
        }
    }
}
