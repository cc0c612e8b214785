/*
 * Pulls two parts out of a mnemonic string using shared static regexes: the numeric property after
 * a colon and the object-type letters; each method returns null when its pattern does not match.
 */
using System.Text.RegularExpressions;

namespace Reliable.BusinessDomains.SystemObjectProperties.MnemonicParsing
{
    public sealed class MnemonicParser : IMnemonicParser
    {

        /// <summary>
        /// Digits after the last colon, anchored at the end: "AV3:85" yields "85", while "AV3:85x"
        /// yields null.
        /// </summary>
        private static readonly Regex ExtractObjectPropertyRe = new Regex(@":(?<Property>\d+)$");
        /// <summary>
        /// Skips an optional leading number, or a number, optional dash, a or b in either case and
        /// a number, then captures the first run of non-digits: "12AV3" yields "AV".
        /// </summary>
        private static readonly Regex ExtractObjectTypeMnemonicRe = new Regex(@"^(?:(?:\d+-?(?:a|b)\d+)|\d+)?(?<ObjectTypeMne>\D+)(\d*)",RegexOptions.IgnoreCase);

        public string ExtractObjectPropertyFromMnemonic(string mnemonic)
        {
            var match = ExtractObjectPropertyRe.Match(mnemonic);
            if (!match.Success) return null;
            return match.Groups["Property"].Value;
        }

        public string ExtractObjectTypeFromMnemonic(string mnemonic)
        {
            var match = ExtractObjectTypeMnemonicRe.Match(mnemonic);
            if (!match.Success) return null;
            return match.Groups["ObjectTypeMne"].Value;
        }
    }
}
