/*
 * Declares a contract for extracting the object type and object property parts from a mnemonic
 * string.
 */
namespace Reliable.BusinessDomains.SystemObjectProperties.MnemonicParsing
{
    public interface IMnemonicParser
    {
        string ExtractObjectPropertyFromMnemonic(string mnemonic);

        string ExtractObjectTypeFromMnemonic(string mnemonic);
    }
}
