using System.Collections.Generic;
using System.Linq;

namespace Reliable.BusinessDomains.SystemObjectProperties.Units
{
    /// <summary>
    /// The states are held in their given order, duplicate labels included, so each index keeps its label.
    /// </summary>
    public class MultiStateUnit
    {
        protected internal MultiStateUnit(IList<string> states)
        {
            States = new List<string>(states);
        }

        public IList<string> States { get; }

        /// <summary>
        /// An index below 1 gives the first state. An index at or beyond the last position gives
        /// the last state. For example, with 3 states, index 7 gives the third state.
        /// </summary>
        public string GetStateKey(int index)
        {
            var statesArray = States.ToArray();
            return index < 1
                ? statesArray[0]
                : index >= (statesArray.Length - 1)
                    ? statesArray[statesArray.Length - 1]
                    : statesArray[index];
        }
    }
}
