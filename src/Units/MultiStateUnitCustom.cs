/*
 * Creates multi-state units from caller labels, falling back to eight generic labels when none are
 * supplied.
 */
using System.Collections.Generic;
using System.Linq;

namespace Reliable.BusinessDomains.SystemObjectProperties.Units
{
    public sealed class MultiStateUnitCustom : MultiStateUnit
    {
        public MultiStateUnitCustom() : base(GetCustomStates())
        {
        }

        public MultiStateUnitCustom(IList<string> customStates) : base(GetCustomStates(customStates))
        {
        }

        /// <summary>
        /// Null and an empty list both select the defaults "State1" to "State8". A non-empty list
        /// is passed through and copied by the base constructor, so later changes to it do not
        /// reach the unit.
        /// </summary>
        private static IList<string> GetCustomStates(IList<string> customStates = null)
        {
            return customStates != null && customStates.Any()
                ? customStates
                : new List<string>
                {
                    "State1",
                    "State2",
                    "State3",
                    "State4",
                    "State5",
                    "State6",
                    "State7",
                    "State8"
                };
        }
    }
}
