/*
 * Checks that each driver exception can be caught as IOException, is also an ApplicationException,
 * and keeps either its default message or the given one along with the given inner exception.
 */
using System;
using Xunit;

namespace dorraNo.IO.Tests
{
    public class ExceptionTests
    {
        [Fact]
        public void DriverErrorsAreCaughtAsIOExceptionWithTheirMessageAndCause()
        {
            var cause = new TimeoutException();

            AssertCaught(new IOControllerNotConnectedException(), "The I/O controller is not connected.", null);
            // Passing only a cause keeps the default message, as the expected text here shows.
            AssertCaught(new IOControllerNotConnectedException(cause), "The I/O controller is not connected.", cause);
            AssertCaught(new IOControllerNotConnectedException("Controller C1 is offline.", cause), "Controller C1 is offline.", cause);
            AssertCaught(new IODeviceReadOnlyException(), "This device is read only and the state can not be changed.", null);
            AssertCaught(new IODeviceUnsupportedValue(), "The value is not of a type supported by this device.", null);
            AssertCaught(new IOSystemConnectionException(), "Unable to connect to the I/O system.", null);
            AssertCaught(new IOSystemConnectionException(cause), "Unable to connect to the I/O system.", cause);
            AssertCaught(new IOSystemConnectionException("Host refused.", cause), "Host refused.", cause);
        }

        private static void AssertCaught(Exception thrown, string message, Exception cause)
        {
            // ThrowsAny accepts derived types, so this passes for any subclass of IOException; the
            // cast to Action fixes which overload receives the lambda.
            IOException caught = Assert.ThrowsAny<IOException>((Action)(() => throw thrown));
            Assert.IsAssignableFrom<ApplicationException>(caught);
            Assert.Equal(message, caught.Message);
            // Same checks reference identity, so the cause must be kept as passed, and null when
            // none was given.
            Assert.Same(cause, caught.InnerException);
        }
    }
}
