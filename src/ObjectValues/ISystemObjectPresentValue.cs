using System.Collections.Generic;
using Reliable.BusinessDomains.SystemObjectProperties.PresentValueOverride;

namespace Reliable.BusinessDomains.SystemObjectProperties.ObjectValues
{
    /// <summary>
    /// Represents a the data required to display the Present Value of an object, in analog, digital,
    /// or multistate form.
    /// </summary>
    public interface ISystemObjectPresentValue : ISystemObjectEditableValue
    {
        /// <summary>
        /// Items are typed as object because slots may hold values of differing types or be empty.
        /// </summary>
        IReadOnlyCollection<object> PriorityArray { get; }

        ICollection<IOverrideOption> OverrideOptions { get; }
        /// <summary>
        /// Null means no override state is reported.
        /// </summary>
        OverrideValue? OverrideValue { get; }
        /// <summary>
        /// Null means no timed override is set.
        /// </summary>
        int? TimedOverride { get; }
    }
}
