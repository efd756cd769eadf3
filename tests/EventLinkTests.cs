/*
 * Tests the adapter's two event links. WebSocketService connects to a server run in-process on a
 * loopback listener that sends it batch files, and CSTAService listens on an HTTP callback URL
 * that the tests post batches to. SetUp gives each test new fields, and TearDown marks the adapter
 * logged out and stops any listener. Batches are temporary XML files of DeliveredEvent elements,
 * and assertions compare call IDs read back from the service's Events. Delivery happens on other
 * threads, so each test polls with WaitFor before it asserts.
 */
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
    /// <summary>Both links against the call-server stand-in (stubs/CallServer), run in-process on 127.0.0.1.</summary>
    public class EventLinkTests
    {
        /// <summary>
        /// The server thread appends to this list, so every read and write locks on it.
        /// </summary>
        List<string> serverLog;
        TestAdapter adapter;
        RecordingNotification client;
        /// <summary>
        /// Stays null in the CSTAService tests, so TearDown stops it only when a WebSocket test has
        /// set it.
        /// </summary>
        TcpListener listener;

        [SetUp]
        public void NewClient()
        {
            serverLog = new List<string>();
            adapter = new TestAdapter();
            client = new RecordingNotification("s1");
            listener = null;
        }

        [TearDown]
        public void StopServer()
        {
            adapter.IsUserLoggedIn = false;
            if (listener != null) listener.Stop();
        }

        /// <summary>
        /// Binding to port 0 lets the OS choose a free loopback port, which is read and released so
        /// a test can bind it again.
        /// </summary>
        internal static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>A batch file of DeliveredEvent elements; sessionId null leaves the attribute out.</summary>
        static string Batch(string sessionId, params string[] callIds)
        {
            // For example, Batch("s1", "17", "18") writes an EventBatch with clientSessionId="s1"
            // and two ECMA-323 DeliveredEvent elements with callIDs 17 and 18, both on device 201.
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><EventBatch" +
                (sessionId == null ? "" : " clientSessionId=\"" + sessionId + "\"") + ">" +
                string.Concat(callIds.Select(id => "<DeliveredEvent xmlns=\"http://www.ecma-international.org/standards/ecma-323/csta/ed4\"><connection><callID>" + id + "</callID><deviceID>201</deviceID></connection></DeliveredEvent>")) +
                "</EventBatch>");
            return file;
        }

        /// <summary>
        /// Checks the condition up to 100 times, 100 ms apart (about 10 s), then asserts once more
        /// so that a late success still passes.
        /// </summary>
        internal static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
                Thread.Sleep(100);
            Assert.IsTrue(condition(), "timed out");
        }

        bool Logged(string start)
        {
            lock (serverLog) return serverLog.Any(l => l.StartsWith(start));
        }

        static string CallIds(ICSTAService service)
        {
            // Since callID is the first child of each connection, Items[0] yields it. The cast
            // throws if Events holds anything other than a DeliveredEvent.
            return string.Join(",", service.Events.Cast<DeliveredEvent>().Select(e => e.connection.Items[0]));
        }

        /// <summary>
        /// The server runs on a background thread so it can't keep the test process alive. It gets
        /// the batch files in order and a callback that logs under the lock.
        /// </summary>
        WebSocketService StartWebSocketLink(params string[] batchFiles)
        {
            int port = FreePort();
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() => CallServer.Program.Run(listener, batchFiles.ToList(), l => { lock (serverLog) serverLog.Add(l); })) { IsBackground = true }.Start();
            var service = new WebSocketService(client, adapter);
            Assert.IsTrue(service.Start("ws://127.0.0.1:" + port + "/events", ""));
            return service;
        }

        [Test]
        public void WebSocketBatchArrivesInEventsAsTypedObjects()
        {
            var service = StartWebSocketLink(Batch("s1", "17", "18"));
            try
            {
                WaitFor(() => service.Events.Count == 2);
                Assert.AreEqual("17,18", CallIds(service));
                // The query carries the config's applicationID, URL-encoded, and appVersion. The
                // key header carries the session id given to RecordingNotification.
                Assert.IsTrue(Logged("< GET /events?clientName=Galdevia%20Tests&clientVersion=1.0 "));
                Assert.IsTrue(Logged("< Sec-WebSocket-Key: s1"));
            }
            finally { service.Stop(); }
        }

        [Test]
        public void WebSocketBatchForAnotherSessionIsDropped()
        {
            // The "other" batch should be dropped, and the batch without a session id and the "s1"
            // batch kept, so "19,17" is expected.
            var service = StartWebSocketLink(Batch("other", "18"), Batch(null, "19"), Batch("s1", "17"));
            try
            {
                WaitFor(() => service.Events.Count == 2);
                // The extra pause gives a wrongly accepted batch time to arrive before the order
                // is checked.
                Thread.Sleep(300);
                Assert.AreEqual("19,17", CallIds(service));
            }
            finally { service.Stop(); }
        }

        [Test]
        public void WebSocketHeartbeatReachesTheServerAndStopClosesTheLink()
        {
            var service = StartWebSocketLink();
            // The heartbeat text joins the applicationID without its space, the version and the
            // session id with dashes.
            WaitFor(() => Logged("received: heartbeat-GaldeviaTests-1.0-s1"));
            Assert.IsTrue(service.Stop());
            WaitFor(() => Logged("closed"));
        }

        static string Post(string callbackUrl, string sessionId, string file)
        {
            return CallServer.Program.Post(callbackUrl + "/CSTAService/GetCallEvents", sessionId, file).ToString();
        }

        [Test]
        public void PostedBatchArrivesInEvents()
        {
            client.Config.applicationID = null;
            var url = "http://127.0.0.1:" + FreePort() + "/galdevia";
            var service = new CSTAService(client, adapter);
            // Unlike WebSocketService, the callback URL goes in the second argument and the first
            // is left empty.
            Assert.IsTrue(service.Start("", url));
            try
            {
                Assert.AreEqual("200", Post(url, "s1", Batch(null, "17", "18")));
                WaitFor(() => service.Events.Count == 2);
                Assert.AreEqual("17,18", CallIds(service));
            }
            finally { service.Stop(); }
        }

        [Test]
        public void PostedBatchWithWrongOrMissingSessionIdIsNotQueued()
        {
            var url = "http://127.0.0.1:" + FreePort() + "/galdevia";
            var service = new CSTAService(client, adapter);
            Assert.IsTrue(service.Start("", url));
            try
            {
                // The server answers 200 even for a wrong or empty session id, so the session
                // check shows only in what gets queued.
                Assert.AreEqual("200", Post(url, "other", Batch(null, "18")));
                Assert.AreEqual("200", Post(url, "", Batch(null, "19")));
                Assert.AreEqual("200", Post(url, "s1", Batch(null, "17")));
                WaitFor(() => service.Events.Count == 1);
                Thread.Sleep(300);
                Assert.AreEqual("17", CallIds(service));
            }
            finally { service.Stop(); }
        }

        [Test]
        public void StopReleasesTheCallbackPort()
        {
            // The second service binds the same URL after the first one's Stop, and the post
            // reaching it shows the port was freed.
            var url = "http://127.0.0.1:" + FreePort() + "/galdevia";
            var first = new CSTAService(client, adapter);
            Assert.IsTrue(first.Start("", url));
            Assert.IsTrue(first.Stop());
            var second = new CSTAService(client, adapter);
            Assert.IsTrue(second.Start("", url));
            try
            {
                Assert.AreEqual("200", Post(url, "s1", Batch(null, "17")));
                WaitFor(() => second.Events.Count == 1);
            }
            finally { second.Stop(); }
        }
    }
}
