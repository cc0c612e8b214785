/*
 * Identifies a system object by a read-only mnemonic and system id.
 */
namespace Reliable.BusinessDomains.SystemObjectProperties
{
    public interface ISystemObjectIdentity
    {
        string Mnemonic { get; }
        int SystemId { get; }
    }
}
