/*
 * Checks how mnemonics are split. The object type is the upper-case run after a leading part, the
 * property is the digits after the last colon, and only listed upper-case types support values.
 */
using Reliable.BusinessDomains.SystemObjectProperties.MnemonicParsing;
using Reliable.BusinessDomains.SystemObjectProperties.ValueReading;
using Xunit;

namespace Reliable.BusinessDomains.SystemObjectProperties.Tests
{
    public class MnemonicTests
    {
        private readonly MnemonicParser parser = new MnemonicParser();

        /// <summary>
        /// The leading part may mix digits and lower-case letters, so 1a2BV5 gives BV.
        /// </summary>
        [Theory]
        [InlineData("AI1", "AI")]
        [InlineData("12AO3", "AO")]
        [InlineData("1a2BV5", "BV")]
        public void ObjectTypeSkipsLeadingNumberPart(string mnemonic, string objectType)
        {
            Assert.Equal(objectType, parser.ExtractObjectTypeFromMnemonic(mnemonic));
        }

        /// <summary>
        /// Only the segment after the last colon counts, so AI1:7:85 gives 85. A missing colon or a
        /// non-digit segment gives null.
        /// </summary>
        [Theory]
        [InlineData("AI1:85", "85")]
        [InlineData("AI1:7:85", "85")]
        [InlineData("AI1", null)]
        [InlineData("AI1:PV", null)]
        public void PropertyIsDigitsAfterLastColon(string mnemonic, string property)
        {
            Assert.Equal(property, parser.ExtractObjectPropertyFromMnemonic(mnemonic));
        }

        /// <summary>
        /// XYZ is not a listed type. The lower-case ai is not matched to AI.
        /// </summary>
        [Theory]
        [InlineData("12AO3:85", true)]
        [InlineData("XYZ1", false)]
        [InlineData("ai1", false)]
        public void ObjectSupportsValuesOnlyForListedUpperCaseTypes(string mnemonic, bool supported)
        {
            var provider = new ObjectSupportsValuesProvider(parser);

            Assert.Equal(supported, provider.ObjectSupportsValues(mnemonic));
        }
    }
}
