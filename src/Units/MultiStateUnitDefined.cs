/*
 * Offers nine fixed multi-state label lists as shared instances. The private constructor keeps the
 * set closed, and the base constructor copies each array into its own list.
 */
using System.Collections.Generic;

namespace Reliable.BusinessDomains.SystemObjectProperties.Units
{
    public class MultiStateUnitDefined : MultiStateUnit
    {
        /// <summary>
        /// Label order sets each state's index, and the base GetStateKey clamps out-of-range
        /// indexes. For CoolHeatAuto, -1 gives "Cool", 1 gives "Heat" and 5 gives "Auto".
        /// </summary>
        public static readonly MultiStateUnitDefined CoolHeatAuto = new MultiStateUnitDefined(new[] { "Cool", "Heat", "Auto" });
        public static readonly MultiStateUnitDefined CoolHeatAutoOff = new MultiStateUnitDefined(new[] { "Cool", "Heat", "Auto", "OffMulti" });
        public static readonly MultiStateUnitDefined LowHighAuto = new MultiStateUnitDefined(new[] { "Low", "High", "Auto" });
        public static readonly MultiStateUnitDefined OccupiedBypassStandbyUnoccupiedNsbNsfOshOsc = new MultiStateUnitDefined(new[] { "Occupied", "Bypass", "Standby", "Unoccupied", "NSB", "NSF", "OSH", "OSC" });
        /// <summary>
        /// "OffMulti" is the literal resource key looked up in DigitalUnits for the off state of
        /// these lists. It is distinct from the "OffBinary" used by the binary units.
        /// </summary>
        public static readonly MultiStateUnitDefined OffLowHigh = new MultiStateUnitDefined(new[] { "OffMulti", "Low", "High" });
        public static readonly MultiStateUnitDefined OffLowHighAuto = new MultiStateUnitDefined(new[] { "OffMulti", "Low", "High", "Auto" });
        public static readonly MultiStateUnitDefined OffLowMediumHigh = new MultiStateUnitDefined(new[] { "OffMulti", "Low", "Medium", "High" });
        public static readonly MultiStateUnitDefined OffOnAuto = new MultiStateUnitDefined(new[] { "OffMulti", "On", "Auto" });
        public static readonly MultiStateUnitDefined VentilationCoolReheatHeatInitialize = new MultiStateUnitDefined(new[] { "Ventilation", "Cool", "Reheat", "Heat", "Initialize" });

        private MultiStateUnitDefined(IList<string> states) : base(states)
        {
        }
    }
}
