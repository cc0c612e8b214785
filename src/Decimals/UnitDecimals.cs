/*
 * Works out how many decimals to display for an analog unit at a given site. The lookup goes in
 * three steps: the site's own mapping from the config source, then the built-in DefaultMapping
 * table, then the constant DefaultDecimalPoints. A site's mapping is loaded the first time that
 * site is asked for and then kept in a per-site dictionary, so later calls for that site never
 * reach the source. A null mapping from the source is not kept, so the source is asked again on
 * every later call for that site.
 */
using System.Collections.Generic;
using Reliable.BusinessDomains.SystemObjectProperties.Units;

namespace Reliable.BusinessDomains.SystemObjectProperties.Decimals
{
    public class UnitDecimals : IUnitDecimals
    {
        /// <summary>
        /// Count used by most entries in DefaultMapping, and used for any unit that has no entry
        /// there.
        /// </summary>
        private const int DefaultDecimalPoints = 1;
        /// <summary>
        /// Built-in decimal counts per engineering unit, consulted only when the site mapping has
        /// no entry for the unit; most units get 1, but InchesOfWaterColumn gets 4, Time gets 5,
        /// and PartsPerMin and PulseCounts get 0.
        /// </summary>
        private static readonly IDictionary<EngineeringUnit, int> DefaultMapping = new Dictionary<EngineeringUnit, int>
        {
            {EngineeringUnit.Empty, DefaultDecimalPoints},
            {EngineeringUnit.Celsius, DefaultDecimalPoints},
            {EngineeringUnit.Fahrenheit, DefaultDecimalPoints},
            {EngineeringUnit.FeetPerMinute, DefaultDecimalPoints},
            {EngineeringUnit.Pascal, DefaultDecimalPoints},
            {EngineeringUnit.KiloPascal, DefaultDecimalPoints},
            {EngineeringUnit.PoundsPerSquareInch, DefaultDecimalPoints},
            {EngineeringUnit.InchesOfWaterColumn, 4},
            {EngineeringUnit.Watts, DefaultDecimalPoints},
            {EngineeringUnit.KiloWatt, DefaultDecimalPoints},
            {EngineeringUnit.KiloWattHours, DefaultDecimalPoints},
            {EngineeringUnit.Volts, DefaultDecimalPoints},
            {EngineeringUnit.KiloVolts, DefaultDecimalPoints},
            {EngineeringUnit.Amperes, DefaultDecimalPoints},
            {EngineeringUnit.MilliAmperes, DefaultDecimalPoints},
            {EngineeringUnit.CubicFeetPerMinute, DefaultDecimalPoints},
            {EngineeringUnit.Seconds, DefaultDecimalPoints},
            {EngineeringUnit.Minutes, DefaultDecimalPoints},
            {EngineeringUnit.Hours, DefaultDecimalPoints},
            {EngineeringUnit.Days, DefaultDecimalPoints},
            {EngineeringUnit.Time, 5},
            {EngineeringUnit.Ohms, DefaultDecimalPoints},
            {EngineeringUnit.Percent, DefaultDecimalPoints},
            {EngineeringUnit.PercentRelativeHumidity, DefaultDecimalPoints},
            {EngineeringUnit.PartsPerMin, 0},
            {EngineeringUnit.Custom1, DefaultDecimalPoints},
            {EngineeringUnit.Custom2, DefaultDecimalPoints},
            {EngineeringUnit.Custom3, DefaultDecimalPoints},
            {EngineeringUnit.Custom4, DefaultDecimalPoints},
            {EngineeringUnit.Custom5, DefaultDecimalPoints},
            {EngineeringUnit.PulseCounts, 0},
            {EngineeringUnit.PercentOpen, DefaultDecimalPoints},
            {EngineeringUnit.Custom6, DefaultDecimalPoints},
            {EngineeringUnit.Custom7, DefaultDecimalPoints},
            {EngineeringUnit.Custom8, DefaultDecimalPoints},
            {EngineeringUnit.CubicFeetPerHour, DefaultDecimalPoints},
            {EngineeringUnit.GallonPerMinute, DefaultDecimalPoints},
            {EngineeringUnit.GallonPerHour, DefaultDecimalPoints},
            {EngineeringUnit.Gallon, DefaultDecimalPoints},
            {EngineeringUnit.CubicFeet, DefaultDecimalPoints},
            {EngineeringUnit.BritishThermalUnit, DefaultDecimalPoints},
            {EngineeringUnit.CubicMeterPerHour, DefaultDecimalPoints},
            {EngineeringUnit.LiterPerSecond, DefaultDecimalPoints},
            {EngineeringUnit.PartsPerMillion, DefaultDecimalPoints},
            {EngineeringUnit.Centimeters, DefaultDecimalPoints},
            {EngineeringUnit.Inches, DefaultDecimalPoints},
            {EngineeringUnit.Hertz, DefaultDecimalPoints},
            {EngineeringUnit.Millimeter, DefaultDecimalPoints},
            {EngineeringUnit.Liter, DefaultDecimalPoints},
            {EngineeringUnit.KilometersPerHour, DefaultDecimalPoints},
            {EngineeringUnit.GigaJoules, DefaultDecimalPoints},
            {EngineeringUnit.Lux, DefaultDecimalPoints},
            {EngineeringUnit.WattsPerSquareMeter, DefaultDecimalPoints},
            {EngineeringUnit.MilesPerHour, DefaultDecimalPoints},
            {EngineeringUnit.PartsPerBillion, DefaultDecimalPoints},
        };

        /// <summary>
        /// Asked for a site's mapping on that site's first lookup, and again on each lookup for a
        /// site whose mapping came back null.
        /// </summary>
        private readonly IUnitDecimalsConfigSource databaseSource;

        //This dictionary is just serving as a cache to reduce the amount of calls to the database.
        private readonly Dictionary<int, IDictionary<EngineeringUnit, int>> unitDecimalsMapBySite;

        /// <summary>
        /// The cache starts empty, so the first lookup for each site always goes to the source.
        /// </summary>
        public UnitDecimals (IUnitDecimalsConfigSource decimalsConfigSource)
        {
            databaseSource = decimalsConfigSource;
            unitDecimalsMapBySite = new Dictionary<int, IDictionary<EngineeringUnit, int>>();
        }

        /// <summary>
        /// A site value takes priority over the defaults. For example, if site 7's mapping holds
        /// Celsius with 2, a Celsius lookup for site 7 returns 2. A site whose mapping lacks
        /// Celsius, or which has no mapping at all, gets 1 from DefaultMapping.
        /// </summary>
        public int GetNumberOfDisplayDecimalsForUnit(int siteId, AnalogUnit analogUnit)
        {
            int knownMapping;
            if (TryLookupInSitesConfiguration(siteId, analogUnit, out knownMapping))
            {
                return knownMapping;
            }

            // This is reached when the site has no mapping or its mapping lacks this unit; a unit
            // absent from DefaultMapping as well falls back to DefaultDecimalPoints.
            if (!DefaultMapping.TryGetValue(analogUnit.Unit, out knownMapping))
            {
                knownMapping = DefaultDecimalPoints;
            }

            return knownMapping;
        }

        /// <summary>
        /// Returns the site's mapping, loading it from the source on a cache miss. Returns null
        /// when the source yields null, and that null is not stored.
        /// </summary>
        private IDictionary<EngineeringUnit, int> GetCachedUnitDecimalsMap (int siteId)
        {
            IDictionary<EngineeringUnit, int> unitMap;
            if (!unitDecimalsMapBySite.TryGetValue(siteId, out unitMap))
            {
                var configurationMap = databaseSource.GetDecimalsConfig(siteId);
                if (configurationMap != null)
                {
                    // The dictionary object returned by the source is stored as is, and the same
                    // object is handed back on every later call for this site.
                    unitDecimalsMapBySite[siteId] = configurationMap;
                    unitMap = configurationMap;
                }
            }
            
            return unitMap;
        }

        /// <summary>
        /// Reports whether the site's mapping has an entry for the unit. With no mapping it sets
        /// decimals to DefaultDecimalPoints and returns false, so the caller moves on to
        /// DefaultMapping.
        /// </summary>
        private bool TryLookupInSitesConfiguration(int siteId, AnalogUnit analogUnit, out int decimals)
        {
            IDictionary<EngineeringUnit, int> configMapping = GetCachedUnitDecimalsMap(siteId);
            if (configMapping != null)
            {
                // On a miss TryGetValue leaves decimals at 0, but the caller discards that value
                // whenever false comes back.
                return configMapping.TryGetValue(analogUnit.Unit, out decimals);
            }

            decimals = DefaultDecimalPoints;
            return false;
        }
    }
}
