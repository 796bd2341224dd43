/*
 * Checks the COM event source through a subclass that reaches its protected raiser. Every
 * subscriber must receive the same event object, and a raise with no subscribers or with a
 * throwing subscriber must return normally while reporting to Trace.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

#pragma warning disable 618 // System_COMEvents is marked for COM interop only.

namespace dorraNo.IO.Tests
{
    public class COMEventsTests
    {
        /// <summary>
        /// Its public Raise exists only so the tests can call the protected OnNewIOEventC.
        /// </summary>
        private class TestSystemEvents : System_COMEvents
        {
            public void Raise(IEvent newEvent)
            {
                OnNewIOEventC(newEvent);
            }
        }

        /// <summary>
        /// xUnit builds a new class instance for each test, so each test starts with a source that
        /// has no subscribers.
        /// </summary>
        private readonly TestSystemEvents system = new TestSystemEvents();
        private readonly IEvent doorOpened = new TestEvent();

        [Fact]
        public void RaisingHandsTheEventToEverySubscriber()
        {
            IEvent first = null, second = null;
            system.NewIOEventC += e => first = e;
            system.NewIOEventC += e => second = e;

            system.Raise(doorOpened);

            Assert.Same(doorOpened, first);
            Assert.Same(doorOpened, second);
        }

        [Fact]
        public void RaisingNeverPassesOnAFailure()
        {
            var trace = new StringWriter();
            var listener = new TextWriterTraceListener(trace);
            Trace.Listeners.Add(listener);
            try
            {
                system.Raise(doorOpened);
                // No handler is attached yet, so this raise is expected to write Not called to
                // Trace.
                Assert.Contains("Not called", trace.ToString());

                // The exception from this handler must not escape Raise; its type and message are
                // expected in the trace instead.
                system.NewIOEventC += e => throw new InvalidOperationException("subscriber broke");
                system.Raise(doorOpened);
                Assert.Contains("Failed with System.InvalidOperationException: subscriber broke", trace.ToString());
            }
            finally
            {
                // Trace.Listeners is process-wide, so the listener is removed even when an
                // assertion fails.
                Trace.Listeners.Remove(listener);
            }
        }

        private class TestEvent : IEvent
        {
            public string ID => "E1";
            public DateTime Time => DateTime.Now;
            public string Type => "Door opened";
            public string Description => Type;
            public EventPriority Priority => EventPriority.Information;
            public string Person => null;
            public IController Controller() => null;
            public IDevice Device() => null;
        }
    }
}
