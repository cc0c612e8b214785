using System;

namespace Reliable.BusinessDomains.SystemObjectProperties.Errors
{
    [Serializable]
    public enum BACnetErrorClass
    {
        Device,
        Error,
        Property,
        Resources,
        Security,
        VirtualTerminal,
        Communication,

        // ReSharper disable InconsistentNaming
        Succcess = 0x40,
        Reject = 0x41,
        Abort = 0x42,
        Complex = 0x43
        // ReSharper restore InconsistentNaming
    }

    /// <summary>
    /// Values 0 to 4 come first, then numbering restarts at 0x40. DeviceNotFound is 65 and
    /// MultiCastInitSuccess is 70.
    /// </summary>
    public enum BACnetAbortCode
    {
        Other,

        // APDU is segmented. Transmit buffer is overflowing. The sending application produces data faster than the device can transmit it. The sending application waits for the transmission of a buffer to be complete and then produce more data. No customer action required.
        BufferOverflow,

        // APDU is received in a state that is inconsistent with the application protocol state machine. A request or response is received while the device is waiting for a response (server mode only)
        InvalidAPDUInThisState,

        // APDU was received but is being withdrawn because higher priority information is being sent.
        PreemptedByHigherPriorityTask,

        //Segmented response is accepted, segmentation is not supported.
        //EX: Windows or Client does not accept a segmented response, but the server does not support segmentation, or the window size exceed the maximum allowed window size.
        SegmentationNotSupported,

        //Transaction State Machine timeout.
        //The normal interpretation of the events surrounding a TSMTimer reset are:
        //A request has been 'accepted' by the lower layers (confirmed service) or has been sent (unconfirmed request)
        //Additional APDUs have been 'accepted' by the lower layers
        //A segment has been received
        TsmTimeout = 0x40,

        // Send failed because device could not be found.
        // can not get the IP address. invokeID is present. Failure when converting the IP address to string or byte array
        DeviceNotFound,

        // Received response with error class = ReportingApplication.ErrClassAbortApplicationRequested, error code = Remote abort requested.
        ApplicationRequested,//-- Device not set up,

        /// <summary>
        /// Maps to the "SystemNotConnected" message key.
        /// </summary>
        SystemNotConnected,

        // Request: to respond to Read Property Multiple request is not found.  till the request is found in the queue the response processor will wait
        MalformedResponse,//-- Software error awaiting information for invokeID
        /// <summary>
        /// Has no entry in the Abort key table, so its message comes from the general error table
        /// by numeric value.
        /// </summary>
        RCCNoActionTaken,
        MultiCastInitSuccess//init the multicast server succeeded so future requests can go to Private APIs
    }

    /// <summary>
    /// Values run from 0 to 9 in the order listed. The localizer casts raw error codes to this
    /// type, so reordering changes which message is shown.
    /// </summary>
    public enum BACnetRejectCode
    {
        // Other Unknown problems that does not fit into any other categories
        Other,

        // Sending device is transmitting information faster than the receiver can process and device has nowhere to buffer
        // the data. Application generates the request faster than the protocol can send it. Can be resolved by waiting until
        // the response is received, and then sending the next request. The protocol can only send one request at a time; larger
        // requests may have to be segmented.
        BufferOverflow,

        // When the number of parameters produced by BACnet conditional encoding logic is unexpected or the parameters do not
        // match the packet length. There may be a malformed packet, or the program logic is not validating data lengths correctly.
        InconsistentParameters,

        // When a parameter fails BACnet conditional encoding such as there is a tag mismatch The data type value does not match
        // with the required data type identified by the Application Layer.
        InvalidParameterDataType,

        // Lead or Closing tag is of wrong type or missing Txbuffer contains invalid tag. there may be nothing wrong, you just did
        // not find a complete response packet.
        InvalidTag,

        // Request is missing a required parameter.
        MissingRequiredParameter,

        // One or more service parameters are of a correct data type, but out of range,
        // e.g. the Set Invocation Habitability service with an invalid time interval value
        // Value in range of choice is out of range
        ParameterOutOfRange,

        // No response was received, or the response does not contain the number of values expected. Check to be sure
        // that the object supports the requested properties, and that network communication is working correctly.
        ManyArguments,

        // The enumeration value is not defined in this version of BACnet and cannot be parsed by the device desiring to respond.
        // Return the unknown enum back to the recipient.
        UndefinedEnum,

        // The requested APDU type or unconfirmed service was not found by this device.
        UnrecognizedService
    }


    /// <summary>
    /// Standard BACnet error messages from ASHRAE specification.
    /// Error messages are grouped by Class, see BACnetErrorClass for
    /// the group each code is located with. The error code for one class
    /// could contain the same number for another class, so beware on switch
    /// statements and one dimensional lists!
    /// </summary>
    /// <remarks>When this is changing, update BACnetIpError.cs</remarks>
    // ReSharper disable once InconsistentNaming
    public enum BACnetErrorCode
    {
        #pragma warning disable 1591
        /// <summary>
        /// Values run in sequence from 0. Inserting or reordering members shifts every later value
        /// and changes which message each code gets.
        /// </summary>
        Other = 0,
        AuthenticationFailed,
        ConfigInProgress,
        DeviceBusy,
        DynamicCreationNotSupported,
        FileAccessDenied,
        IncompatiableSecurity,
        InconsistentParameters,
        InconsistentSelection,
        InvalidDatatype,
        InvalidFileAccessMethod,
        InvalidFileStartPosition,
        InvalidOperatorName,
        InvalidParameterDataType,
        InvalidTimeStamp,
        KeyGenerationError,
        MissingRequiredParameter,
        NoObjectsSpecifedType,
        NoObjectSpace,
        NoListElemSpace,
        NoPropertySpace,
        NoSessions,
        PropertyNotList,
        ObjectDeletionNotPermitted,
        ObjectIdExists,
        OperationalProblem,
        PasswordFail,
        ReadAccessDenied,
        SecurityNotSupported,
        ServiceRequestDenied,
        ErrTimeout,
        UnknownObject,
        UnknownProperty,
        Unknown,
        UnknownVTClass,
        UnknownVTSession,
        UnsupportedObjectType,
        ValueOutOfRange,
        VtSessionClosed,
        VtSessionTerminationFail,
        WriteAccessDenied,
        CharacterSetNotSupported,
        InvalidArrayIndex,
        SubscriptionFail,
        NotCovProperty,
        OptFunctionalityNoSupported,
        InvalidConfigData,
        DatatypeNotSupported,
        DupName,
        DupObjectId,
        PropertyNotArray,
        AbortBufferOverflow,
        AbortInvalidApdu,
        AbortPreemptedTask,
        AbortSegmentationNotSupported,
        AbortProprietary,
        AbortOther,
        InvalidTag,
        NetworkDown,
        RejectBufferOverflow,
        RejectInconsistentParameters,
        RejectInvalidParameterDataType,
        RejectInvalidTag,
        RejectMissingRequiredParameter,
        RejectParameterOutOfRange,
        RejectManyArguments,
        RejectUndefinedEnum,
        RejectUnrecognizedService,
        RejectProprietary,
        RejectOther,
        DeviceNotFound,
        UnknownRoute,
        ValueNotInitialized,
        InvalidEventState,
        NoAlarmConfigured,
        LogBufferFull,
        LoggedValuePurged,
        NoPropertySpecified,
        NotConfiguredForTriggeredLogging,
        UnknownSubscription,
        ParameterOutOfRange,
        ListElementNotFound,
        Busy,
        CommunicationDisabled,
        Success,
        AccessDenied,
        BadDestinationAddress,
        BadDestinationDeviceId,
        BadSignature,
        BadSourceAddress,
        BadTimeStamp,
        CannotUseKey,
        CannotVerifyMessageId,
        CorrectKeyRevision,
        DestinationDeviceIdRequired,
        DuplicateMessage,
        EncryptionNotConfigured,
        EncryptionRequired,
        IncorrectKey,
        InvalidKeyData,
        KeyUpdateInProgress,
        MalformedMessage,
        NotKeyServer,
        SecurityNotConfigured,
        SourceSecurityRequired,
        TooManyKeys,
        UnknownAuthenticationType,
        UnknownKey,
        UnknownKeyRevision,
        UnknownSourceMessage,
        NotRouterToDNet,
        RouterBusy,
        UnknownNetworkMessage,
        MessageTooLong,
        SecurityError,
        AddressingError,
        WriteBDTFailed,
        ReadBDTFailed,
        RegisterForeignDeviceFailed,
        ReadFDTFailed,
        DeleteFDTEntryFailed,
        DistributedBroadcastFailed,
        UnknownFileSize,
        AbortAPDUTooLong,
        AbortApplicationExceededReplyTime,
        AbortOutOfResources,
        AbortTSMTimeout,
        AbortWindowSizeOutOfRange,
        FileFull,
        InconsistentConfiguration,
        InconsistentObjectType,
        InternalError,
        NotConfigured,
        OutOfMemory,
        ValueTooLong,
        AbortInsufficientSecurity,
        AbortSecurityError,
        NoError,
        NoResponse,
        StaleValue,
        CommPending,
        FailedToBind,
        /// <summary>
        /// Members from here on are numbered after the standard codes above, in sequence.
        /// </summary>
        StartRCCSpecific,
        RCCMissingRequiredParameter,
        RCCMulticastInit,
        RCCMulticastBadHeader,
        RCCDuplicateDeviceId,
        RCCNotLicensed,
        RCCPanelFileNameBlank,
        #pragma warning restore 1591
    }
}
