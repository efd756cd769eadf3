/*
 * Defines the callback contract through which an adapter pushes events to the desktop client:
 * calls ringing, connecting, holding, parking, conferencing and clearing, plus voicemail, call
 * log, presence, directory, recording, instant messages, server links and logout. Each event
 * arrives as a separate method call on the implementer. Call events pass a ConnectionID, a String
 * call id or a Conferencce to identify the call, and most also pass the CallControlServices that
 * are allowed at that point. SessionId and Config are read-write properties, so the implementer
 * holds this session state for whoever sets it.
 */
using System;
using System.Collections.Generic;



namespace DesktopIntegration.Adapter
{
    public interface INotification
    {
        /// <summary>
        /// Plain text notice; the overload below adds a title.
        /// </summary>
        void Notify(String sData);
        void Notify(String sTitle, String sData);
        void ConfigurationReceived();
        /// <summary>
        /// The same ConnectionID type identifies the call in the later held, retrieved, cleared and
        /// failed events.
        /// </summary>
        void IncomingCall(String number, ConnectionID id, MediaClassComponents mt, String callingPartyName, CallControlServices operationsPermitted, EventCause eventCause);
        /// <summary>
        /// bHeld tells whether the call is on hold when it is reported connected, and arServices
        /// lists the extra services that apply to it.
        /// </summary>
        void ConnectedCall(String calledNumber, String connectedNumber, String callingNumber, ConnectionID id, MediaClassComponents mt, bool bHeld, AdditionalServiceType[] arServices, String connectedPartyName, String callingPartyName, CallControlServices operationsPermitted, EventCause eventCause);
        /// <summary>
        /// Takes the same arguments as ConnectedCall except EventCause, so a call returning from
        /// park is described the same way as a newly connected one.
        /// </summary>
        void CallUnParked(String calledNumber, String connectedNumber, String callingNumber, ConnectionID id, MediaClassComponents mt, bool bHeld, AdditionalServiceType[] arServices, String connectedPartyName, String callingPartyName, CallControlServices operationsPermitted);
        /// <summary>
        /// Refers to both calls by String ids, not by ConnectionID.
        /// </summary>
        void ConsultedCall(String originalCallId, String consultedCallId, String consulter, String consultee, CallControlServices operationsPermitted);
        void AlertingCall(String calledNumber, String alertingNumber, ConnectionID id, MediaClassComponents mt, String calledPartyName, CallControlServices operationsPermitted, EventCause eventCause);
        void ClearedCall(ConnectionID id, CallControlServices operationsPermitted, EventCause cause);
        void ConferencedCall(Conferencce conference, CallControlServices operationsPermitted);
        void FailedCall(String number, ConnectionID id, String failingPartyName, CallControlServices operationsPermitted);
        void HeldCall(ConnectionID id, MediaClassComponents mt, CallControlServices operationsPermitted);
        void RetrievedCall(ConnectionID id, MediaClassComponents mt, CallControlServices operationsPermitted);
        /// <summary>
        /// Gives the parked connection as a String together with the slot number it was parked in.
        /// </summary>
        void CallParked(String connectionId, int parkedInSlot);
        void DeviceOffHook();
        void DeviceOnHook();
        void SystemOutOfService(EventCause cause);
        void SystemBackInService(EventCause cause);
        /// <summary>
        /// Delivers the full voicemail list at once; the two methods below then report single
        /// changes keyed by the Int64 messageId.
        /// </summary>
        void VoiceMessageSnapshotReceived(List<AVMsnapshotData> avmList);
        void NewVoiceMessage(String fromContact, Int64 messageId, voicemailStates vmStates);
        void VoiceMessageStateChanged(Int64 messageId, voicemailStates newState);
        void ReceivedCallLog(CallLogEvent eventEntry);
        void SnapshotDataReceived(List<SnapshotDeviceResponseInfo> snapshots);
        void CallInformationReceived(String calledNumber, String calledPartyName, String callingNumber,
                                     String callingPartyName, ConnectionID id, CallControlServices allowedServices, AdditionalServiceType[] additionalServices);
        void ServerLinkDown();
        void ServerLinkUp();
        /// <summary>
        /// Can receive null as well as true or false, so implementers must handle a missing value.
        /// </summary>
        void PrimaryServerStateChanged(Nullable<bool> hasPrimaryServerBecomeActive);
        void IMReceived(String message, String fromUser);
        void IMToSend(String to, String strMessage, String from);
        void PhotoChange(PhotoChangedEvent photoChanged);
        void DoNotDisturbSelfPresence(bool donotDisturb);
        void ServerRestart();
        void UserConfigDataChanged(UserConfigDataChangedEvent userProfileData);
        void GreetingsSnapshotReceived(List<AVMGreetingSnapshotData> avmList);
        void VoicemailConfigReceived(AVMGetVoicemailConfigEvent voicemailData);
        void IPOConfigDataChanged(IPOConfigDataChangedEvent configData);
        void AVMVoicemailStatusChanged(AVMVoicemailStatusEvent voicemailStatus);

        String SessionId { set; get; }

        ClientConfig Config { set; get; }


        void AdapterErrorOccured(AdapterError error);
        void CallMuted(String callId, bool isMuteOn);
        void ConferenceParticipantMuted(Conferencce conference, bool isMuteOn);
        void ConferenceLocked(Conferencce confToLock);
        
        void ConferenceActiveSpeaker(Conferencce conference);
        void ConferenceParticipantHeld(Conferencce conference, bool isHeld);
        void ConferenceScheduleSnapshotReceived(GetScheduledConferenceSnapshotEvent snapshotDataEvt);
        void ScheduledConferenceAdded(ScheduledConferenceEvent scheduledConferenceEvt);
        void ScheduledConferenceUpdated(ScheduledConferenceEvent scheduledConferenceEvt);
        void ScheduledConferenceDeleted(ScheduledConferenceEvent scheduledConferenceEvt);
        void UserLoggedOut(logoutEventReasonCode code);
        /// <summary>
        /// Asks for a logout and gives an OpenApiErrorCode, while UserLoggedOut reports a logout
        /// that has already happened, with its own reason code.
        /// </summary>
        void UserLogoutRequired(OpenApiErrorCode logoutReason);
        void CallRecordingStarted(ARSRecordCallStartedEvent recordingData);
        void CallRecordingStopped(String callId);
        /// <summary>
        /// Gives presence as a list, so several contacts can change in one call.
        /// </summary>
        void ContactXMPPPresenceChange(List<PresenceState> states);
        void ContactTelephonyPresenceChange(telephonyPresenceEvent presenceStateData);
        void DirectoryUpdated(directoryEvent updateData);
        void DirectoryGroupChanged(directoryGroupChangeEvent groupData);
        void XMPPServiceStatusChanged(bool xmppServerOn);
        /// <summary>
        /// Passes both the primary and the secondary host domain each time.
        /// </summary>
        void HAConfigurationChanged(string primaryHostDomain, string secondaryHostDomain);
    }
}
