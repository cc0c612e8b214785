/*
 * Adds a read-only owner id to the mnemonic-and-system-id identity.
 */
namespace Reliable.BusinessDomains.SystemObjectProperties
{
    public interface IReferencedSystemObjectIdentity : ISystemObjectIdentity
    {
        int OwnerId { get; }
    }
}
