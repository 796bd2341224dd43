/*
 * Checks that a DevicesList keeps added devices in order, finds them by ID, and throws
 * IOItemNotFoundException with a fixed message for an unknown or empty ID.
 */
using System.Linq;
using Xunit;

namespace dorraNo.IO.Tests
{
    public class DevicesListTests
    {
        private readonly TestDevices devices = new TestDevices(new TestDevice("D1"), new TestDevice("D2"));

        [Fact]
        public void AddedDevicesAreCountedEnumeratedAndFoundById()
        {
            Assert.Equal(2, devices.Count);
            Assert.Equal(new[] { "D1", "D2" }, devices.Cast<IDevice>().Select(d => d.ID));
            Assert.Equal("D2", devices["D2"].ID);
        }

        [Fact]
        public void UnknownOrEmptyIdThrowsItemNotFound()
        {
            Assert.Equal("The specified device was not found.", Assert.Throws<IOItemNotFoundException>(() => devices["D9"]).Message);
            // Assert.Throws needs the exact type, so an empty ID must not raise some other or
            // derived exception.
            Assert.Throws<IOItemNotFoundException>(() => devices[""]);
        }
    }
}
