using System.Collections.Generic;
using Reliable.BusinessDomains.SystemObjectProperties.Units;

namespace Reliable.BusinessDomains.SystemObjectProperties.ObjectValues
{
    /// <summary>
    /// Returned values are not currently used
    /// This has been broken up into Update and Relinquish requests to prevent them from creating conflicting intentions
    /// Possiblly switch to where only 1 set of values may be returned that are then either Updated or Relinquished
    /// That would require further thought to ensure propper flow, and that UI's will handle fallout elegantly
    /// </summary>
    public interface IAnalogObjectPresentValue : ISystemObjectPresentValue
    {
        /// <summary>
        /// Units are already text here, not an enum, so callers display it as is.
        /// </summary>
        string Units { get; }
    }

    //// Used for PV's and Multi State display
    // NOTE: Because we're telling users to either use digital or multi state for specific uses,
    // we should have their editors specifically make it plain what those uses are
    public interface IDigitalObjectPresentValue : ISystemObjectPresentValue
    {
        /// <summary>
        /// DigitalStates holds one label per state for display.
        /// </summary>
        IList<string> DigitalStates { get; }
    }

    public interface IMultiStateObjectPresentValue : IDigitalObjectPresentValue
    {
        /// <summary>
        /// Multistate objects carry their state label set as a MultiStateUnit value.
        /// </summary>
        MultiStateUnit MultiStateUnit { get; }
    }

    public interface IBinaryObjectPresentValue : IDigitalObjectPresentValue
    {
        /// <summary>
        /// Binary objects carry their pair of state labels as a BinaryUnit value.
        /// </summary>
        BinaryUnit BinaryUnit { get; }
    }

    /// <summary>
    /// Returned values are not currently used
    /// This has been broken up into Update and Relinquish requests to prevent them from creating conflicting intentions
    /// Possiblly switch to where only 1 set of values may be returned that are then either Updated or Relinquished
    /// That would require further thought to ensure propper flow, and that UI's will handle fallout elegantly
    /// </summary>
    public interface IArrayObjectPresentValue : ISystemObjectEditableValue
    {
        /// <summary>
        /// These members hide the inherited ones with new; a caller holding the base interface type
        /// gets the base members, so implementations should return the same values through both.
        /// </summary>
        new EditType EditorType { get; }
        new string ErrorMessage { get; }
        new object Value { get; }
    }

    /// <summary>
    /// Returned values are not currently used
    /// This has been broken up into Update and Relinquish requests to prevent them from creating conflicting intentions
    /// Possiblly switch to where only 1 set of values may be returned that are then either Updated or Relinquished
    /// That would require further thought to ensure propper flow, and that UI's will handle fallout elegantly
    /// </summary>
    public interface ISystemObjectEditableValue : ISystemObjectIdentity
    {
        /// <summary>
        /// EditorType tells the UI which kind of editor to show for Value.
        /// </summary>
        EditType EditorType { get; }
        string ErrorMessage { get; }
        object Value { get; }
    }

    /// <summary>
    /// An enum that gives context to display types
    /// </summary>
    public enum EditType
    {
        /// <summary>
        /// Member order sets the underlying values from 0, so inserting a member shifts every later
        /// value.
        /// </summary>
        Number,
        Selector,
        TextField,
        TextBlob
    }
}
