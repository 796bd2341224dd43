/*
 * Checks the device value lists: their order and count through both enumeration paths, the
 * true-then-false layout and captions of the ready-made Boolean lists, and that a value is visible
 * unless its third constructor argument says otherwise.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace dorraNo.IO.Tests
{
    public class DeviceValuesTests
    {
        [Fact]
        public void KeepsItemsInOrderThroughBothEnumerators()
        {
            var values = new DeviceValues(new[]
            {
                new DeviceValue(1, "Low"),
                new DeviceValue(2, "Medium"),
                new DeviceValue(3, "High")
            });

            Assert.Equal(3, values.Count);
            Assert.Equal(new[] { "Low", "Medium", "High" }, ((IEnumerable<DeviceValue>)values).Select(v => v.Caption));
            var captions = new List<string>();
            // This walks the same list through non-generic IEnumerator, where Current is an object
            // and must be cast back to DeviceValue.
            IEnumerator comEnumerator = values.GetEnumerator();
            while (comEnumerator.MoveNext())
            {
                captions.Add(((DeviceValue)comEnumerator.Current).Caption);
            }
            Assert.Equal(new[] { "Low", "Medium", "High" }, captions);
        }

        [Fact]
        public void BooleanListsGiveTrueThenFalseWithTheirCaptions()
        {
            AssertTrueFalse(DeviceValues.BooleanNames("Open", "Closed"), "Open", "Closed");
            AssertTrueFalse(DeviceValues.Boolean, "On", "Off");
            AssertTrueFalse(DeviceValues.TrueFalse, "True", "False");
        }

        [Fact]
        public void OnlySelectableValuesAreVisible()
        {
            Assert.True(new DeviceValue(true, "On").Visible);
            // Passing false as the third argument hides the value; with only two arguments it is
            // visible.
            Assert.False(new DeviceValue(true, "On", false).Visible);
        }

        private static void AssertTrueFalse(IDeviceValues values, string trueCaption, string falseCaption)
        {
            // Assert.Collection also demands exactly two items, so a list with an extra value
            // fails.
            Assert.Collection(values,
                v => { Assert.Equal(true, v.Value); Assert.Equal(trueCaption, v.Caption); },
                v => { Assert.Equal(false, v.Value); Assert.Equal(falseCaption, v.Caption); });
        }
    }
}
