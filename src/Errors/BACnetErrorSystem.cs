/*
 * Identifies an error system by numeric id and name, with equality comparing both fields, where
 * two null names count as equal.
 */
namespace Reliable.BusinessDomains.SystemObjectProperties.Errors
{
    public class BACnetErrorSystem
    {
        public int SystemId { get; set; }
        public string SystemName { get; set; }

        public bool Equals(BACnetErrorSystem system)
        {
            return SystemId == system.SystemId && string.Equals(SystemName, system.SystemName);
        }
    }
}
