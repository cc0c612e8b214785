using System.Collections.Generic;

namespace Reliable.BusinessDomains.SystemObjectProperties.Units
{
    /// <summary>
    /// BACnet engineering units to be used by the BACnet services to tell what type
    /// of data is being sent/received.
    /// </summary>
    public enum EngineeringUnit
    {
        /// <summary>
        /// Numbers match protocol unit identifiers and are not contiguous; values from 1026 up are
        /// outside the standard range, so do not assume a dense range.
        /// </summary>
        Empty = 0,
        MilliAmperes = 2,
        Amperes = 3,
        Ohms = 4,
        Volts = 5,
        KiloVolts = 6,
        KiloWattHours = 19,
        BritishThermalUnit = 20,
        Hertz = 27,
        PercentRelativeHumidity = 29,
        Millimeter = 30,
        Inches = 32,
        WattsPerSquareMeter = 35,
        Lux = 37,
        Watts = 47,
        KiloWatt = 48,
        Pascal = 53,
        KiloPascal = 54,
        PoundsPerSquareInch = 56,
        InchesOfWaterColumn = 58,
        Celsius = 62,
        Fahrenheit = 64,
        Days = 70,
        Hours = 71,
        Minutes = 72,
        Seconds = 73,
        KilometersPerHour = 75,
        FeetPerMinute = 77,
        MilesPerHour = 78,
        CubicFeet = 79,
        Liter = 82,
        Gallon = 83,
        CubicFeetPerMinute = 84,
        GallonPerMinute = 86,
        LiterPerSecond = 87,
        PartsPerMillion = 96,
        PartsPerBillion = 97,
        Percent = 98,
        PartsPerMin = 100,
        Centimeters = 118,
        CubicMeterPerHour = 135,
        CubicFeetPerHour = 191,
        GallonPerHour = 192,
        /// <summary>
        /// Time and the custom units share the 1024-plus range with PulseCounts, PercentOpen and
        /// GigaJoules.
        /// </summary>
        Time = 1026,
        Custom1 = 1028,
        Custom2 = 1029,
        Custom3 = 1030,
        Custom4 = 1031,
        Custom5 = 1032,
        Custom6 = 1033,
        Custom7 = 1034,
        Custom8 = 1035,
        PulseCounts = 1036,
        PercentOpen = 1037,

        GigaJoules = 1040
    }

    /// <summary>
    /// Interface used by the BACnet Unit utilities. Implementations may either
    /// read the database for unit values, or return the strings that represent the enum values.
    /// </summary>
    public interface IUnitLocalizer
    {
        /// <summary>
        /// Analog units map to one string, while binary and multistate units map to a list of state
        /// labels.
        /// </summary>
        string GetLocalizeAnalogUnit(AnalogUnit unit);
        IList<string> GetLocalizedBinaryUnits(BinaryUnit units);
        IList<string> GetLocalizedMultiStateUnits(MultiStateUnit units);
        /// <summary>
        /// Takes a state string and returns its localized form.
        /// </summary>
        string GetLocalizedDigitalState(string state);
    }
}
