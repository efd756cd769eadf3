// CSTA (ECMA-323 ed4) event and part types that the event handler and INotification read, with only
// the members they read. Event classes sit in the global namespace with [XmlRoot], so that Deserializer
// finds them by element name. CallCharacteristics, CSTAPrivateData, SecurityInfo and the calling/called
// device classes at the end were moved here from cdr.cs.
using System.Xml.Serialization;

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class DeviceID
{
    [XmlText]
    public string Value { get; set; }

    public override string ToString()
    {
        return Value;
    }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class ExtendedDeviceID
{
    [XmlElement("deviceIdentifier", typeof(DeviceID))]
    [XmlElement("notKnown", typeof(string))]
    [XmlElement("restricted", typeof(string))]
    [XmlChoiceIdentifier("ItemElementName")]
    public object Item { get; set; }

    [XmlIgnore]
    public ItemChoiceType ItemElementName { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class ConnectionListItemEndpoint
{
    [XmlElement("deviceID", typeof(DeviceID))]
    [XmlElement("notKnown", typeof(string))]
    [XmlElement("restricted", typeof(string))]
    [XmlChoiceIdentifier("ItemElementName")]
    public object Item { get; set; }

    [XmlIgnore]
    public ItemChoiceType5 ItemElementName { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class ConnectionID
{
    [XmlElement("callID", typeof(string))]
    [XmlElement("deviceID", typeof(DeviceID))]
    public object[] Items { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class ConnectionListItem
{
    public ConnectionID newConnection { get; set; }
    public ConnectionListItemEndpoint endpoint { get; set; }
    public ConnectionInformation resultingConnectionInfo { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class ConnectionInformation
{
    public flowDirectionEnum flowDirection { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum flowDirectionEnum
{
    transmit,
    receive,
    transmitAndReceive,
    none,
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum LocalConnectionState
{
    [XmlEnum("null")]
    @null,
    initiated,
    alerting,
    connected,
    hold,
    queued,
    fail,
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class CSTACommonArguments
{
    public SecurityInfo security { get; set; }
    public CSTAPrivateData privateData { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class ServicesPermitted
{
    public CallControlServices callControlServices { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class CallControlServices
{
    public bool answerCall { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class CallLinkageData
{
    public GlobalCallData globalCallData { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class GlobalCallData
{
    public GlobalCallLinkageID globalCallLinkageID { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class GlobalCallLinkageID
{
    [XmlElement("globallyUniqueCallLinkageID", typeof(string))]
    [XmlElement("subDomainCallLinkageID", typeof(string))]
    [XmlChoiceIdentifier("ItemElementName")]
    public string Item { get; set; }

    [XmlIgnore]
    public ItemChoiceType2 ItemElementName { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class UserData
{
    [XmlElement("string", typeof(byte[]), DataType = "hexBinary")]
    public object Item { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class CorrelatorData
{
    [XmlElement("string", typeof(byte[]), DataType = "hexBinary")]
    public object Item { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class MediaCallCharacteristics
{
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum MediaClassComponents
{
    audio,
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum AdditionalServiceType
{
    none,
    CALLRECORDING,
    RECORDINGMANUAL,
    ISCALLCURRENTLYBEINGRECORDED,
}

// Private data that the server puts in an event's extensions.
[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class additionalInfo
{
    public int intValue { get; set; }
    public bool booleanFlag { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class additionalCallInfo
{
    public partyInfo callingPartyInfo { get; set; }
    public partyInfo calledPartyInfo { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class partyInfo
{
    public string callerName { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class additionalConferenceInfo
{
    [XmlElement("participants")]
    public conferenceParticipantInfo[] participants { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class conferenceParticipantInfo
{
    public string participantName { get; set; }
    public string participantNumber { get; set; }
    public CallStateInfo callState { get; set; }
}

// Call-control events.
[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class DeliveredEvent
{
    public string monitorCrossRefID { get; set; }
    public ConnectionID connection { get; set; }
    public ExtendedDeviceID alertingDevice { get; set; }
    public CallingDeviceID callingDevice { get; set; }
    public CalledDeviceID calledDevice { get; set; }
    public AssociatedCallingDeviceID associatedCallingDevice { get; set; }
    public AssociatedCalledDeviceID associatedCalledDevice { get; set; }
    public LocalConnectionState localConnectionInfo { get; set; }
    public EventCause cause { get; set; }
    public ServicesPermitted servicesPermitted { get; set; }
    public UserData userData { get; set; }
    public CSTACommonArguments extensions { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class EstablishedEvent
{
    public string monitorCrossRefID { get; set; }
    public ConnectionID establishedConnection { get; set; }
    public CallingDeviceID callingDevice { get; set; }
    public CalledDeviceID calledDevice { get; set; }
    public AssociatedCallingDeviceID associatedCallingDevice { get; set; }
    public AssociatedCalledDeviceID associatedCalledDevice { get; set; }
    public CallLinkageData callLinkageData { get; set; }
    public LocalConnectionState localConnectionInfo { get; set; }
    public EventCause cause { get; set; }
    public ServicesPermitted servicesPermitted { get; set; }
    public UserData userData { get; set; }
    public CallCharacteristics callCharacteristics { get; set; }
    public CSTACommonArguments extensions { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class CallInformationEvent
{
    public string monitorCrossRefID { get; set; }
    public ConnectionID connection { get; set; }
    public DeviceID deviceInfo { get; set; }
    public CallingDeviceID callingDevice { get; set; }
    public ServicesPermitted servicesPermitted { get; set; }
    public CallCharacteristics callCharacteristics { get; set; }
    public CSTACommonArguments extensions { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class OriginatedEvent
{
    public ConnectionID originatedConnection { get; set; }
    public CallingDeviceID callingDevice { get; set; }
    public CalledDeviceID calledDevice { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class ConnectionClearedEvent
{
    public ConnectionID droppedConnection { get; set; }
    public ExtendedDeviceID releasingDevice { get; set; }
    public EventCause cause { get; set; }
    public ServicesPermitted servicesPermitted { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class HeldEvent
{
    public ConnectionID heldConnection { get; set; }
    public ExtendedDeviceID holdingDevice { get; set; }
    public CallLinkageData callLinkageData { get; set; }
    public ServicesPermitted servicesPermitted { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class RetrievedEvent
{
    public ConnectionID retrievedConnection { get; set; }
    public ExtendedDeviceID retrievingDevice { get; set; }
    public CallLinkageData callLinkageData { get; set; }
    public ServicesPermitted servicesPermitted { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class FailedEvent
{
    public ConnectionID failedConnection { get; set; }
    public ExtendedDeviceID failingDevice { get; set; }
    public CallingDeviceID callingDevice { get; set; }
    public CalledDeviceID calledDevice { get; set; }
    public ServicesPermitted servicesPermitted { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class ServiceInitiatedEvent
{
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class QueuedEvent
{
    public ConnectionID queuedConnection { get; set; }
    public ExtendedDeviceID queue { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class MicrophoneMuteEvent
{
    public ExtendedDeviceID invokingDevice { get; set; }
    public string auditoryApparatus { get; set; }
    public bool microphoneMuteOn { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class SnapshotDeviceData
{
    [XmlArrayItem("snapshotDeviceResponseInfo")]
    public SnapshotDeviceResponseInfo[] snapshotData { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class SnapshotDeviceResponseInfo
{
    public ConnectionID connectionIdentifier { get; set; }
}

// Conference events.
[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class ConferencedEvent
{
    public string monitorCrossRefID { get; set; }
    [XmlArrayItem("connectionListItem")]
    public ConnectionListItem[] conferenceConnections { get; set; }
    public ExtendedDeviceID conferencingDevice { get; set; }
    public CorrelatorData correlatorData { get; set; }
    public UserData userData { get; set; }
    public EventCause cause { get; set; }
    public ServicesPermitted servicesPermitted { get; set; }
    public CSTACommonArguments extensions { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class ConferenceLockedEvent
{
    public string confUniqueId { get; set; }
    public bool isConfLocked { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class ConferenceActiveSpeakerEvent
{
    public string conferenceId { get; set; }
    public string activeSpeakerParticipantId { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class GetScheduledConferenceSnapshotEvent
{
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class ScheduledConferenceEvent
{
    public scheduledConferenceDetail scheduledConferenceDetail { get; set; }
    public string failureMessage { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class scheduledConferenceDetail
{
    public DataChangeType eventType { get; set; }
}

// Voicemail events beside AVM.cs.
[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class AVMNewMessageEvent
{
    public DeviceID senderDevice { get; set; }
    public long messageId { get; set; }
    public voicemailStates state { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class AVMMessageStateChangedEvent
{
    public long messageId { get; set; }
    public voicemailStates newState { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class AVMSnapshotEvent
{
    [XmlElement("snapshotDataList", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public AVMsnapshotData[] snapshotDataList { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum voicemailStates
{
    none,
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum targetTypes
{
    none,
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum voicemailServiceResult
{
    none,
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum voicemailStatus
{
    none,
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum VoicemailEmailModeType
{
    none,
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum VoicemailFolderType
{
    none,
}

// Recording, presence, directory, IM, profile and configuration events.
[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class ARSRecordCallStartedEvent
{
    public ConnectionID recordedConnection { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class ARSRecordCallStoppedEvent
{
    public ConnectionID recordedConnection { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class presenceStates
{
    [XmlElement("presenceState")]
    public PresenceState[] presenceState { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class PresenceState
{
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class telephonyPresenceEvent
{
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class directoryEvent
{
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class directoryGroupChangeEvent
{
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class IMToReceiveEvent
{
    public instantMessage im { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class instantMessage
{
    public string message { get; set; }
    public string from { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class PhotoChangedEvent
{
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class DoNotDisturbEvent
{
    public bool doNotDisturbOn { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class UserConfigDataChangedEvent
{
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class IPOConfigDataChangedEvent
{
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class callLogEntry
{
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum callLogEventType
{
    none,
}

// System status events.
[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class OutOfServiceEvent
{
    public EventCause cause { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class BackInServiceEvent
{
    public EventCause cause { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class HASwitchEvent
{
    public bool primaryServerActive { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class HAConfigurationChangeEvent
{
    public haConfiguration haConfiguration { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class haConfiguration
{
    public string primaryServer { get; set; }
    public string secondaryServer { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class XMPPServiceStatusChangeEvent
{
    public XMPPServiceStatus xmppServiceStatus { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum XMPPServiceStatus
{
    XMPP_SERVICE_STOPPED,
    XMPP_SERVICE_STARTED,
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class logoutEvent
{
    public logoutEventReasonCode logoutReason { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum logoutEventReasonCode
{
    none,
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[XmlRoot(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class Error
{
    public OpenApiErrorCode errorCode { get; set; }
    public string errorValue { get; set; }
}

[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum OpenApiErrorCode
{
    INVALID_CLIENT_SESSION_ID,
}


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	[System.Xml.Serialization.XmlRootAttribute("callingDevice", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
	public partial class CallingDeviceID : ExtendedDeviceID {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	[System.Xml.Serialization.XmlRootAttribute("calledDevice", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
	public partial class CalledDeviceID : ExtendedDeviceID {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	[System.Xml.Serialization.XmlRootAttribute("associatedCallingDevice", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
	public partial class AssociatedCallingDeviceID : ExtendedDeviceID {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	[System.Xml.Serialization.XmlRootAttribute("associatedCalledDevice", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
	public partial class AssociatedCalledDeviceID : ExtendedDeviceID {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	[System.Xml.Serialization.XmlRootAttribute("callCharacteristics", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
	public partial class CallCharacteristics {
		
		private bool acdCallField;
		
		private bool acdCallFieldSpecified;
		
		private bool lowPriorityCallField;
		
		private bool lowPriorityCallFieldSpecified;
		
		private bool priorityCallField;
		
		private bool priorityCallFieldSpecified;
		
		private bool highPriorityCallField;
		
		private bool highPriorityCallFieldSpecified;
		
		private bool maintainanceCallField;
		
		private bool maintainanceCallFieldSpecified;
		
		private bool directAgentField;
		
		private bool directAgentFieldSpecified;
		
		private bool assistCallField;
		
		private bool assistCallFieldSpecified;
		
		private bool voiceUnitCallField;
		
		private bool voiceUnitCallFieldSpecified;
		
		private bool privateCallField;
		
		private bool privateCallFieldSpecified;
		
		private bool personalCallField;
		
		private bool personalCallFieldSpecified;
		
		private bool sensitiveCallField;
		
		private bool sensitiveCallFieldSpecified;
		
		private bool confidentialCallField;
		
		private bool confidentialCallFieldSpecified;
		
		private bool encryptedCallField;
		
		private bool encryptedCallFieldSpecified;
		
		/// <remarks/>
		public bool acdCall {
			get {
				return this.acdCallField;
			}
			set {
				this.acdCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool acdCallSpecified {
			get {
				return this.acdCallFieldSpecified;
			}
			set {
				this.acdCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool lowPriorityCall {
			get {
				return this.lowPriorityCallField;
			}
			set {
				this.lowPriorityCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool lowPriorityCallSpecified {
			get {
				return this.lowPriorityCallFieldSpecified;
			}
			set {
				this.lowPriorityCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool priorityCall {
			get {
				return this.priorityCallField;
			}
			set {
				this.priorityCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool priorityCallSpecified {
			get {
				return this.priorityCallFieldSpecified;
			}
			set {
				this.priorityCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool highPriorityCall {
			get {
				return this.highPriorityCallField;
			}
			set {
				this.highPriorityCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool highPriorityCallSpecified {
			get {
				return this.highPriorityCallFieldSpecified;
			}
			set {
				this.highPriorityCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool maintainanceCall {
			get {
				return this.maintainanceCallField;
			}
			set {
				this.maintainanceCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool maintainanceCallSpecified {
			get {
				return this.maintainanceCallFieldSpecified;
			}
			set {
				this.maintainanceCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool directAgent {
			get {
				return this.directAgentField;
			}
			set {
				this.directAgentField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool directAgentSpecified {
			get {
				return this.directAgentFieldSpecified;
			}
			set {
				this.directAgentFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool assistCall {
			get {
				return this.assistCallField;
			}
			set {
				this.assistCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool assistCallSpecified {
			get {
				return this.assistCallFieldSpecified;
			}
			set {
				this.assistCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool voiceUnitCall {
			get {
				return this.voiceUnitCallField;
			}
			set {
				this.voiceUnitCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool voiceUnitCallSpecified {
			get {
				return this.voiceUnitCallFieldSpecified;
			}
			set {
				this.voiceUnitCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool privateCall {
			get {
				return this.privateCallField;
			}
			set {
				this.privateCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool privateCallSpecified {
			get {
				return this.privateCallFieldSpecified;
			}
			set {
				this.privateCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool personalCall {
			get {
				return this.personalCallField;
			}
			set {
				this.personalCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool personalCallSpecified {
			get {
				return this.personalCallFieldSpecified;
			}
			set {
				this.personalCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool sensitiveCall {
			get {
				return this.sensitiveCallField;
			}
			set {
				this.sensitiveCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool sensitiveCallSpecified {
			get {
				return this.sensitiveCallFieldSpecified;
			}
			set {
				this.sensitiveCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool confidentialCall {
			get {
				return this.confidentialCallField;
			}
			set {
				this.confidentialCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool confidentialCallSpecified {
			get {
				return this.confidentialCallFieldSpecified;
			}
			set {
				this.confidentialCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool encryptedCall {
			get {
				return this.encryptedCallField;
			}
			set {
				this.encryptedCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool encryptedCallSpecified {
			get {
				return this.encryptedCallFieldSpecified;
			}
			set {
				this.encryptedCallFieldSpecified = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	public partial class CSTAPrivateData {
		
		private byte[] stringField;
		
		private CSTAPrivateDataPrivate privateField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("string", typeof(byte[]), DataType="hexBinary")]
		public byte[] @string {
			get {
				return this.stringField;
			}
			set {
				this.stringField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("private", typeof(CSTAPrivateDataPrivate))]
		public CSTAPrivateDataPrivate @private {
			get {
				return this.privateField;
			}
			set {
				this.privateField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	public partial class CSTAPrivateDataPrivate {
		
		private System.Xml.XmlElement[] anyField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any {
			get {
				return this.anyField;
			}
			set {
				this.anyField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	public partial class SecurityInfo {
		
		private object itemField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("private", typeof(SecurityInfoPrivate))]
		[System.Xml.Serialization.XmlElementAttribute("string", typeof(byte[]), DataType="hexBinary")]
		public object Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	public partial class SecurityInfoPrivate {
		
		private System.Xml.XmlElement[] anyField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any {
			get {
				return this.anyField;
			}
			set {
				this.anyField = value;
			}
		}
	}

// Position within a message, used by AVMrepositionMessage; no members are read yet.
[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public partial class Period
{
}
