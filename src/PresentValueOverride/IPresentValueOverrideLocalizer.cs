namespace Reliable.BusinessDomains.SystemObjectProperties.PresentValueOverride
{
    /// <summary>
    /// Interface used by the Present Value Override utilities. Implementations may either
    /// read overrides from the database, or return the values provided to the user.
    /// </summary>
    public interface IPresentValueOverrideLocalizer
    {
        /// <summary>
        /// Returns the display name for one override value.
        /// </summary>
        string GetLocalizedNameForOverrideValue(OverrideValue overrideValue);
    }

    /// <summary>
    /// Encapsulates the name for a specific override option to display, and the value
    /// to use if that option is chosen.
    /// </summary>
    public interface IOverrideOption
    {
        /// <summary>
        /// Name is what is shown; Value is what gets sent when the option is chosen.
        /// </summary>
        string Name { get; }
        OverrideValue Value { get; }
    }
}
