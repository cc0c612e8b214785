using System.Collections.Generic;

namespace Reliable.BusinessDomains.SystemObjectProperties.ObjectValues
{
    /// <summary>
    /// Combines the object identification with the values to update.
    /// </summary>
    public interface ISystemObjectUpdate
    {
        IReferencedSystemObjectIdentity ObjectIdentity { get; }
        ISystemObjectUpdateValues Values { get; }
    }

    /// <summary>
    /// Encapsulates the values to set use in updates.
    /// </summary>
    public interface ISystemObjectUpdateValues
    {
        /// <summary>
        /// Value is passed as text; parsing to the object's type is left to the implementation.
        /// </summary>
        string Value { get; }
        /// <summary>
        /// Null leaves the auto/manual state unchanged.
        /// </summary>
        OverrideValue? AutoManualState { get; }
        int? TimedOverride { get; }
    }

    /// <summary>
    /// Combines the object identification with the applicable priority array index to relinquish.
    /// </summary>
    public interface ISystemObjectRelinquish
    {
        IReferencedSystemObjectIdentity ObjectIdentity { get; }

        /// <summary>
        /// A set, so each priority index is relinquished at most once per request.
        /// </summary>
        ISet<byte> RelinquishedIndexes { get; }
    }
}
