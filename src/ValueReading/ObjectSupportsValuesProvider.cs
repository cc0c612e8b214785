/*
 * Answers whether a system object holds values by taking the object type from its mnemonic through
 * the injected parser. It then checks that type against a fixed set of type codes.
 */
using System.Collections.Generic;
using Reliable.BusinessDomains.SystemObjectProperties.MnemonicParsing;

namespace Reliable.BusinessDomains.SystemObjectProperties.ValueReading
{
    public class ObjectSupportsValuesProvider : IObjectSupportsValuesProvider
    {
        private readonly IMnemonicParser mnemonicParser;

        public ObjectSupportsValuesProvider(IMnemonicParser objectTypeExtractor)
        {
            this.mnemonicParser = objectTypeExtractor;
        }

        public bool ObjectSupportsValues(string mnemonic)
        {
            var baseObjectType = mnemonicParser.ExtractObjectTypeFromMnemonic(mnemonic);
            return SystemObjectsWithValues.Contains(baseObjectType);
        }

        /// <summary>
        /// The set uses the default ordinal, case-sensitive comparison, so only exact uppercase
        /// codes such as "BO" match. A null type returns false.
        /// </summary>
        private readonly static HashSet<string> SystemObjectsWithValues = new HashSet<string>
        {
                "AI", "AO", "AS", "AY", "AV",
                "BI", "BO", "BV", "BLO",
                "CAL", "CON",
                "IN", "OUT", "LOOP",
                "MI", "MO", "MV",
                "SCHED", "WS",
                "VAR"
        };
    }

}
