using System.Collections.Generic;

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
            return index < 1
                ? States[0]
                : index >= (States.Count - 1)
                    ? States[States.Count - 1]
                    : States[index];
        }
    }
}
