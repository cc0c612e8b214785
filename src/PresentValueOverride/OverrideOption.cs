/*
 * Pairs one override value with a localizer, so the display name is looked up again on every read
 * of Name instead of being stored.
 */
namespace Reliable.BusinessDomains.SystemObjectProperties.PresentValueOverride
{
    public class OverrideOption : IOverrideOption
    {
        private readonly IPresentValueOverrideLocalizer localizer;

        /// <summary>
        /// Internal, so options are created inside this assembly, as
        /// PresentValueOverride.GetOptions does.
        /// </summary>
        internal OverrideOption(IPresentValueOverrideLocalizer localizer, OverrideValue value)
        {
            this.localizer = localizer;
            this.Value = value;
        }

        public string Name
        {
            get { return this.localizer.GetLocalizedNameForOverrideValue(this.Value); }
        }

        public OverrideValue Value { get; }
    }
}
