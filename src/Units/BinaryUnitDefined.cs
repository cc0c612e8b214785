/*
 * Supplies thirteen fixed binary label pairs as shared instances. The private constructor means no
 * other code creates more, so every caller asking for, say, StopStart gets the same object.
 */
namespace Reliable.BusinessDomains.SystemObjectProperties.Units
{
    public class BinaryUnitDefined : BinaryUnit
    {
        /// <summary>
        /// The first label in each pair is what GetStateKey returns for indexes below 1, and the
        /// second is returned for all others. UnitLocalizer uses each label verbatim as a key into
        /// the DigitalUnits resources.
        /// </summary>
        public static readonly BinaryUnitDefined AutoManual = new BinaryUnitDefined("Auto", "Manual");
        public static readonly BinaryUnitDefined CleanDirty = new BinaryUnitDefined("Clean", "Dirty");
        public static readonly BinaryUnitDefined CloseOpen = new BinaryUnitDefined("Close", "Open");
        public static readonly BinaryUnitDefined CoolHeat = new BinaryUnitDefined("Cool", "Heat");
        public static readonly BinaryUnitDefined DisabledEnabled = new BinaryUnitDefined("Disabled", "Enabled");
        public static readonly BinaryUnitDefined LowHigh = new BinaryUnitDefined("Low", "High");
        public static readonly BinaryUnitDefined NormalAlarm = new BinaryUnitDefined("Normal", "Alarm");
        public static readonly BinaryUnitDefined NormalHigh = new BinaryUnitDefined("Normal", "High");
        public static readonly BinaryUnitDefined NormalLow = new BinaryUnitDefined("Normal", "Low");
        public static readonly BinaryUnitDefined NoYes = new BinaryUnitDefined("No", "Yes");
        /// <summary>
        /// OffOn's first label is the text "OffBinary", and that exact string, not "Off", is the
        /// resource key looked up for it.
        /// </summary>
        public static readonly BinaryUnitDefined OffOn = new BinaryUnitDefined("OffBinary", "On");
        public static readonly BinaryUnitDefined StopStart = new BinaryUnitDefined("Stop", "Start");
        public static readonly BinaryUnitDefined UnoccupiedOccupied = new BinaryUnitDefined("Unoccupied", "Occupied");

        private BinaryUnitDefined(string state1, string state2) : base(state1, state2)
        {
        }
    }
}
