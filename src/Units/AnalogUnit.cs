/*
 * Defines a fixed catalogue of analog units as shared read-only instances, each pairing an
 * EngineeringUnit value with a text name. Callers pick a unit by referring to one of these static
 * fields rather than building their own, because the constructor is internal and only code in this
 * assembly can create more. The name is the part other code reads: UnitLocalizer passes it as the
 * key into the AnalogUnits resource table to get display text. Both properties are set once in the
 * constructor and have no setters, so an instance never changes after type initialization.
 */
namespace Reliable.BusinessDomains.SystemObjectProperties.Units
{
    public class AnalogUnit
    {
        /// <summary>
        /// Every field follows the same pattern, where the enum member and the name string carry
        /// the same spelling, for example Amperes paired with "Amperes". The string is not derived
        /// from the enum, so renaming one without the other breaks the match. The name must also
        /// equal a key in the AnalogUnits resources for localization to find it.
        /// </summary>
        public static readonly AnalogUnit Amperes = new AnalogUnit(EngineeringUnit.Amperes, "Amperes");
        public static readonly AnalogUnit BritishThermalUnit = new AnalogUnit(EngineeringUnit.BritishThermalUnit, "BritishThermalUnit");
        public static readonly AnalogUnit Celsius = new AnalogUnit(EngineeringUnit.Celsius, "Celsius");
        public static readonly AnalogUnit Centimeters = new AnalogUnit(EngineeringUnit.Centimeters, "Centimeters");
        public static readonly AnalogUnit CubicFeet = new AnalogUnit(EngineeringUnit.CubicFeet, "CubicFeet");
        public static readonly AnalogUnit CubicFeetPerHour = new AnalogUnit(EngineeringUnit.CubicFeetPerHour, "CubicFeetPerHour");
        public static readonly AnalogUnit CubicFeetPerMinute = new AnalogUnit(EngineeringUnit.CubicFeetPerMinute, "CubicFeetPerMinute");
        public static readonly AnalogUnit CubicMeterPerHour = new AnalogUnit(EngineeringUnit.CubicMeterPerHour, "CubicMeterPerHour");
        /// <summary>
        /// Custom1 through Custom8 are eight plain entries like the rest. Nothing in this class
        /// attaches any other meaning or label to them, so their display text comes only from the
        /// resource entries named "Custom1" to "Custom8".
        /// </summary>
        public static readonly AnalogUnit Custom1 = new AnalogUnit(EngineeringUnit.Custom1, "Custom1");
        public static readonly AnalogUnit Custom2 = new AnalogUnit(EngineeringUnit.Custom2, "Custom2");
        public static readonly AnalogUnit Custom3 = new AnalogUnit(EngineeringUnit.Custom3, "Custom3");
        public static readonly AnalogUnit Custom4 = new AnalogUnit(EngineeringUnit.Custom4, "Custom4");
        public static readonly AnalogUnit Custom5 = new AnalogUnit(EngineeringUnit.Custom5, "Custom5");
        public static readonly AnalogUnit Custom6 = new AnalogUnit(EngineeringUnit.Custom6, "Custom6");
        public static readonly AnalogUnit Custom7 = new AnalogUnit(EngineeringUnit.Custom7, "Custom7");
        public static readonly AnalogUnit Custom8 = new AnalogUnit(EngineeringUnit.Custom8, "Custom8");
        public static readonly AnalogUnit Days = new AnalogUnit(EngineeringUnit.Days, "Days");
        /// <summary>
        /// Empty is an ordinary instance with the name "Empty", not null. Code holding it can still
        /// read Name and Unit and look it up like any other unit.
        /// </summary>
        public static readonly AnalogUnit Empty = new AnalogUnit(EngineeringUnit.Empty, "Empty");
        public static readonly AnalogUnit Fahrenheit = new AnalogUnit(EngineeringUnit.Fahrenheit, "Fahrenheit");
        public static readonly AnalogUnit FeetPerMinute = new AnalogUnit(EngineeringUnit.FeetPerMinute, "FeetPerMinute");
        public static readonly AnalogUnit Gallon = new AnalogUnit(EngineeringUnit.Gallon, "Gallon");
        public static readonly AnalogUnit GallonPerHour = new AnalogUnit(EngineeringUnit.GallonPerHour, "GallonPerHour");
        public static readonly AnalogUnit GallonPerMinute = new AnalogUnit(EngineeringUnit.GallonPerMinute, "GallonPerMinute");
        public static readonly AnalogUnit GigaJoules = new AnalogUnit(EngineeringUnit.GigaJoules, "GigaJoules");
        public static readonly AnalogUnit Hertz = new AnalogUnit(EngineeringUnit.Hertz, "Hertz");
        public static readonly AnalogUnit Hours = new AnalogUnit(EngineeringUnit.Hours, "Hours");
        public static readonly AnalogUnit Inches = new AnalogUnit(EngineeringUnit.Inches, "Inches");
        public static readonly AnalogUnit InchesOfWaterColumn = new AnalogUnit(EngineeringUnit.InchesOfWaterColumn, "InchesOfWaterColumn");
        public static readonly AnalogUnit KilometersPerHour = new AnalogUnit(EngineeringUnit.KilometersPerHour, "KilometersPerHour");
        public static readonly AnalogUnit KiloPascal = new AnalogUnit(EngineeringUnit.KiloPascal, "KiloPascal");
        public static readonly AnalogUnit KiloVolts = new AnalogUnit(EngineeringUnit.KiloVolts, "KiloVolts");
        public static readonly AnalogUnit KiloWattHours = new AnalogUnit(EngineeringUnit.KiloWattHours, "KiloWattHours");
        public static readonly AnalogUnit KiloWatt = new AnalogUnit(EngineeringUnit.KiloWatt, "KiloWatt");
        public static readonly AnalogUnit Liter = new AnalogUnit(EngineeringUnit.Liter, "Liter");
        public static readonly AnalogUnit LiterPerSecond = new AnalogUnit(EngineeringUnit.LiterPerSecond, "LiterPerSecond");
        public static readonly AnalogUnit Lux = new AnalogUnit(EngineeringUnit.Lux, "Lux");
        public static readonly AnalogUnit MilesPerHour = new AnalogUnit(EngineeringUnit.MilesPerHour, "MilesPerHour");
        public static readonly AnalogUnit MilliAmperes = new AnalogUnit(EngineeringUnit.MilliAmperes, "MilliAmperes");
        public static readonly AnalogUnit Millimeter = new AnalogUnit(EngineeringUnit.Millimeter, "Millimeter");
        public static readonly AnalogUnit Minutes = new AnalogUnit(EngineeringUnit.Minutes, "Minutes");
        public static readonly AnalogUnit Ohms = new AnalogUnit(EngineeringUnit.Ohms, "Ohms");
        public static readonly AnalogUnit PartsPerBillion = new AnalogUnit(EngineeringUnit.PartsPerBillion, "PartsPerBillion");
        public static readonly AnalogUnit PartsPerMillion = new AnalogUnit(EngineeringUnit.PartsPerMillion, "PartsPerMillion");
        public static readonly AnalogUnit PartsPerMin = new AnalogUnit(EngineeringUnit.PartsPerMin, "PartsPerMin");
        public static readonly AnalogUnit Pascal = new AnalogUnit(EngineeringUnit.Pascal, "Pascal");
        public static readonly AnalogUnit Percent = new AnalogUnit(EngineeringUnit.Percent, "Percent");
        public static readonly AnalogUnit PercentOpen = new AnalogUnit(EngineeringUnit.PercentOpen, "PercentOpen");
        public static readonly AnalogUnit PercentRelativeHumidity = new AnalogUnit(EngineeringUnit.PercentRelativeHumidity, "PercentRelativeHumidity");
        public static readonly AnalogUnit PoundsPerSquareInch = new AnalogUnit(EngineeringUnit.PoundsPerSquareInch, "PoundsPerSquareInch");
        public static readonly AnalogUnit PulseCounts = new AnalogUnit(EngineeringUnit.PulseCounts, "PulseCounts");
        public static readonly AnalogUnit Seconds = new AnalogUnit(EngineeringUnit.Seconds, "Seconds");
        public static readonly AnalogUnit Time = new AnalogUnit(EngineeringUnit.Time, "Time");
        public static readonly AnalogUnit Volts = new AnalogUnit(EngineeringUnit.Volts, "Volts");
        public static readonly AnalogUnit Watts = new AnalogUnit(EngineeringUnit.Watts, "Watts");
        public static readonly AnalogUnit WattsPerSquareMeter = new AnalogUnit(EngineeringUnit.WattsPerSquareMeter, "WattsPerSquareMeter");

        /// <summary>
        /// Being internal, this constructor limits callers outside the assembly to the listed
        /// fields. Any new unit needs a field here, and its name must be added to the resources
        /// too.
        /// </summary>
        internal AnalogUnit(EngineeringUnit unit, string name)
        {
            Unit = unit;
            Name = name;
        }

        /// <summary>
        /// The class does not override equality, so two instances match only when they are the same
        /// object. Code comparing a unit created elsewhere in the assembly should compare Unit or
        /// Name instead.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// The enum value is held alongside Name but is not read by UnitLocalizer, which uses only
        /// Name.
        /// </summary>
        public EngineeringUnit Unit { get; }
    }
}
