namespace Reliable.BusinessDomains.SystemObjectProperties.Errors
{
    /// <summary>
    /// Holds one error as class and code, with the mnemonic and system it came from.
    /// </summary>
    public class BACnetError
    {
        public BACnetErrorClass ErrorClass { get; set; }
        public BACnetErrorCode ErrorCode { get; set; }
        public string Mnemonic { get; set; }
        public BACnetErrorSystem System { get; set; }
    }

    /// <summary>
    /// Interface used by the Error Message Localizer utility.  Implementations may either
    /// Read the database to provide localized error messages, or return the string messages
    /// </summary>
    public interface IErrorMessageLocalizer
    {
        /// <summary>
        /// Implementations turn an error object into display text; the mapping may be table driven
        /// or a plain string.
        /// </summary>
        string GetLocalizedErrorMessageForBACnetError(BACnetError errorObject);
    }
}
