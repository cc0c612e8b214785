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
}
