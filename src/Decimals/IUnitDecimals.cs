/*
 * Contract for getting how many decimals to display for an analog unit at a site.
 */
using Reliable.BusinessDomains.SystemObjectProperties.Units;

namespace Reliable.BusinessDomains.SystemObjectProperties.Decimals
{
    public interface IUnitDecimals
    {
        int GetNumberOfDisplayDecimalsForUnit (int siteId, AnalogUnit analogUnit);
    }
}
