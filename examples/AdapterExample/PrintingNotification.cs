// The example client's INotification: prints every callback with its arguments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DesktopIntegration.Adapter;

namespace AdapterExample
{
    /// <summary>Writes each callback as "Name(arg1, arg2, ...)" to Output (the console by default).</summary>
    public class PrintingNotification : INotification
    {
        /// <summary>
        /// A public delegate field, so a test can collect the lines instead of printing them, for
        /// example Output = lines.Add; each callback produces exactly one call.
        /// </summary>
        public Action<string> Output = Console.WriteLine;

        /// <summary>
        /// SessionId and Config are only stored and exposed through INotification; nothing in this
        /// class reads them.
        /// </summary>
        public PrintingNotification(string sessionId, ClientConfig config)
        {
            SessionId = sessionId;
            Config = config;
        }

        public string SessionId { get; set; }
        public ClientConfig Config { get; set; }

        void Record(string name, params object[] args)
        {
            // Each argument goes through Format and the results are joined by ", ":
            // Record("CallMuted", "12", true) gives "CallMuted(12, True)", and a callback with no
            // arguments gives "Name()".
            var text = name + "(" + string.Join(", ", args.Select(Format)) + ")";
            Output(text);
        }

        static string Format(object arg)
        {
            if (arg == null) return "null";
            // Strings must be checked before the IEnumerable branch, since a string is also a
            // sequence of chars and would otherwise print as "[1, 2]".
            if (arg is string) return (string)arg;
            var id = arg as ConnectionID;
            // A connection id prints its Items, each formatted recursively.
            if (id != null) return "ConnectionID(" + string.Join(", ", id.Items.Select(Format)) + ")";
            var error = arg as AdapterError;
            // Only the error's Message is printed.
            if (error != null) return "AdapterError(" + Format(error.Message) + ")";
            var conference = arg as Conferencce;
            // Participants goes through the IEnumerable branch, so a conference prints as
            // "Conference(c1, p1, [201 held, 202], locked False, muted False)". ConnectionId and
            // PrimaryCall are inserted by string.Format, where null becomes an empty string rather
            // than "null".
            if (conference != null) return string.Format("Conference({0}, {1}, {2}, locked {3}, muted {4})", conference.ConnectionId, conference.PrimaryCall, Format(conference.Participants), conference.IsLocked, conference.IsMuted);
            var participant = arg as Participant;
            // Prints the name followed by whichever flags are set: a participant named "201" that
            // is held and muted gives "201 held muted". Id, DeviceId and IsDropped are not shown.
            if (participant != null) return participant.Name + (participant.IsHeld ? " held" : "") + (participant.IsMuted ? " muted" : "") + (participant.IsActiveSpeaker ? " speaking" : "");
            var list = arg as IEnumerable;
            // Arrays and lists, such as snapshot lists or additional services, print as bracketed
            // elements, each formatted recursively; an empty array gives "[]".
            if (list != null) return "[" + string.Join(", ", list.Cast<object>().Select(Format)) + "]";
            // Enums print their member name and numbers and bools their ToString; a type without
            // its own ToString prints its full type name.
            return arg.ToString();
        }

        /// <summary>
        /// Both Notify overloads are recorded under the same name and differ only in argument
        /// count.
        /// </summary>
        public void Notify(String sData) { Record("Notify", sData); }
        public void Notify(String sTitle, String sData) { Record("Notify", sTitle, sData); }
        public void ConfigurationReceived() { Record("ConfigurationReceived"); }
        public void IncomingCall(String number, ConnectionID id, MediaClassComponents mt, String callingPartyName, CallControlServices operationsPermitted, EventCause eventCause) { Record("IncomingCall", number, id, mt, callingPartyName, operationsPermitted, eventCause); }
        /// <summary>
        /// A null arServices prints "null" and an empty one "[]", so the two cases stay
        /// distinguishable.
        /// </summary>
        public void ConnectedCall(String calledNumber, String connectedNumber, String callingNumber, ConnectionID id, MediaClassComponents mt, bool bHeld, AdditionalServiceType[] arServices, String connectedPartyName, String callingPartyName, CallControlServices operationsPermitted, EventCause eventCause) { Record("ConnectedCall", calledNumber, connectedNumber, callingNumber, id, mt, bHeld, arServices, connectedPartyName, callingPartyName, operationsPermitted, eventCause); }
        public void CallUnParked(String calledNumber, String connectedNumber, String callingNumber, ConnectionID id, MediaClassComponents mt, bool bHeld, AdditionalServiceType[] arServices, String connectedPartyName, String callingPartyName, CallControlServices operationsPermitted) { Record("CallUnParked", calledNumber, connectedNumber, callingNumber, id, mt, bHeld, arServices, connectedPartyName, callingPartyName, operationsPermitted); }
        public void ConsultedCall(String originalCallId, String consultedCallId, String consulter, String consultee, CallControlServices operationsPermitted) { Record("ConsultedCall", originalCallId, consultedCallId, consulter, consultee, operationsPermitted); }
        public void AlertingCall(String calledNumber, String alertingNumber, ConnectionID id, MediaClassComponents mt, String calledPartyName, CallControlServices operationsPermitted, EventCause eventCause) { Record("AlertingCall", calledNumber, alertingNumber, id, mt, calledPartyName, operationsPermitted, eventCause); }
        public void ClearedCall(ConnectionID id, CallControlServices operationsPermitted, EventCause cause) { Record("ClearedCall", id, operationsPermitted, cause); }
        public void ConferencedCall(Conferencce conference, CallControlServices operationsPermitted) { Record("ConferencedCall", conference, operationsPermitted); }
        public void FailedCall(String number, ConnectionID id, String failingPartyName, CallControlServices operationsPermitted) { Record("FailedCall", number, id, failingPartyName, operationsPermitted); }
        public void HeldCall(ConnectionID id, MediaClassComponents mt, CallControlServices operationsPermitted) { Record("HeldCall", id, mt, operationsPermitted); }
        public void RetrievedCall(ConnectionID id, MediaClassComponents mt, CallControlServices operationsPermitted) { Record("RetrievedCall", id, mt, operationsPermitted); }
        public void CallParked(String connectionId, int parkedInSlot) { Record("CallParked", connectionId, parkedInSlot); }
        public void DeviceOffHook() { Record("DeviceOffHook"); }
        public void DeviceOnHook() { Record("DeviceOnHook"); }
        public void SystemOutOfService(EventCause cause) { Record("SystemOutOfService", cause); }
        public void SystemBackInService(EventCause cause) { Record("SystemBackInService", cause); }
        public void VoiceMessageSnapshotReceived(List<AVMsnapshotData> avmList) { Record("VoiceMessageSnapshotReceived", avmList); }
        public void NewVoiceMessage(String fromContact, Int64 messageId, voicemailStates vmStates) { Record("NewVoiceMessage", fromContact, messageId, vmStates); }
        public void VoiceMessageStateChanged(Int64 messageId, voicemailStates newState) { Record("VoiceMessageStateChanged", messageId, newState); }
        public void ReceivedCallLog(CallLogEvent eventEntry) { Record("ReceivedCallLog", eventEntry); }
        public void SnapshotDataReceived(List<SnapshotDeviceResponseInfo> snapshots) { Record("SnapshotDataReceived", snapshots); }
        public void CallInformationReceived(String calledNumber, String calledPartyName, String callingNumber, String callingPartyName, ConnectionID id, CallControlServices allowedServices, AdditionalServiceType[] additionalServices) { Record("CallInformationReceived", calledNumber, calledPartyName, callingNumber, callingPartyName, id, allowedServices, additionalServices); }
        public void ServerLinkDown() { Record("ServerLinkDown"); }
        public void ServerLinkUp() { Record("ServerLinkUp"); }
        /// <summary>
        /// A Nullable&lt;bool&gt; without a value boxes to null and prints "null"; otherwise it
        /// prints True or False.
        /// </summary>
        public void PrimaryServerStateChanged(Nullable<bool> hasPrimaryServerBecomeActive) { Record("PrimaryServerStateChanged", hasPrimaryServerBecomeActive); }
        public void IMReceived(String message, String fromUser) { Record("IMReceived", message, fromUser); }
        public void IMToSend(String to, String strMessage, String from) { Record("IMToSend", to, strMessage, from); }
        public void PhotoChange(PhotoChangedEvent photoChanged) { Record("PhotoChange", photoChanged); }
        public void DoNotDisturbSelfPresence(bool donotDisturb) { Record("DoNotDisturbSelfPresence", donotDisturb); }
        public void ServerRestart() { Record("ServerRestart"); }
        public void UserConfigDataChanged(UserConfigDataChangedEvent userProfileData) { Record("UserConfigDataChanged", userProfileData); }
        public void GreetingsSnapshotReceived(List<AVMGreetingSnapshotData> avmList) { Record("GreetingsSnapshotReceived", avmList); }
        public void VoicemailConfigReceived(AVMGetVoicemailConfigEvent voicemailData) { Record("VoicemailConfigReceived", voicemailData); }
        public void IPOConfigDataChanged(IPOConfigDataChangedEvent configData) { Record("IPOConfigDataChanged", configData); }
        public void AVMVoicemailStatusChanged(AVMVoicemailStatusEvent voicemailStatus) { Record("AVMVoicemailStatusChanged", voicemailStatus); }
        public void AdapterErrorOccured(AdapterError error) { Record("AdapterErrorOccured", error); }
        public void CallMuted(String callId, bool isMuteOn) { Record("CallMuted", callId, isMuteOn); }
        /// <summary>
        /// Conference callbacks print the whole conference, so per-participant held, muted and
        /// speaking flags appear with each notification.
        /// </summary>
        public void ConferenceParticipantMuted(Conferencce conference, bool isMuteOn) { Record("ConferenceParticipantMuted", conference, isMuteOn); }
        public void ConferenceLocked(Conferencce confToLock) { Record("ConferenceLocked", confToLock); }
        public void ConferenceActiveSpeaker(Conferencce conference) { Record("ConferenceActiveSpeaker", conference); }
        public void ConferenceParticipantHeld(Conferencce conference, bool isHeld) { Record("ConferenceParticipantHeld", conference, isHeld); }
        public void ConferenceScheduleSnapshotReceived(GetScheduledConferenceSnapshotEvent snapshotDataEvt) { Record("ConferenceScheduleSnapshotReceived", snapshotDataEvt); }
        public void ScheduledConferenceAdded(ScheduledConferenceEvent scheduledConferenceEvt) { Record("ScheduledConferenceAdded", scheduledConferenceEvt); }
        public void ScheduledConferenceUpdated(ScheduledConferenceEvent scheduledConferenceEvt) { Record("ScheduledConferenceUpdated", scheduledConferenceEvt); }
        public void ScheduledConferenceDeleted(ScheduledConferenceEvent scheduledConferenceEvt) { Record("ScheduledConferenceDeleted", scheduledConferenceEvt); }
        public void UserLoggedOut(logoutEventReasonCode code) { Record("UserLoggedOut", code); }
        public void UserLogoutRequired(OpenApiErrorCode logoutReason) { Record("UserLogoutRequired", logoutReason); }
        public void CallRecordingStarted(ARSRecordCallStartedEvent recordingData) { Record("CallRecordingStarted", recordingData); }
        public void CallRecordingStopped(String callId) { Record("CallRecordingStopped", callId); }
        /// <summary>
        /// Each presence state is printed through Format, which falls back to that type's ToString.
        /// </summary>
        public void ContactXMPPPresenceChange(List<PresenceState> states) { Record("ContactXMPPPresenceChange", states); }
        public void ContactTelephonyPresenceChange(telephonyPresenceEvent presenceStateData) { Record("ContactTelephonyPresenceChange", presenceStateData); }
        public void DirectoryUpdated(directoryEvent updateData) { Record("DirectoryUpdated", updateData); }
        public void DirectoryGroupChanged(directoryGroupChangeEvent groupData) { Record("DirectoryGroupChanged", groupData); }
        public void XMPPServiceStatusChanged(bool xmppServerOn) { Record("XMPPServiceStatusChanged", xmppServerOn); }
        public void HAConfigurationChanged(string primaryHostDomain, string secondaryHostDomain) { Record("HAConfigurationChanged", primaryHostDomain, secondaryHostDomain); }
    }
}
