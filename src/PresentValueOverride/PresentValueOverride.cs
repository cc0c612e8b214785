/*
 * Defines fixed sets of override choices as three shared instances, each wrapping an ordered array
 * of values. GetOptions turns a set into option objects bound to a localizer supplied by the
 * caller.
 */
using System.Collections.Generic;
using System.Linq;

namespace Reliable.BusinessDomains.SystemObjectProperties.PresentValueOverride
{
    public class PresentValueOverride
    {
        public static readonly PresentValueOverride AutoManual = new PresentValueOverride(new[] {OverrideValue.Automatic, OverrideValue.Manual});
        public static readonly PresentValueOverride AutoManualTimed = new PresentValueOverride(new[] { OverrideValue.Automatic, OverrideValue.Manual, OverrideValue.Timed });
        public static readonly PresentValueOverride OverriddenSwitch = new PresentValueOverride(new[] { OverrideValue.Overridden, OverrideValue.Switch });

        private readonly OverrideValue[] valueOptions;

        /// <summary>
        /// Private, so the three static sets are the only instances.
        /// </summary>
        private PresentValueOverride(OverrideValue[] valueOptions)
        {
            this.valueOptions = valueOptions;
        }

        public ICollection<IOverrideOption> GetOptions(IPresentValueOverrideLocalizer localizer)
        {
            // Builds new option objects on each call, in array order: AutoManualTimed gives
            // Automatic, Manual, Timed. Their names are not resolved until read.
            return valueOptions.Select(value => (IOverrideOption)new OverrideOption(localizer, value)).ToList();
        }
    }
}
