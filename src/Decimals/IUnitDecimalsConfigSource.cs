/*
 * Contract for loading one site's per-unit decimal counts; UnitDecimals treats a null result as
 * meaning the site has no configuration.
 */
using System.Collections.Generic;
using Reliable.BusinessDomains.SystemObjectProperties.Units;

namespace Reliable.BusinessDomains.SystemObjectProperties.Decimals
{
    public interface IUnitDecimalsConfigSource
    {
        IDictionary<EngineeringUnit, int> GetDecimalsConfig(int siteId);
    }
}
