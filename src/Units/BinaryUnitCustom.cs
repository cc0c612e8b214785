/*
 * Builds binary units whose labels are either numbered defaults or taken from a list. Unlike the
 * fixed shared units, these can be relabeled later.
 */
using System.Collections.Generic;

namespace Reliable.BusinessDomains.SystemObjectProperties.Units
{
    public sealed class BinaryUnitCustom : BinaryUnit
    {
        private const string DefaultState1 = "Lo Custom";
        private const string DefaultState2 = "Hi Custom";

        /// <summary>
        /// Index 3 yields the labels "Lo Custom3" and "Hi Custom3", with the number appended as-is.
        /// </summary>
        private BinaryUnitCustom(int index) : base(
            state1: $"{DefaultState1}{index}",
            state2: $"{DefaultState2}{index}"
        )
        {
        }

        /// <summary>
        /// Only the first two entries are read. Extra entries are ignored, and a shorter list fails
        /// at indexing.
        /// </summary>
        private BinaryUnitCustom(IList<string> customUnits) : base(
            state1: customUnits[0],
            state2: customUnits[1]
        )
        {
        }

        public static BinaryUnitCustom GetCustomUnits(int index)
        {
            return new BinaryUnitCustom(index);
        }

        public static BinaryUnitCustom GetCustomUnits(IList<string> customUnits)
        {
            return new BinaryUnitCustom(customUnits);
        }

        public void SetCustomUnits(string state1, string state2)
        {
            SetBinaryStates(state1, state2);
        }
    }
}
