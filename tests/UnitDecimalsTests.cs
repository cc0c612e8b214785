/*
 * Checks how UnitDecimals picks display decimals. An entry in the site's config map comes first,
 * and the built-in default table is the fallback. The counting source records how many times the
 * map is fetched.
 */
using System.Collections.Generic;
using Reliable.BusinessDomains.SystemObjectProperties.Decimals;
using Reliable.BusinessDomains.SystemObjectProperties.Units;
using Xunit;

namespace Reliable.BusinessDomains.SystemObjectProperties.Tests
{
    public class UnitDecimalsTests
    {
        private sealed class CountingSource : IUnitDecimalsConfigSource
        {
            /// <summary>
            /// The map is a public field so that tests can swap it between calls.
            /// </summary>
            public IDictionary<EngineeringUnit, int> Map;
            public int Calls;

            public IDictionary<EngineeringUnit, int> GetDecimalsConfig(int siteId)
            {
                Calls++;
                return Map;
            }
        }

        /// <summary>
        /// The site map only holds InchesOfWaterColumn, set to 0. Because each test gets a new
        /// instance, a change to Map stays within its own test.
        /// </summary>
        private readonly CountingSource source = new CountingSource
        {
            Map = new Dictionary<EngineeringUnit, int> { { EngineeringUnit.InchesOfWaterColumn, 0 } }
        };

        [Fact]
        public void SiteEntryWinsOverDefaultEvenWhenZero()
        {
            // An entry of 0 still beats the default, so the lookup tests for presence, not for a
            // nonzero value. AnalogUnit.InchesOfWaterColumn finds the EngineeringUnit key of the
            // same name.
            Assert.Equal(0, new UnitDecimals(source).GetNumberOfDisplayDecimalsForUnit(1, AnalogUnit.InchesOfWaterColumn));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void UnitMissingFromSiteTakesDefaultTable(bool siteHasMap)
        {
            // A null map must fall back to the same defaults as a map that lacks the unit: 5 for
            // Time, 0 for PulseCounts and 1 for Celsius.
            if (!siteHasMap) source.Map = null;
            var decimals = new UnitDecimals(source);

            Assert.Equal(5, decimals.GetNumberOfDisplayDecimalsForUnit(1, AnalogUnit.Time));
            Assert.Equal(0, decimals.GetNumberOfDisplayDecimalsForUnit(1, AnalogUnit.PulseCounts));
            Assert.Equal(1, decimals.GetNumberOfDisplayDecimalsForUnit(1, AnalogUnit.Celsius));
        }

        [Fact]
        public void SiteMapIsReadOnceButNullIsAskedAgain()
        {
            var decimals = new UnitDecimals(source);
            // Two lookups for site 1 fetch the map once, so Calls is 1.
            decimals.GetNumberOfDisplayDecimalsForUnit(1, AnalogUnit.Time);
            decimals.GetNumberOfDisplayDecimalsForUnit(1, AnalogUnit.Celsius);
            Assert.Equal(1, source.Calls);

            source.Map = null;
            // Site 2 returns null, so Calls is 2 and nothing is kept. The next site 2 lookup
            // fetches again, making Calls 3, and gets the new Time entry of 2.
            decimals.GetNumberOfDisplayDecimalsForUnit(2, AnalogUnit.Time);
            source.Map = new Dictionary<EngineeringUnit, int> { { EngineeringUnit.Time, 2 } };
            Assert.Equal(2, decimals.GetNumberOfDisplayDecimalsForUnit(2, AnalogUnit.Time));
            Assert.Equal(3, source.Calls);
        }
    }
}
