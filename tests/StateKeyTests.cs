/*
 * Checks how a state index maps to a state key, with out-of-range indexes clamped to the ends. It
 * also checks how custom multi-state labels are built and how a custom binary unit is changed in
 * place.
 */
using Reliable.BusinessDomains.SystemObjectProperties.Units;
using Xunit;

namespace Reliable.BusinessDomains.SystemObjectProperties.Tests
{
    public class StateKeyTests
    {
        /// <summary>
        /// An index of 0 or below gives the first key and 1 or above gives the last. The off key is
        /// OffBinary, which LocalizationTests shows localizing to Off.
        /// </summary>
        [Theory]
        [InlineData(-3, "OffBinary")]
        [InlineData(0, "OffBinary")]
        [InlineData(1, "On")]
        [InlineData(5, "On")]
        public void BinaryIndexPicksStateAndClampsToEnds(int index, string key)
        {
            Assert.Equal(key, BinaryUnitDefined.OffOn.GetStateKey(index));
        }

        /// <summary>
        /// CoolHeatAuto has three states, so -1 gives Cool and 7 gives Auto.
        /// </summary>
        [Theory]
        [InlineData(-1, "Cool")]
        [InlineData(1, "Heat")]
        [InlineData(2, "Auto")]
        [InlineData(7, "Auto")]
        public void MultiStateIndexPicksStateAndClampsToEnds(int index, string key)
        {
            Assert.Equal(key, MultiStateUnitDefined.CoolHeatAuto.GetStateKey(index));
        }

        [Fact]
        public void DuplicateMultiStateLabelsKeepTheirPlaces()
        {
            // Duplicate labels are neither removed nor reordered.
            Assert.Equal(new[] { "Fan", "Pump", "Fan" }, new MultiStateUnitCustom(new[] { "Fan", "Pump", "Fan" }).States);
        }

        /// <summary>
        /// A missing list and an empty list both fall back to the eight labels State1 to State8.
        /// </summary>
        [Fact]
        public void CustomMultiStateWithoutLabelsGetsEightDefaults()
        {
            var expected = new[] { "State1", "State2", "State3", "State4", "State5", "State6", "State7", "State8" };

            Assert.Equal(expected, new MultiStateUnitCustom().States);
            Assert.Equal(expected, new MultiStateUnitCustom(new string[0]).States);
        }

        [Fact]
        public void CustomBinaryByIndexOrListAndChangedInPlace()
        {
            // From an index, the labels are built as "Lo Custom3" and "Hi Custom3". From a list,
            // only the first two entries are used.
            Assert.Equal(("Lo Custom3", "Hi Custom3"), BinaryUnitCustom.GetCustomUnits(3).GetBinaryStates());

            var unit = BinaryUnitCustom.GetCustomUnits(new[] { "Cold", "Hot", "Warm" });
            BinaryUnit heldElsewhere = unit;
            Assert.Equal(("Cold", "Hot"), heldElsewhere.GetBinaryStates());

            // SetCustomUnits changes the same object, so the reference held as BinaryUnit sees Wet
            // at index 1.
            unit.SetCustomUnits("Dry", "Wet");
            Assert.Equal("Wet", heldElsewhere.GetStateKey(1));
        }
    }
}
