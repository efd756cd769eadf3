/*
 * Tests for the adapter's CSTA XML deserializer and serializer and for the WebSocket handshake in
 * Connect. The deserializer tests build ECMA-323 event XML by hand and check the typed fields that
 * come back. The handshake tests run Connect against a throwaway server thread on a port the OS
 * picks. That thread records the request lines, writes one canned reply, then closes, so each case
 * controls exactly which bytes the client sees.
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
    public class AdapterCoreTests
    {
        [Test]
        public void DeserializerTurnsAnEventElementIntoItsTypedObject()
        {
            var xml = "<DeliveredEvent xmlns=\"http://www.ecma-international.org/standards/ecma-323/csta/ed4\"><connection><callID>17</callID><deviceID>201</deviceID></connection></DeliveredEvent>";
            var obj = new Deserializer().Deserialize("DeliveredEvent", xml) as DeliveredEvent;
            Assert.IsNotNull(obj);
            // The callID and deviceID children of connection are expected at Items[0] and
            // Items[1], in document order; the device is compared through ToString.
            Assert.AreEqual("17", obj.connection.Items[0]);
            Assert.AreEqual("201", obj.connection.Items[1].ToString());
            // An element name with no matching event type is expected to give null, not an
            // exception.
            Assert.IsNull(new Deserializer().Deserialize("NoSuchEvent", "<NoSuchEvent/>"));
        }

        [Test]
        public void ProxyMakeCallSurvivesDeserializerAndSerializer()
        {
            var xml = "<ProxyMakeCall xmlns=\"http://www.ecma-international.org/standards/ecma-323/csta/ed4\"><callingDevice>201</callingDevice><calledDirectoryNumber>305</calledDirectoryNumber></ProxyMakeCall>";
            var call = new Deserializer().Deserialize("ProxyMakeCall", xml) as ProxyMakeCall;
            Assert.IsNotNull(call);
            Assert.AreEqual("201", call.callingDevice.Value);
            // Round trip: the parsed call is serialized and parsed again, and a field not checked
            // above is compared, so both directions are covered.
            var back = new Deserializer().Deserialize("ProxyMakeCall", new Serializer().Serialize(call)) as ProxyMakeCall;
            Assert.IsNotNull(back);
            Assert.AreEqual("305", back.calledDirectoryNumber.Value);
        }

        /// <summary>Runs Connect against a one-shot server that reads the request lines and then answers with reply.</summary>
        static WebSocket Handshake(byte[] reply, List<string> request, Dictionary<string, string> headers)
        {
            // Port 0 lets the OS choose a free port, which is read back from LocalEndpoint just
            // below.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var server = new Thread(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var stream = client.GetStream();
                    var reader = new StreamReader(stream);
                    string line;
                    while (!string.IsNullOrEmpty(line = reader.ReadLine())) request.Add(line);
                    stream.Write(reply, 0, reply.Length);
                    // Keeps the connection open briefly after the reply, so the client can read it
                    // before disposing the client closes the socket.
                    Thread.Sleep(200);
                }
            });
            server.Start();
            var socket = new WebSocket(new Uri("ws://127.0.0.1:" + port + "/events"));
            socket.SetHeaders(headers);
            // The finally joins the server thread and stops the listener even when Connect throws,
            // which the refusal cases expect it to do.
            try { socket.Connect(); }
            finally { server.Join(); listener.Stop(); }
            return socket;
        }

        [Test]
        public void ConnectChecksTheHandshakeAndKeepsTheFrameAfterIt()
        {
            var headers = new Dictionary<string, string> { { "Sec-WebSocket-Key", "s1" }, { "X-Client", "tests" } };
            // Two refusals: a 400 status, and an empty reply where the server closes without
            // writing. Both are expected to fail with InvalidHandshakeResponse.
            foreach (var refusal in new[] { "HTTP/1.1 400 Bad Request\r\n\r\n", "" })
            {
                var ex = Assert.Throws<WebSocketServiceException>(() => Handshake(System.Text.Encoding.ASCII.GetBytes(refusal), new List<string>(), headers));
                Assert.AreEqual(WebSocketServiceExceptionType.InvalidHandshakeResponse, ex.Type);
            }
            var request = new List<string>();
            // The 101 reply and an unmasked text frame go out in one write: 0x81 is FIN plus the
            // text opcode, 5 is the payload length, then "hello". Receive must still return that
            // frame after the handshake is read.
            var reply = System.Text.Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\n\r\n")
                .Concat(new byte[] { 0x81, 5 }).Concat(System.Text.Encoding.ASCII.GetBytes("hello")).ToArray();
            var socket = Handshake(reply, request, headers);
            // Headers given to SetHeaders are expected as "Name: value" request lines. IsSubsetOf
            // allows the other handshake lines.
            CollectionAssert.IsSubsetOf(new[] { "Sec-WebSocket-Key: s1", "X-Client: tests" }, request);
            Assert.AreEqual("hello", socket.Receive());
        }
    }
}
