/*
 * Holds a two-label state pair that subclasses fill through the protected setter. The constructor
 * calls the same setter, so a subclass can replace both labels later.
 */
namespace Reliable.BusinessDomains.SystemObjectProperties.Units
{
    public abstract class BinaryUnit
    {
        private (string state1, string state2) states;

        protected internal BinaryUnit(string state1, string state2)
        {
            SetBinaryStates(state1, state2);
        }

        public string State1
        {
            get { return states.state1; }
        }

        public string State2
        {
            get { return states.state2; }
        }

        public (string state1, string state2) GetBinaryStates()
        {
            return states;
        }

        /// <summary>
        /// Any index below 1 picks State1 and any other index picks State2: -2 and 0 give State1,
        /// while 1 and 7 give State2.
        /// </summary>
        public string GetStateKey(int index)
        {
            return index < 1
                ? State1
                : State2;
        }

        protected internal void SetBinaryStates(string state1, string state2)
        {
            states = (state1: state1, state2: state2);
        }
    }
}
