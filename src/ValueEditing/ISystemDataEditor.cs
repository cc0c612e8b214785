using System;
using System.Threading;
using System.Threading.Tasks;
using Reliable.BusinessDomains.SystemObjectProperties.ObjectValues;

namespace Reliable.BusinessDomains.SystemObjectProperties.ValueEditing
{
    /// <summary>
    /// Every operation is asynchronous and cancellable, and returns the resulting editable value.
    /// </summary>
    public interface ISystemDataEditor
    {
        /// <summary>
        /// Get the editable value of a system object. For Point mnemonics, this will also handle getting null mnemonics
        /// by making a trip back to the machine itself to retrieve the latest values.
        /// </summary>
        /// <param name="objectIdentfier">The object to edit</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ISystemObjectEditableValue> GetEditableValues(IReferencedSystemObjectIdentity objectIdentfier,
            CancellationToken cancellationToken);
        /// <summary>
        /// Issues a commands to update the object. This can be limited to update simply a value, an override state or priority, or 
        /// all in a single request.
        /// </summary>
        /// <param name="pointUpdate">The parameters of the object to update.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ISystemObjectEditableValue> UpdateSystemObject(ISystemObjectUpdate pointUpdate,
            CancellationToken cancellationToken);

        /// <summary>
        /// Releases the priority slots named in the request.
        /// </summary>
        Task<ISystemObjectEditableValue> RelinquishSystemObject(ISystemObjectRelinquish pointUpdate,
            CancellationToken cancellationToken);
    }
    
    /// <summary>
    /// Indicates what fields to change when updating points.
    /// </summary>
    [Flags]
    public enum PRPointChangeBits
    {
        ChangedTimedOverride = 1 << 0,
        ChangedPresentValue = 1 << 1,
        ChangedAutoManual = 1 << 2,
        ChangedAllFields = 1 << 3,
        ChangedPriorityArray = 1 << 4,
    }
}
