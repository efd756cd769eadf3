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
        const string Permitted = "<servicesPermitted><callControlServices><answerCall>false</answerCall></callControlServices></servicesPermitted>";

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
            return new Deserilizer().Deserlize(xml.Substring(1, xml.IndexOf(' ') - 1), xml);
        }

        [Test]
        public void AdapterHandsServerEventsToTheClient()
        {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><EventBatch clientSessionId=\"s1\">" + Delivered("17", "301", "") + Delivered("18", null, "") +
                "<OutOfServiceEvent xmlns=\"" + Ns + "\"><cause>normal</cause></OutOfServiceEvent><Error xmlns=\"" + Ns + "\"><errorCode>INVALID_CLIENT_SESSION_ID</errorCode></Error></EventBatch>");
            var listener = new TcpListener(IPAddress.Loopback, EventLinkTests.FreePort());
            listener.Start();
            new Thread(() => CallServer.Program.Run(listener, new[] { file }.ToList(), l => { })) { IsBackground = true }.Start();
            var client = new RecordingNotification("s1");
            var adapter = new CSTAAdapter(client);
            try
            {
                Assert.IsTrue(adapter.Start("ws://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/events", ""));
                Assert.IsTrue(adapter.IsUserLoggedIn);
                EventLinkTests.WaitFor(() => client.Calls.Count == 4);
                CollectionAssert.AreEquivalent(new[] {
                    "IncomingCall(301, ConnectionID(17, 201), audio, , CallControlServices, newCall)",
                    "AdapterErrorOccured(AdapterError(IncompleteServerResponse))",
                    "SystemOutOfService(normal)", "UserLogoutRequired(INVALID_CLIENT_SESSION_ID)" }, client.Calls);
            }
            finally { adapter.Stop(); listener.Stop(); }
            Assert.IsFalse(adapter.IsUserLoggedIn);
        }

        [Test]
        public void CallStateRules()
        {
            var client = new RecordingNotification("s1");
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
            EventLinkTests.WaitFor(() => client.Calls.Count == 2);
            Thread.Sleep(300);
            CollectionAssert.AreEquivalent(new[] {
                "AlertingCall(201, 201, ConnectionID(17, 201), audio, , CallControlServices, newCall)",
                "ConsultedCall(17, 19, 201, 305, CallControlServices)" }, client.Calls);
        }

        [Test]
        public void ConferenceWithNoConnectionsLeftIsCleared()
        {
            var client = new RecordingNotification("s1");
            var handler = new CSTAEventHandler(client, new TestAdapter());
            const string Head = "<ConferencedEvent xmlns=\"" + Ns + "\"><correlatorData><string>4331</string></correlatorData><userData><string>41</string></userData>";
            handler.OnConferencedEvent(Event(Head + "<conferenceConnections><connectionListItem><newConnection><callID>20</callID><deviceID>301</deviceID></newConnection>" +
                "<endpoint><deviceID>301</deviceID></endpoint></connectionListItem></conferenceConnections>" + Permitted + "</ConferencedEvent>"));
            handler.OnConferencedEvent(Event(Head + "<conferenceConnections/>" + Permitted + "</ConferencedEvent>"));
            Thread.Sleep(500);
            CollectionAssert.Contains(client.Calls, "ConferencedCall(DesktopIntegration.Adapter.Conferencce, CallControlServices)");
            Assert.AreEqual("ClearedCall(ConnectionID(), CallControlServices, aCDBusy)", client.Calls.Last());
        }
    }
}
