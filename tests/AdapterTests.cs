using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DesktopIntegration.Adapter;
using NUnit.Framework;

namespace Galdevia.Tests
{
    /// <summary>CSTAAdapter against the call-server stand-in, and the CSTAEventHandler rules it routes to.</summary>
    public class AdapterTests
    {
        const string Ns = "http://www.ecma-international.org/standards/ecma-323/csta/ed4";
        /// <summary>
        /// An answerCall-false services block, put into several events; the expected strings show
        /// it as CallControlServices.
        /// </summary>
        const string Permitted = "<servicesPermitted><callControlServices><answerCall>false</answerCall></callControlServices></servicesPermitted>";

        /// <summary>
        /// Builds a DeliveredEvent alerting on device 201 with the given call id. A null calling
        /// leaves out callingDevice, and extra is placed before the cause. For example,
        /// Delivered("18", null, "") has no calling device, which
        /// AdapterHandsServerEventsToTheClient expects to be reported as IncompleteServerResponse.
        /// </summary>
        static string Delivered(string callId, string calling, string extra)
        {
            return "<DeliveredEvent xmlns=\"" + Ns + "\"><connection><callID>" + callId + "</callID><deviceID>201</deviceID></connection>" +
                "<alertingDevice><deviceIdentifier>201</deviceIdentifier></alertingDevice>" +
                (calling == null ? "" : "<callingDevice><deviceIdentifier>" + calling + "</deviceIdentifier></callingDevice>") +
                "<calledDevice><deviceIdentifier>201</deviceIdentifier></calledDevice><localConnectionInfo>alerting</localConnectionInfo>" +
                Permitted + extra + "<cause>newCall</cause></DeliveredEvent>";
        }

        static object Event(string xml)
        {
            // Takes the element name from between the leading '<' and the first space.
            // "<DeliveredEvent xmlns=..." gives "DeliveredEvent", so the name must be followed
            // directly by a space, which the xmlns attribute every builder here writes provides.
            return new Deserializer().Deserialize(xml.Substring(1, xml.IndexOf(' ') - 1), xml);
        }

        /// <summary>One event element in the CSTA namespace.</summary>
        static string E(string name, string body = "")
        {
            // With the default empty body this gives an element holding only the namespace, as
            // E("CallLogEvent") does.
            return "<" + name + " xmlns=\"" + Ns + "\">" + body + "</" + name + ">";
        }

        /// <summary>Sends the events in one batch from the call-server stand-in through CSTAAdapter and returns the client's calls.</summary>
        static List<string> ThroughAdapter(int count, params string[] events)
        {
            var file = Path.GetTempFileName();
            // The batch's clientSessionId is s1, the same session id the RecordingNotification
            // below is built with.
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><EventBatch clientSessionId=\"s1\">" + string.Concat(events) + "</EventBatch>");
            var listener = new TcpListener(IPAddress.Loopback, EventLinkTests.FreePort());
            listener.Start();
            // The background thread does not keep the process alive. Run returns once
            // listener.Stop in the finally makes AcceptTcpClient throw, and its output is
            // discarded.
            new Thread(() => CallServer.Program.Run(listener, new[] { file }.ToList(), l => { })) { IsBackground = true }.Start();
            var client = new RecordingNotification("s1");
            var adapter = new CSTAAdapter(client);
            try
            {
                Assert.IsTrue(adapter.Start("ws://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/events", ""));
                Assert.IsTrue(adapter.IsUserLoggedIn);
                // After the expected count is reached, the extra 300 ms lets any unexpected
                // notification arrive too, so AreEquivalent also catches events that should have
                // sent nothing.
                EventLinkTests.WaitFor(() => client.Calls.Count >= count);
                Thread.Sleep(300);
            }
            finally { adapter.Stop(); listener.Stop(); }
            Assert.IsFalse(adapter.IsUserLoggedIn);
            return client.Calls;
        }

        [Test]
        public void AdapterHandsServerEventsToTheClient()
        {
            // Call 17 with calling device 301 is expected as IncomingCall. Call 18, built without
            // a calling device, is expected to give only an adapter error.
            CollectionAssert.AreEquivalent(new[] {
                "IncomingCall(301, ConnectionID(17, 201), audio, , CallControlServices, newCall)",
                "AdapterErrorOccured(AdapterError(IncompleteServerResponse))" },
                ThroughAdapter(2, Delivered("17", "301", ""), Delivered("18", null, "")));
        }

        [Test]
        public void SystemStatusEvents()
        {
            // Eight events map one-to-one to eight strings. The two XMPP status values become True
            // and False, and an Error with INVALID_CLIENT_SESSION_ID is expected as
            // UserLogoutRequired.
            CollectionAssert.AreEquivalent(new[] {
                "SystemOutOfService(normal)", "SystemBackInService(normal)", "PrimaryServerStateChanged(True)", "HAConfigurationChanged(a.example, b.example)",
                "XMPPServiceStatusChanged(True)", "XMPPServiceStatusChanged(False)", "UserLoggedOut(none)", "UserLogoutRequired(INVALID_CLIENT_SESSION_ID)" },
                ThroughAdapter(8, E("OutOfServiceEvent", "<cause>normal</cause>"), E("BackInServiceEvent", "<cause>normal</cause>"),
                    E("HASwitchEvent", "<primaryServerActive>true</primaryServerActive>"),
                    E("HAConfigurationChangeEvent", "<haConfiguration><primaryServer>a.example</primaryServer><secondaryServer>b.example</secondaryServer></haConfiguration>"),
                    E("XMPPServiceStatusChangeEvent", "<xmppServiceStatus>XMPP_SERVICE_STARTED</xmppServiceStatus>"),
                    E("XMPPServiceStatusChangeEvent", "<xmppServiceStatus>XMPP_SERVICE_STOPPED</xmppServiceStatus>"),
                    E("logoutEvent", "<logoutReason>none</logoutReason>"),
                    E("Error", "<errorCode>INVALID_CLIENT_SESSION_ID</errorCode>")));
        }

        [Test]
        public void VoicemailEvents()
        {
            // Eight events but a count of 7: the last, senderless AVMNewMessageEvent must add
            // nothing. An empty snapshotDataList in the empty namespace is expected to give one
            // snapshot entry; no list at all gives an empty one.
            CollectionAssert.AreEquivalent(new[] {
                "NewVoiceMessage(301, 5, none)", "VoiceMessageStateChanged(5, none)", "VoiceMessageSnapshotReceived([AVMsnapshotData])",
                "VoiceMessageSnapshotReceived([])", "GreetingsSnapshotReceived([])", "VoicemailConfigReceived(AVMGetVoicemailConfigEvent)",
                "AVMVoicemailStatusChanged(AVMVoicemailStatusEvent)" },
                ThroughAdapter(7, E("AVMNewMessageEvent", "<senderDevice>301</senderDevice><messageId>5</messageId><state>none</state>"),
                    E("AVMMessageStateChangedEvent", "<messageId>5</messageId><newState>none</newState>"),
                    E("AVMSnapshotEvent", "<snapshotDataList xmlns=\"\"/>"), E("AVMSnapshotEvent"), E("AVMGreetingSnapshotEvent"),
                    E("AVMGetVoicemailConfigEvent"), E("AVMVoicemailStatusEvent"),
                    // Without a sender the new message is only logged.
                    E("AVMNewMessageEvent", "<messageId>6</messageId>")));
        }

        [Test]
        public void RecordingEvents()
        {
            const string Recorded = "<recordedConnection><callID>20</callID><deviceID>201</deviceID></recordedConnection>";
            // Three events, two expected: the start event without recordedConnection must produce
            // nothing. The stop event is reported by its call id, 20.
            CollectionAssert.AreEquivalent(new[] { "CallRecordingStarted(ARSRecordCallStartedEvent)", "CallRecordingStopped(20)" },
                ThroughAdapter(2, E("ARSRecordCallStartedEvent", Recorded), E("ARSRecordCallStoppedEvent", Recorded), E("ARSRecordCallStartedEvent")));
        }

        [Test]
        public void PresenceDirectoryAndProfileEvents()
        {
            // Two presenceState children are expected to be reported together in one change with
            // two entries.
            CollectionAssert.AreEquivalent(new[] {
                "ContactXMPPPresenceChange([PresenceState, PresenceState])", "ContactTelephonyPresenceChange(telephonyPresenceEvent)",
                "DirectoryUpdated(directoryEvent)", "DirectoryGroupChanged(directoryGroupChangeEvent)", "IMReceived(hello, ann)",
                "PhotoChange(PhotoChangedEvent)", "DoNotDisturbSelfPresence(True)", "UserConfigDataChanged(UserConfigDataChangedEvent)",
                "IPOConfigDataChanged(IPOConfigDataChangedEvent)" },
                ThroughAdapter(9, E("presenceStates", "<presenceState/><presenceState/>"), E("telephonyPresenceEvent"), E("directoryEvent"),
                    E("directoryGroupChangeEvent"), E("IMToReceiveEvent", "<im><message>hello</message><from>ann</from></im>"), E("PhotoChangedEvent"),
                    E("DoNotDisturbEvent", "<doNotDisturbOn>true</doNotDisturbOn>"), E("UserConfigDataChangedEvent"), E("IPOConfigDataChangedEvent")));
        }

        [Test]
        public void CallLogAndScheduledConferenceEvents()
        {
            // Six events, five expected. DataInserted and DataDeleted choose added and deleted,
            // the detail-less failure is an update, and the last event adds nothing.
            CollectionAssert.AreEquivalent(new[] {
                "ReceivedCallLog(CallLogEvent)", "ConferenceScheduleSnapshotReceived(GetScheduledConferenceSnapshotEvent)",
                "ScheduledConferenceAdded(ScheduledConferenceEvent)", "ScheduledConferenceDeleted(ScheduledConferenceEvent)",
                "ScheduledConferenceUpdated(ScheduledConferenceEvent)" },
                ThroughAdapter(5, E("CallLogEvent"), E("GetScheduledConferenceSnapshotEvent"),
                    E("ScheduledConferenceEvent", "<scheduledConferenceDetail><eventType>DataInserted</eventType></scheduledConferenceDetail>"),
                    E("ScheduledConferenceEvent", "<scheduledConferenceDetail><eventType>DataDeleted</eventType></scheduledConferenceDetail>"),
                    // A failure without a detail is an update; an event with neither sends nothing.
                    E("ScheduledConferenceEvent", "<failureMessage>room busy</failureMessage>"), E("ScheduledConferenceEvent")));
        }

        [Test]
        public void CallStateRules()
        {
            var client = new RecordingNotification("s1");
            // Sets the user's own extension to 201, which the alerting rule below compares
            // against.
            client.Config.extn = "201";
            var handler = new CSTAEventHandler(client, new TestAdapter());
            // Alerting from the user's own extension without answerCall, and a duplicate carrying an associated device.
            handler.OnCallDeliveredEvent(Event(Delivered("17", "201", "")));
            handler.OnCallDeliveredEvent(Event(Delivered("18", "301", "<associatedCallingDevice><deviceIdentifier>301</deviceIdentifier></associatedCallingDevice>")));
            // An established leg whose linkage id differs from its connection is a consultation.
            handler.OnCallEstablishedEvent(Event("<EstablishedEvent xmlns=\"" + Ns + "\"><establishedConnection><callID>19</callID><deviceID>201</deviceID></establishedConnection>" +
                "<callingDevice><deviceIdentifier>201</deviceIdentifier></callingDevice><calledDevice><deviceIdentifier>305</deviceIdentifier></calledDevice>" +
                "<callLinkageData><globalCallData><globalCallLinkageID><globallyUniqueCallLinkageID>17</globallyUniqueCallLinkageID></globalCallLinkageID></globalCallData></callLinkageData>" +
                Permitted + "</EstablishedEvent>"));
            // Two calls are expected from three events: the duplicate delivered event adds
            // nothing. The extra wait gives a third, unexpected call time to show up.
            EventLinkTests.WaitFor(() => client.Calls.Count == 2);
            Thread.Sleep(300);
            // The established leg 19 carries linkage id 17, so it is expected as a consultation of
            // call 17 from 201 to 305.
            CollectionAssert.AreEquivalent(new[] {
                "AlertingCall(201, 201, ConnectionID(17, 201), audio, , CallControlServices, newCall)",
                "ConsultedCall(17, 19, 201, 305, CallControlServices)" }, client.Calls);
        }

        [Test]
        public void ConferenceEvents()
        {
            var client = new RecordingNotification("s1");
            client.Config.extn = "201";
            var handler = new CSTAEventHandler(client, new TestAdapter());
            // Builds one additionalInfo entry from an integer and a boolean flag.
            Func<int, bool, string> info = (value, flag) => "<additionalInfo><intValue>" + value + "</intValue><booleanFlag>" + (flag ? "true" : "false") + "</booleanFlag></additionalInfo>";
            // The third private additionalInfo (intValue 3, flag set) on this adapter's monitor makes call 17 the conference's primary call.
            handler.OnCallInformationEvent(Event(E("CallInformationEvent", "<monitorCrossRefID>1</monitorCrossRefID><connection><callID>17</callID><deviceID>201</deviceID></connection>" +
                "<deviceInfo>201</deviceInfo><callingDevice><deviceIdentifier>301</deviceIdentifier></callingDevice>" + Permitted +
                "<extensions><privateData><private>" + info(1, true) + info(2, false) + info(3, true) + "</private></privateData></extensions>")));
            // Waits for the call information to be recorded before the conference starts, because
            // AreEqual below checks order.
            EventLinkTests.WaitFor(() => client.Calls.Count == 1);
            const string Head = "<correlatorData><string>4331</string></correlatorData><userData><string>41</string></userData>";
            // The conference lists call 17 on device 201 and call 20 on device 301. It is expected
            // to give participants 201 and 301, with 17 as primary call.
            handler.OnConferencedEvent(Event(E("ConferencedEvent", Head + "<conferenceConnections>" +
                "<connectionListItem><newConnection><callID>17</callID><deviceID>201</deviceID></newConnection><endpoint><deviceID>201</deviceID></endpoint></connectionListItem>" +
                "<connectionListItem><newConnection><callID>20</callID><deviceID>301</deviceID></newConnection><endpoint><deviceID>301</deviceID></endpoint></connectionListItem>" +
                "</conferenceConnections><conferencingDevice><deviceIdentifier>201</deviceIdentifier></conferencingDevice>" + Permitted)));
            // Each later event names the conference by its correlator id, C1, and a participant by its call id.
            Action<Action<object>, string> step = (handle, xml) =>
            {
                int before = client.Calls.Count;
                handle(Event(xml));
                // Each step waits for the call count to grow before the next event, so the
                // recorded order follows the order of the steps.
                EventLinkTests.WaitFor(() => client.Calls.Count > before);
            };
            // Device 20 here is the participant's call id. With auditoryApparatus C1 the mute is
            // expected to mark participant 301 muted and the conference muted.
            step(handler.OnCallMutedEvent, E("MicrophoneMuteEvent", "<invokingDevice><deviceIdentifier>20</deviceIdentifier></invokingDevice><auditoryApparatus>C1</auditoryApparatus><microphoneMuteOn>true</microphoneMuteOn>"));
            step(handler.OnCallHeldEvent, E("HeldEvent", "<heldConnection><callID>20</callID><deviceID>301</deviceID></heldConnection><holdingDevice><deviceIdentifier>301</deviceIdentifier></holdingDevice>" +
                "<callLinkageData><globalCallData><globalCallLinkageID><globallyUniqueCallLinkageID>C1</globallyUniqueCallLinkageID></globalCallLinkageID></globalCallData></callLinkageData>" + Permitted));
            step(handler.OnConferenceLockedEvent, E("ConferenceLockedEvent", "<confUniqueId>C1</confUniqueId><isConfLocked>true</isConfLocked>"));
            step(handler.OnConferenceActiveSpeakerEvent, E("ConferenceActiveSpeakerEvent", "<conferenceId>C1</conferenceId><activeSpeakerParticipantId>20</activeSpeakerParticipantId>"));
            // With no auditoryApparatus, the same mute event is expected as a plain CallMuted on
            // 201, not a conference change.
            step(handler.OnCallMutedEvent, E("MicrophoneMuteEvent", "<invokingDevice><deviceIdentifier>201</deviceIdentifier></invokingDevice><microphoneMuteOn>true</microphoneMuteOn>"));
            // A ConferencedEvent with the same correlator and no connections is expected to clear
            // call 17.
            handler.OnConferencedEvent(Event(E("ConferencedEvent", Head + "<conferenceConnections/>" + Permitted)));
            // AreEqual, unlike the other tests, checks the order, which the waits above keep.
            CollectionAssert.AreEqual(new[] {
                "CallInformationReceived(201, , 301, , ConnectionID(17, 201), CallControlServices, [CALLRECORDING, none, none])",
                "ConferencedCall(Conference(C1, 17, [201, 301], locked False, muted False), CallControlServices)",
                "ConferenceParticipantMuted(Conference(C1, 17, [201, 301 muted], locked False, muted True), True)",
                "ConferenceParticipantHeld(Conference(C1, 17, [201, 301 held muted], locked False, muted True), True)",
                "ConferenceLocked(Conference(C1, 17, [201, 301 held muted], locked True, muted True))",
                "ConferenceActiveSpeaker(Conference(C1, 17, [201, 301 held muted speaking], locked True, muted True))",
                "CallMuted(201, True)",
                "ClearedCall(ConnectionID(17), CallControlServices, aCDBusy)" }, client.Calls);
        }
    }
}
