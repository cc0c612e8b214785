/*
 * Multi-state unit whose labels only assembly code can supply, through the internal constructor.
 */
using System.Collections.Generic;

namespace Reliable.BusinessDomains.SystemObjectProperties.Units
{
    public sealed class MultiStateUnitThirdParty : MultiStateUnit
    {
        internal MultiStateUnitThirdParty(IList<string> states) : base(states)
        {
        }
    }
}
