/*
 * Checks that BACnetErrorSystem equality compares both fields: the same id with the same name is
 * equal, and the same id with a different name is not.
 */
using Reliable.BusinessDomains.SystemObjectProperties.Errors;
using Xunit;

namespace Reliable.BusinessDomains.SystemObjectProperties.Tests
{
    public class ErrorTests
    {
        [Theory]
        [InlineData(7, "North", true)]
        [InlineData(7, "South", false)]
        public void ErrorSystemEqualsByIdAndName(int id, string name, bool equal)
        {
            var system = new BACnetErrorSystem { SystemId = 7, SystemName = "North" };

            Assert.Equal(equal, system.Equals(new BACnetErrorSystem { SystemId = id, SystemName = name }));
        }
    }
}
