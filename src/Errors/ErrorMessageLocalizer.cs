/*
 * Builds a localized, formatted message for a BACnet error object. A resource key is chosen for
 * the error's code. For the Reject and Abort classes, the numeric code is first read as the
 * class's own enum and looked up in that class's map, with the general error-code map as fallback.
 * Every other class uses the general map only. Format arguments are then gathered in order (system
 * name, mnemonic, then the code's text or an unknown-code text) and passed to a format string. All
 * strings come through the localization manager from a single ResourceManager. The
 * SystemNotConnected abort uses another format that omits the system name.
 */
using Reliable.CrossCuttingServices.ApplicationLocalization;
using System.Collections.Generic;
using System.Resources;
using Reliable.BusinessDomains.SystemObjectProperties.Units;

namespace Reliable.BusinessDomains.SystemObjectProperties.Errors
{
    public class ErrorMessageLocalizer : IErrorMessageLocalizer
    {
        /// <summary>
        /// Resource key of the format string used for every case except the SystemNotConnected
        /// abort; it receives the system name, mnemonic and code text as its arguments, in that
        /// order.
        /// </summary>
        private const string BACnetErrorKey = "BACnetError";
        /// <summary>
        /// Resource key of a format string filled with the error class and the error code when none
        /// of the maps yields a resource key for the code.
        /// </summary>
        private const string UnknownErrorCodeKey = "UnknownErrorCodeKey";

        /// <summary>
        /// Used for every resource lookup in this class, both for format strings and for code
        /// texts.
        /// </summary>
        private readonly ILocalizationManager localizationManager;
        /// <summary>
        /// Shared by all instances; the resources are looked up under this base name in the
        /// assembly that contains UnitLocalizer.
        /// </summary>
        private static readonly ResourceManager ErrorMessagesResources = new ResourceManager("Reliable.BusinessDomains.SystemObjectProperties.Resources.ErrorMessages", typeof(UnitLocalizer).Assembly);

        public ErrorMessageLocalizer(ILocalizationManager localizationManager)
        {
            this.localizationManager = localizationManager;
        }

        /// <summary>
        /// Example: a Reject error with code 2 is read as BACnetRejectCode.InconsistentParameters
        /// and maps to the key RejectInconsistentParameters. The BACnetError format then receives
        /// the system name, the mnemonic and the localized text of that key.
        /// </summary>
        public string GetLocalizedErrorMessageForBACnetError(BACnetError errorObject)
        {
            // The position of each entry matters, because entries are matched to the format
            // placeholders by index.
            List<object> resourceArguments = new List<object>();
            string resourceFormatKey = BACnetErrorKey;
            // The system name is always added first; only the SystemNotConnected abort branch
            // removes it again.
            resourceArguments.Add(errorObject.System.SystemName);

            string errorResourceId;
            // The same number means different things in different enums (1 is BufferOverflow as a
            // reject code but AuthenticationFailed as a BACnetErrorCode), so the class decides
            // which table is read first.
            switch (errorObject.ErrorClass)
            {
                case BACnetErrorClass.Reject:
                    // The code is reinterpreted by its number as a reject code. Reject codes cover
                    // 0 to 9, so a code of 10 has no reject entry and is then read as
                    // BACnetErrorCode 10, InvalidFileAccessMethod.
                    if (!RejectErrorCodeResourceKeyMap.TryGetValue((BACnetRejectCode) errorObject.ErrorCode, out errorResourceId))
                    {
                        // If this lookup also misses, errorResourceId stays null and the
                        // unknown-code text is used further down.
                        ErrorCodeResourceKeyMap.TryGetValue(errorObject.ErrorCode, out errorResourceId);
                    }
                    break;
                case BACnetErrorClass.Abort:
                    // Abort codes run 0 to 4 and then jump to 64 at TsmTimeout. Values 5 to 63
                    // therefore miss the abort map and are read from the general map by number.
                    // RCCNoActionTaken (69) also has no abort entry.
                    if (!AbortErrorCodeResourceKeyMap.TryGetValue((BACnetAbortCode) errorObject.ErrorCode, out errorResourceId))
                    {
                        ErrorCodeResourceKeyMap.TryGetValue(errorObject.ErrorCode, out errorResourceId);
                    }
                    else if ((BACnetAbortCode) errorObject.ErrorCode == BACnetAbortCode.SystemNotConnected)
                    {
                        // For SystemNotConnected the system name added above is removed, so this
                        // format receives only the mnemonic and the code text.
                        resourceArguments.RemoveAt(resourceArguments.Count - 1);
                        // Switches to an alternate format that receives the shorter, two-entry
                        // argument list.
                        resourceFormatKey = "AbortFormatNotConnected";
                    }
                    break;
                default:
                    // Every class other than Reject and Abort, including Success and Complex,
                    // reads the code directly from the general map. A miss here leaves
                    // errorResourceId null.
                    ErrorCodeResourceKeyMap.TryGetValue(errorObject.ErrorCode, out errorResourceId);
                    break;
            }

            // The mnemonic is added after any removal, so it ends up second normally and first in
            // the SystemNotConnected case.
            resourceArguments.Add(errorObject.Mnemonic);
            // Null when no map matched the code; an empty key from a map is treated the same way.
            if (string.IsNullOrEmpty(errorResourceId))
            {
                // The unknown-code format receives the error class and the raw error code.
                // string.Format shows each enum by member name, or as a number when the value has
                // no named member.
                resourceArguments.Add(string.Format(localizationManager.GetResource(ErrorMessagesResources, UnknownErrorCodeKey), errorObject.ErrorClass, errorObject.ErrorCode));
            }
            else
            {
                // The code's own localized text, looked up under the key chosen above.
                resourceArguments.Add(localizationManager.GetResource(ErrorMessagesResources, errorResourceId));
            }

            // Fills the chosen format with the gathered arguments; if the format references more
            // placeholders than there are arguments, string.Format throws FormatException.
            return string.Format(localizationManager.GetResource(ErrorMessagesResources, resourceFormatKey), resourceArguments.ToArray());
        }

        /// <summary>
        /// Maps reject codes to resource keys, with each BACnetRejectCode member present. Other
        /// reuses the same "Other" key as the general map, and the other keys carry a Reject
        /// prefix.
        /// </summary>
        private static readonly Dictionary<BACnetRejectCode, string> RejectErrorCodeResourceKeyMap =
             new Dictionary<BACnetRejectCode, string>
             {
                  {BACnetRejectCode.Other, "Other"},
                  {BACnetRejectCode.BufferOverflow, "RejectBufferOverflow"},
                  {BACnetRejectCode.InconsistentParameters, "RejectInconsistentParameters"},
                  {BACnetRejectCode.InvalidParameterDataType, "RejectInvalidParameterDataType"},
                  {BACnetRejectCode.InvalidTag, "RejectInvalidTag"},
                  {BACnetRejectCode.MissingRequiredParameter, "RejectMissingRequiredParameter"},
                  {BACnetRejectCode.ParameterOutOfRange, "RejectParameterOutOfRange"},
                  {BACnetRejectCode.ManyArguments, "RejectManyArguments" },
                  {BACnetRejectCode.UndefinedEnum, "RejectUndefinedEnum" },
                  {BACnetRejectCode.UnrecognizedService, "RejectUnrecognizedService" },
             };

        /// <summary>
        /// Maps abort codes to resource keys; RCCNoActionTaken has no entry and so falls through to
        /// the general map. Most keys carry an Abort prefix, but SystemNotConnected uses its bare
        /// name and MultiCastInitSuccess uses AbortMulticastSuccess.
        /// </summary>
        private static readonly Dictionary<BACnetAbortCode, string> AbortErrorCodeResourceKeyMap =
            new Dictionary<BACnetAbortCode, string>
            {
                  { BACnetAbortCode.Other, "Other" },
                  { BACnetAbortCode.BufferOverflow, "AbortBufferOverflow" },
                  { BACnetAbortCode.InvalidAPDUInThisState, "AbortInvalidApdu" },
                  { BACnetAbortCode.PreemptedByHigherPriorityTask, "AbortPreemptedTask" },
                  { BACnetAbortCode.SegmentationNotSupported, "AbortSegmentationNotSupported" },
                  { BACnetAbortCode.TsmTimeout, "AbortTSMTimeout" },
                  { BACnetAbortCode.DeviceNotFound, "AbortDeviceNotFound" },
                  { BACnetAbortCode.ApplicationRequested, "AbortApplicationRequested" },
                  { BACnetAbortCode.SystemNotConnected, "SystemNotConnected" },
                  { BACnetAbortCode.MalformedResponse, "AbortMalformedResponse" },
                  { BACnetAbortCode.MultiCastInitSuccess, "AbortMulticastSuccess" },
            };

        /// <summary>
        /// The general map, used directly for every class other than Reject and Abort and as their
        /// fallback. Each entry uses the enum member's own name as its resource key, so adding a
        /// BACnetErrorCode member without an entry here leads to the unknown-code message.
        /// </summary>
        private static readonly Dictionary<BACnetErrorCode, string> ErrorCodeResourceKeyMap =
             new Dictionary<BACnetErrorCode, string>
             {
                 {BACnetErrorCode.Other, "Other"},
                 {BACnetErrorCode.AuthenticationFailed, "AuthenticationFailed"},
                 {BACnetErrorCode.ConfigInProgress, "ConfigInProgress"},
                 {BACnetErrorCode.DeviceBusy, "DeviceBusy"},
                 {BACnetErrorCode.DynamicCreationNotSupported, "DynamicCreationNotSupported"},
                 {BACnetErrorCode.FileAccessDenied, "FileAccessDenied"},
                 {BACnetErrorCode.IncompatiableSecurity, "IncompatiableSecurity"},
                 {BACnetErrorCode.InconsistentParameters, "InconsistentParameters"},
                 {BACnetErrorCode.InconsistentSelection, "InconsistentSelection"},
                 {BACnetErrorCode.InvalidDatatype, "InvalidDatatype"},
                 {BACnetErrorCode.InvalidFileAccessMethod, "InvalidFileAccessMethod"},
                 {BACnetErrorCode.InvalidFileStartPosition, "InvalidFileStartPosition"},
                 {BACnetErrorCode.InvalidOperatorName, "InvalidOperatorName"},
                 {BACnetErrorCode.InvalidParameterDataType, "InvalidParameterDataType"},
                 {BACnetErrorCode.InvalidTimeStamp, "InvalidTimeStamp"},
                 {BACnetErrorCode.KeyGenerationError, "KeyGenerationError"},
                 {BACnetErrorCode.MissingRequiredParameter, "MissingRequiredParameter"},
                 {BACnetErrorCode.NoObjectsSpecifedType, "NoObjectsSpecifedType"},
                 {BACnetErrorCode.NoObjectSpace, "NoObjectSpace"},
                 {BACnetErrorCode.NoListElemSpace, "NoListElemSpace"},
                 {BACnetErrorCode.NoPropertySpace, "NoPropertySpace"},
                 {BACnetErrorCode.NoSessions, "NoSessions"},
                 {BACnetErrorCode.PropertyNotList, "PropertyNotList"},
                 {BACnetErrorCode.ObjectDeletionNotPermitted, "ObjectDeletionNotPermitted"},
                 {BACnetErrorCode.ObjectIdExists, "ObjectIdExists"},
                 {BACnetErrorCode.OperationalProblem, "OperationalProblem"},
                 {BACnetErrorCode.PasswordFail, "PasswordFail"},
                 {BACnetErrorCode.ReadAccessDenied, "ReadAccessDenied"},
                 {BACnetErrorCode.SecurityNotSupported, "SecurityNotSupported"},
                 {BACnetErrorCode.ServiceRequestDenied, "ServiceRequestDenied"},
                 {BACnetErrorCode.ErrTimeout, "ErrTimeout"},
                 {BACnetErrorCode.UnknownObject, "UnknownObject"},
                 {BACnetErrorCode.UnknownProperty, "UnknownProperty"},
                 {BACnetErrorCode.Unknown, "Unknown"},
                 {BACnetErrorCode.UnknownVTClass, "UnknownVTClass"},
                 {BACnetErrorCode.UnknownVTSession, "UnknownVTSession"},
                 {BACnetErrorCode.UnsupportedObjectType, "UnsupportedObjectType"},
                 {BACnetErrorCode.ValueOutOfRange, "ValueOutOfRange"},
                 {BACnetErrorCode.VtSessionClosed, "VtSessionClosed"},
                 {BACnetErrorCode.VtSessionTerminationFail, "VtSessionTerminationFail"},
                 {BACnetErrorCode.WriteAccessDenied, "WriteAccessDenied"},
                 {BACnetErrorCode.CharacterSetNotSupported, "CharacterSetNotSupported"},
                 {BACnetErrorCode.InvalidArrayIndex, "InvalidArrayIndex"},
                 {BACnetErrorCode.SubscriptionFail, "SubscriptionFail"},
                 {BACnetErrorCode.NotCovProperty, "NotCovProperty" },
                 {BACnetErrorCode.OptFunctionalityNoSupported, "OptFunctionalityNoSupported"},
                 {BACnetErrorCode.InvalidConfigData, "InvalidConfigData"},
                 {BACnetErrorCode.DatatypeNotSupported, "DatatypeNotSupported"},
                 {BACnetErrorCode.DupName, "DupName" },
                 {BACnetErrorCode.DupObjectId, "DupObjectId" },
                 {BACnetErrorCode.PropertyNotArray, "PropertyNotArray" },
                 {BACnetErrorCode.AbortBufferOverflow, "AbortBufferOverflow" },
                 {BACnetErrorCode.AbortInvalidApdu, "AbortInvalidApdu" },
                 {BACnetErrorCode.AbortPreemptedTask, "AbortPreemptedTask" },
                 {BACnetErrorCode.AbortSegmentationNotSupported, "AbortSegmentationNotSupported" },
                 {BACnetErrorCode.AbortProprietary, "AbortProprietary" },
                 {BACnetErrorCode.AbortOther, "AbortOther" },
                 {BACnetErrorCode.InvalidTag, "InvalidTag" },
                 {BACnetErrorCode.NetworkDown, "NetworkDown" },
                 {BACnetErrorCode.RejectBufferOverflow, "RejectBufferOverflow" },
                 {BACnetErrorCode.RejectInconsistentParameters, "RejectInconsistentParameters" },
                 {BACnetErrorCode.RejectInvalidParameterDataType, "RejectInvalidParameterDataType" },
                 {BACnetErrorCode.RejectInvalidTag, "RejectInvalidTag" },
                 {BACnetErrorCode.RejectMissingRequiredParameter, "RejectMissingRequiredParameter" },
                 {BACnetErrorCode.RejectParameterOutOfRange, "RejectParameterOutOfRange" },
                 {BACnetErrorCode.RejectManyArguments, "RejectManyArguments" },
                 {BACnetErrorCode.RejectUndefinedEnum, "RejectUndefinedEnum" },
                 {BACnetErrorCode.RejectUnrecognizedService, "RejectUnrecognizedService" },
                 {BACnetErrorCode.RejectProprietary, "RejectProprietary" },
                 {BACnetErrorCode.RejectOther, "RejectOther" },
                 {BACnetErrorCode.DeviceNotFound, "DeviceNotFound" },
                 {BACnetErrorCode.UnknownRoute, "UnknownRoute" },
                 {BACnetErrorCode.ValueNotInitialized, "ValueNotInitialized" },
                 {BACnetErrorCode.InvalidEventState, "InvalidEventState" },
                 {BACnetErrorCode.NoAlarmConfigured, "NoAlarmConfigured" },
                 {BACnetErrorCode.LogBufferFull, "LogBufferFull" },
                 {BACnetErrorCode.LoggedValuePurged, "LoggedValuePurged" },
                 {BACnetErrorCode.NoPropertySpecified, "NoPropertySpecified" },
                 {BACnetErrorCode.NotConfiguredForTriggeredLogging, "NotConfiguredForTriggeredLogging" },
                 {BACnetErrorCode.UnknownSubscription, "UnknownSubscription" },
                 {BACnetErrorCode.ParameterOutOfRange, "ParameterOutOfRange" },
                 {BACnetErrorCode.ListElementNotFound, "ListElementNotFound" },
                 {BACnetErrorCode.Busy, "Busy" },
                 {BACnetErrorCode.CommunicationDisabled, "CommunicationDisabled" },
                 {BACnetErrorCode.Success, "Success" },
                 {BACnetErrorCode.AccessDenied, "AccessDenied" },
                 {BACnetErrorCode.BadDestinationAddress, "BadDestinationAddress" },
                 {BACnetErrorCode.BadDestinationDeviceId, "BadDestinationDeviceId" },
                 {BACnetErrorCode.BadSignature, "BadSignature" },
                 {BACnetErrorCode.BadSourceAddress, "BadSourceAddress" },
                 {BACnetErrorCode.BadTimeStamp, "BadTimeStamp" },
                 {BACnetErrorCode.CannotUseKey, "CannotUseKey" },
                 {BACnetErrorCode.CannotVerifyMessageId, "CannotVerifyMessageId" },
                 {BACnetErrorCode.CorrectKeyRevision, "CorrectKeyRevision" },
                 {BACnetErrorCode.DestinationDeviceIdRequired, "DestinationDeviceIdRequired" },
                 {BACnetErrorCode.DuplicateMessage, "DuplicateMessage" },
                 {BACnetErrorCode.EncryptionNotConfigured, "EncryptionNotConfigured" },
                 {BACnetErrorCode.EncryptionRequired, "EncryptionRequired" },
                 {BACnetErrorCode.IncorrectKey, "IncorrectKey" },
                 {BACnetErrorCode.InvalidKeyData, "InvalidKeyData" },
                 {BACnetErrorCode.KeyUpdateInProgress, "KeyUpdateInProgress" },
                 {BACnetErrorCode.MalformedMessage, "MalformedMessage" },
                 {BACnetErrorCode.NotKeyServer, "NotKeyServer" },
                 {BACnetErrorCode.SecurityNotConfigured, "SecurityNotConfigured" },
                 {BACnetErrorCode.SourceSecurityRequired, "SourceSecurityRequired" },
                 {BACnetErrorCode.TooManyKeys, "TooManyKeys" },
                 {BACnetErrorCode.UnknownAuthenticationType, "UnknownAuthenticationType" },
                 {BACnetErrorCode.UnknownKey, "UnknownKey" },
                 {BACnetErrorCode.UnknownKeyRevision, "UnknownKeyRevision" },
                 {BACnetErrorCode.UnknownSourceMessage, "UnknownSourceMessage" },
                 {BACnetErrorCode.NotRouterToDNet, "NotRouterToDNet" },
                 {BACnetErrorCode.RouterBusy, "RouterBusy" },
                 {BACnetErrorCode.UnknownNetworkMessage, "UnknownNetworkMessage" },
                 {BACnetErrorCode.MessageTooLong, "MessageTooLong" },
                 {BACnetErrorCode.SecurityError, "SecurityError" },
                 {BACnetErrorCode.AddressingError, "AddressingError" },
                 {BACnetErrorCode.WriteBDTFailed, "WriteBDTFailed" },
                 {BACnetErrorCode.ReadBDTFailed, "ReadBDTFailed" },
                 {BACnetErrorCode.RegisterForeignDeviceFailed, "RegisterForeignDeviceFailed" },
                 {BACnetErrorCode.ReadFDTFailed, "ReadFDTFailed" },
                 {BACnetErrorCode.DeleteFDTEntryFailed, "DeleteFDTEntryFailed" },
                 {BACnetErrorCode.DistributedBroadcastFailed, "DistributedBroadcastFailed" },
                 {BACnetErrorCode.UnknownFileSize, "UnknownFileSize" },
                 {BACnetErrorCode.AbortAPDUTooLong, "AbortAPDUTooLong" },
                 {BACnetErrorCode.AbortApplicationExceededReplyTime, "AbortApplicationExceededReplyTime" },
                 {BACnetErrorCode.AbortOutOfResources, "AbortOutOfResources" },
                 {BACnetErrorCode.AbortTSMTimeout, "AbortTSMTimeout" },
                 {BACnetErrorCode.AbortWindowSizeOutOfRange, "AbortWindowSizeOutOfRange" },
                 {BACnetErrorCode.FileFull, "FileFull" },
                 {BACnetErrorCode.InconsistentConfiguration, "InconsistentConfiguration" },
                 {BACnetErrorCode.InconsistentObjectType, "InconsistentObjectType" },
                 {BACnetErrorCode.InternalError, "InternalError" },
                 {BACnetErrorCode.NotConfigured, "NotConfigured" },
                 {BACnetErrorCode.OutOfMemory, "OutOfMemory" },
                 {BACnetErrorCode.ValueTooLong, "ValueTooLong" },
                 {BACnetErrorCode.AbortInsufficientSecurity, "AbortInsufficientSecurity" },
                 {BACnetErrorCode.AbortSecurityError, "AbortSecurityError" },
                 {BACnetErrorCode.NoError, "NoError" },
                 {BACnetErrorCode.NoResponse, "NoResponse" },
                 {BACnetErrorCode.StaleValue, "StaleValue" },
                 {BACnetErrorCode.CommPending, "CommPending" },
                 {BACnetErrorCode.FailedToBind, "FailedToBind" },
                 {BACnetErrorCode.StartRCCSpecific, "StartRCCSpecific" },
                 {BACnetErrorCode.RCCMissingRequiredParameter, "RCCMissingRequiredParameter" },
                 {BACnetErrorCode.RCCMulticastInit, "RCCMulticastInit" },
                 {BACnetErrorCode.RCCMulticastBadHeader, "RCCMulticastBadHeader" },
                 {BACnetErrorCode.RCCDuplicateDeviceId, "RCCDuplicateDeviceId" },
                 {BACnetErrorCode.RCCNotLicensed, "RCCNotLicensed" },
                 {BACnetErrorCode.RCCPanelFileNameBlank, "RCCPanelFileNameBlank" },
             };

    }
}
