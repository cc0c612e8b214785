/*
 * Parses each command-line mnemonic for its object type and property and reports whether it
 * supports values, then prints a sample analog unit, binary state labels, override option names
 * and an error message. The parser, the values provider and the three localizers are built once
 * before any output. The values provider is given the same parser that the loop calls directly,
 * and all three localizers share one LocalizationManager. With no arguments it prints a usage line
 * and returns 1; otherwise it returns 0.
 */
using System;
using System.Linq;
using Reliable.BusinessDomains.SystemObjectProperties.Errors;
using Reliable.BusinessDomains.SystemObjectProperties.MnemonicParsing;
using Reliable.BusinessDomains.SystemObjectProperties.PresentValueOverride;
using Reliable.BusinessDomains.SystemObjectProperties.Units;
using Reliable.BusinessDomains.SystemObjectProperties.ValueReading;
using Reliable.CrossCuttingServices.ApplicationLocalization;

namespace Reliable.BusinessDomains.SystemObjectProperties.Example
{
    /// <summary>
    /// Puts the library's classes together as a caller would, handing in the stub's localization manager.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // This check must come first, because the error built below reads args[0].
            if (args.Length == 0)
            {
                Console.WriteLine("usage: dotnet run --project example -- MNEMONIC [MNEMONIC...]");
                return 1;
            }

            var localizationManager = new LocalizationManager();
            var parser = new MnemonicParser();
            var valuesProvider = new ObjectSupportsValuesProvider(parser);
            var unitLocalizer = new UnitLocalizer(localizationManager);
            var overrideLocalizer = new PresentValueOverrideLocalizer(localizationManager);
            var errorLocalizer = new ErrorMessageLocalizer(localizationManager);

            foreach (var mnemonic in args)
            {
                // A mnemonic with no digits after its last colon, such as AI1:PV, has a null
                // property, and interpolation prints that as empty text.
                Console.WriteLine($"{mnemonic}: type {parser.ExtractObjectTypeFromMnemonic(mnemonic)}, property {parser.ExtractObjectPropertyFromMnemonic(mnemonic)}, supports values {valuesProvider.ObjectSupportsValues(mnemonic)}");
            }

            Console.WriteLine($"Celsius: {unitLocalizer.GetLocalizeAnalogUnit(AnalogUnit.Celsius)}");
            Console.WriteLine($"OffOn: {string.Join(", ", unitLocalizer.GetLocalizedBinaryUnits(BinaryUnitDefined.OffOn))}");
            // Inside this namespace the bare name PresentValueOverride means the sibling
            // namespace, so the type is written with its namespace prefix.
            Console.WriteLine($"AutoManualTimed: {string.Join(", ", PresentValueOverride.PresentValueOverride.AutoManualTimed.GetOptions(overrideLocalizer).Select(option => option.Name))}");
            // The error takes the first argument as its mnemonic, so the input AI1 should print as
            // "Plant AI1: Device busy".
            var error = new BACnetError
            {
                ErrorClass = BACnetErrorClass.Device,
                ErrorCode = BACnetErrorCode.DeviceBusy,
                Mnemonic = args[0],
                System = new BACnetErrorSystem { SystemId = 1, SystemName = "Plant" }
            };
            Console.WriteLine($"Error: {errorLocalizer.GetLocalizedErrorMessageForBACnetError(error)}");
            return 0;
        }
    }
}
