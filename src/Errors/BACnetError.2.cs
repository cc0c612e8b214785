namespace Reliable.BusinessDomains.SystemObjectProperties.Errors
{
    /// <summary>
    /// Numeric values are part of the contract: codes are compared and stored as integers, so
    /// existing members must keep their values and new ones take unused numbers.
    /// </summary>
    public enum BACnetErrorCode
    {
        //BACnet Errors
        Other = 0,
        AuthenticationFailed = 1,
        ConfigInProgress = 2,
        DeviceBusy = 3,
        DynamicCreationNotSupported = 4,
        FileAccessDenied = 5,
        IncompatiableSecurity = 6,
        InconsistentParameters = 7,
        InconsistentSelection = 8,
        InvalidDatatype = 9,
        InvalidFileAccessMethod = 10,
        InvalidFileStartPosition = 11,
        InvalidOperatorName = 12,
        InvalidParameterDataType = 13,
        InvalidTimeStamp = 14,
        KeyGenerationError = 15,
        MissingRequiredParameter = 16,
        NoObjectsSpecifedType = 17,
        NoObjectSpace = 18,
        NoListElemSpace = 19,
        NoPropertySpace = 20,
        NoSessions = 21,
        PropertyNotList = 22,
        ObjectDeletionNotPermitted = 23,
        ObjectIdExists = 24,
        OperationalProblem = 25,
        PasswordFail = 26,
        ReadAccessDenied = 27,
        SecurityNotSupported = 28,
        ServiceRequestDenied = 29,
        ErrTimeout = 30,
        UnknownObject = 31,
        UnknownProperty = 32,
        Unknown = 33,
        UnknownVTClass = 34,
        UnknownVTSession = 35,
        UnsupportedObjectType = 36,
        ValueOutOfRange = 37,
        VtSessionClosed = 38,
        VtSessionTerminationFail = 39,
        WriteAccessDenied = 40,
        CharacterSetNotSupported = 41,
        InvalidArrayIndex = 42,
        SubscriptionFail = 43,
        NotCovProperty = 44,
        OptFunctionalityNoSupported = 45,
        InvalidConfigData = 46,
        DatatypeNotSupported = 47,
        DupName = 48,
        DupObjectId = 49,
        PropertyNotArray = 50,

        // App errors
        AbortBufferOverflow = 51,
        AbortInvalidApdu = 52,
        AbortPreemptedTask = 53,
        AbortSegmentationNotSupported = 54,
        AbortProprietary = 55,
        AbortOther = 56,
        InvalidTag = 57,
        NetworkDown = 58,
        RejectBufferOverflow = 59,
        RejectInconsistentParameters = 60,
        RejectInvalidParameterDataType = 61,
        RejectInvalidTag = 62,
        RejectMissingRequiredParameter = 63,
        RejectParameterOutOfRange = 64,
        RejectManyArguments = 65,
        RejectUndefinedEnum = 66,
        RejectUnrecognizedService = 67,
        RejectProprietary = 68,
        RejectOther = 69,
        DeviceNotFound = 70,
        UnknownRoute = 71,
        ValueNotInitialized = 72,

        // Amendment Four
        InvalidEventState = 73,
        NoAlarmConfigured = 74,
        LogBufferFull = 75,
        LoggedValuePurged = 76,
        NoPropertySpecified = 77,
        NotConfiguredForTriggeredLogging = 78,
        UnknownSubscription = 79,
        ParameterOutOfRange = 80,
        ListElementNotFound = 81,
        Busy = 82,
        CommunicationDisabled = 83,
        Success = 84,
        AccessDenied = 85,
        BadDestinationAddress = 86,
        BadDestinationDeviceId = 87,
        BadSignature = 88,
        BadSourceAddress = 89,
        BadTimeStamp = 90,
        CannotUseKey = 91,
        CannotVerifyMessageId = 92,
        CorrectKeyRevision = 93,
        DestinationDeviceIdRequired = 94,
        DuplicateMessage = 95,
        EncryptionNotConfigured = 96,
        EncryptionRequired = 97,
        IncorrectKey = 98,
        InvalidKeyData = 99,
        KeyUpdateInProgress = 100,
        MalformedMessage = 101,
        NotKeyServer = 102,
        SecurityNotConfigured = 103,
        SourceSecurityRequired = 104,
        TooManyKeys = 105,
        UnknownAuthenticationType = 106,
        UnknownKey = 107,
        UnknownKeyRevision = 108,
        UnknownSourceMessage = 109,
        NotRouterToDNet = 110,
        RouterBusy = 111,
        UnknownNetworkMessage = 112,
        MessageTooLong = 113,
        SecurityError = 114,
        AddressingError = 115,

        // BACnet/IP
        WriteBDTFailed = 116,
        ReadBDTFailed = 117,
        RegisterForeignDeviceFailed = 118,
        ReadFDTFailed = 119,
        DeleteFDTEntryFailed = 120,
        DistributedBroadcastFailed = 121,

        // More errors, not yet added to the standard
        UnknownFileSize = 122,
        AbortAPDUTooLong = 123,
        AbortApplicationExceededReplyTime = 124,
        AbortOutOfResources = 125,
        AbortTSMTimeout = 126,
        AbortWindowSizeOutOfRange = 127,
        FileFull = 128,
        InconsistentConfiguration = 129,
        InconsistentObjectType = 130,
        InternalError = 131,
        NotConfigured = 132,
        OutOfMemory = 133,
        ValueTooLong = 134,
        AbortInsufficientSecurity = 135,
        AbortSecurityError = 136,

        // Proprietary
        NoError = 256,
        NoResponse = 257,
        StaleValue = 258,
        CommPending = 259,
        FailedToBind = 260,

        // BRILALIN Proprietary
        StartBRILALINSpecific = 1024,
        BRILALINMissingRequiredParameter = 1025,
        BRILALINMulticastInit = 1026,
        BRILALINMulticastBadHeader = 1027,
        BRILALINDuplicateDeviceId = 1028,
        BRILALINNotLicensed = 1029,
        BRILALINPanelFileNameBlank = 1030,
    };

    /// <summary>
    /// Reject reasons keep their own numbering starting at 0, which differs from the matching
    /// Reject members of BACnetErrorCode (RejectBufferOverflow is 59 there, BufferOverflow is 1
    /// here), so convert by name, not by casting.
    /// </summary>
    public enum BACnetRejectCode
    {
        Other = 0,
        BufferOverflow = 1,
        InconsistentParameters = 2,
        InvalidParameterDataType = 3,
        InvalidTag = 4,
        MissingRequiredParameter = 5,
        ParameterOutOfRange = 6,
        ManyArguments = 7,
        UndefinedEnum = 8,
        UnrecognizedService = 9
    };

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
