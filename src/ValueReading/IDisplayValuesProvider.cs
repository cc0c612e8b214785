using System;

namespace Reliable.BusinessDomains.SystemObjectProperties.ValueReading
{
    public interface IDisplayValuesProvider
    {
        /// <summary>
        /// Two lookups: by identity, or by system id plus mnemonic.
        /// </summary>
        IDisplayValue GetObjectsDisplayValue(ISystemObjectIdentity systemObject);
        IDisplayValue GetObjectsDisplayValue(int systemId, string mnemonic);
        /// <summary>
        /// LastUpdated tells callers how fresh the cached values are.
        /// </summary>
        DateTime LastUpdated { get; }
    }

    public interface IObjectSupportsValuesProvider
    {
        /// <summary>
        /// Answers whether the given mnemonic has a value to read.
        /// </summary>
        bool ObjectSupportsValues(string mnemonic);
    }

    /// <summary>
    /// Contains all data needed to properly layout a display value for views
    /// </summary>
    public interface IDisplayValue
    {
        /// <summary>
        /// Error message to display
        /// </summary>
        string ErrorMessage { get; }

        /// <summary>
        /// Is the value loaded an analog
        /// </summary>
        bool IsAnalog { get; }

        /// <summary>
        /// Gets the security level of this display value. If null, it will still read from a value provider.
        /// </summary>
        int? Security { get; }

        /// <summary>
        /// Multi state value to display
        /// </summary>
        string MSString { get; }

        /// <summary>
        /// Units to display
        /// </summary>
        string Units { get; }

        /// <summary>
        /// Value to display
        /// </summary>
        object Value { get; }
        /// <summary>
        /// InManual reports whether the object is under manual control.
        /// </summary>
        bool InManual { get; }
    }
}
