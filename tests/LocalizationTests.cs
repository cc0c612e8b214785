/*
 * Checks the text that the unit, override and error localizers produce through a working
 * LocalizationManager. The alias is needed because the type PresentValueOverride has the same name
 * as its namespace.
 */
using System.Linq;
using Reliable.BusinessDomains.SystemObjectProperties.Errors;
using Reliable.BusinessDomains.SystemObjectProperties.PresentValueOverride;
using Reliable.BusinessDomains.SystemObjectProperties.Units;
using Reliable.CrossCuttingServices.ApplicationLocalization;
using Xunit;
using Overrides = Reliable.BusinessDomains.SystemObjectProperties.PresentValueOverride.PresentValueOverride;

namespace Reliable.BusinessDomains.SystemObjectProperties.Tests
{
    public class LocalizationTests
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so every test gets its own manager.
        /// </summary>
        private readonly LocalizationManager localizationManager = new LocalizationManager();

        [Fact]
        public void UnitLocalizerNamesUnitsAndLabelsInOrder()
        {
            var localizer = new UnitLocalizer(localizationManager);

            // An analog unit gives its symbol, not its name.
            Assert.Equal("°C", localizer.GetLocalizeAnalogUnit(AnalogUnit.Celsius));
            Assert.Equal(new[] { "Off", "On" }, localizer.GetLocalizedBinaryUnits(BinaryUnitDefined.OffOn));
            Assert.Equal(new[] { "Off", "Low", "Medium", "High" }, localizer.GetLocalizedMultiStateUnits(MultiStateUnitDefined.OffLowMediumHigh));
            // Custom labels have no resource entries, so the manager returns them unchanged and in
            // the order given.
            Assert.Equal(new[] { "Fan", "Pump" }, localizer.GetLocalizedMultiStateUnits(new MultiStateUnitCustom(new[] { "Fan", "Pump" })));
        }

        [Fact]
        public void OverrideOptionsCarryValueAndNameInOrder()
        {
            var localizer = new PresentValueOverrideLocalizer(localizationManager);

            var options = Overrides.AutoManualTimed.GetOptions(localizer);
            // Each option pairs an OverrideValue with its localized name, and the order is fixed
            // at Automatic, Manual, Timed.
            Assert.Equal(new[] { OverrideValue.Automatic, OverrideValue.Manual, OverrideValue.Timed }, options.Select(option => option.Value));
            Assert.Equal(new[] { "Automatic", "Manual", "Timed" }, options.Select(option => option.Name));
            Assert.Equal(new[] { "Overridden", "Switch" }, Overrides.OverriddenSwitch.GetOptions(localizer).Select(option => option.Name));
        }

        /// <summary>
        /// A message has the form "SystemName Mnemonic: text". The error class picks the table that
        /// the code is read from, so code 3 under Device is "Device busy". Reject and Abort texts
        /// carry a prefix. Abort code 67 drops the system name, and code 69 reads as "Rejected:
        /// other". A code not in the table falls back to naming its class and number.
        /// </summary>
        [Theory]
        [InlineData(BACnetErrorClass.Device, 3, "North AI1: Device busy")]
        [InlineData(BACnetErrorClass.Property, 32, "North AI1: Unknown property")]
        [InlineData(BACnetErrorClass.Reject, 1, "North AI1: Rejected: buffer overflow")]
        [InlineData(BACnetErrorClass.Abort, 64, "North AI1: Aborted: transaction timed out")]
        [InlineData(BACnetErrorClass.Abort, 67, "AI1: System not connected")]
        [InlineData(BACnetErrorClass.Abort, 69, "North AI1: Rejected: other")]
        [InlineData(BACnetErrorClass.Device, 500, "North AI1: Unknown error: class Device, code 500")]
        public void ErrorMessageReadsTheTableOfItsClass(BACnetErrorClass errorClass, int code, string message)
        {
            var error = new BACnetError
            {
                ErrorClass = errorClass,
                ErrorCode = (BACnetErrorCode)code,
                Mnemonic = "AI1",
                System = new BACnetErrorSystem { SystemId = 7, SystemName = "North" }
            };

            Assert.Equal(message, new ErrorMessageLocalizer(localizationManager).GetLocalizedErrorMessageForBACnetError(error));
        }
    }
}
