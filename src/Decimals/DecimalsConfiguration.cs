/*
 * Holds a list of integer decimal-point counts that starts empty rather than null.
 */
using System.Collections.Generic;

namespace Reliable.BusinessDomains.SystemObjectProperties.Decimals
{
    public class DecimalsConfiguration
    {
        public List<int> DecimalPoints { get; set; } = new List<int>();
    }
}
