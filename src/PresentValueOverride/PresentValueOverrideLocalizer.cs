/*
 * Turns an override value into display text. It maps the value to a resource key, then asks the
 * injected localization manager for that key in the PresentValueOverride resource set. The
 * resource manager is static and shared by all instances. It is loaded from the assembly that
 * contains UnitLocalizer, so the resource file must be embedded in that assembly.
 */
using System.Resources;
using Reliable.BusinessDomains.SystemObjectProperties.Units;
using Reliable.CrossCuttingServices.ApplicationLocalization;

namespace Reliable.BusinessDomains.SystemObjectProperties.PresentValueOverride
{
    public class PresentValueOverrideLocalizer : IPresentValueOverrideLocalizer
    {
        /// <summary>
        /// The base name must match the embedded resource's full name, or lookups cannot find the
        /// resource set.
        /// </summary>
        private static readonly ResourceManager OverrideResources = new ResourceManager("Reliable.BusinessDomains.SystemObjectProperties.Resources.PresentValueOverride", typeof(UnitLocalizer).Assembly);

        /// <summary>
        /// Each key must match an entry name in the resource file.
        /// </summary>
        private const string AutomaticResourceKey = "Automatic";
        private const string ManualResourceKey = "Manual";
        private const string OverriddenResourceKey = "Overridden";
        private const string SwitchResourceKey = "Switch";
        private const string TimedResourceKey = "Timed";

        private readonly ILocalizationManager localizationManager;

        public PresentValueOverrideLocalizer(ILocalizationManager localizationManager)
        {
            this.localizationManager = localizationManager;
        }

        public string GetLocalizedNameForOverrideValue(OverrideValue overrideValue)
        {
            // Values outside the five named cases map to an empty key rather than throwing.
            var key = overrideValue switch
            {
                OverrideValue.Automatic => AutomaticResourceKey,
                OverrideValue.Manual => ManualResourceKey,
                OverrideValue.Timed => TimedResourceKey,
                OverrideValue.Switch => SwitchResourceKey,
                OverrideValue.Overridden => OverriddenResourceKey,
                _ => string.Empty
            };
            return this.localizationManager.GetResource(OverrideResources, key);
        }
    }
}
