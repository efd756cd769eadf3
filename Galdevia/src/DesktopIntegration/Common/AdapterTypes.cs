/*
 * Shared adapter types: the ICSTAService contract that both event services implement, the IAdapter
 * view of the adapter's login state, logging through ILogger (TraceLogger writes to
 * System.Diagnostics.Trace, DummyLogger discards), the client settings and byte helpers for
 * WebSocket frames. Ext converts integers to and from a chosen byte order and reads a requested
 * number of bytes from a stream, returning fewer when the stream ends first.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace DesktopIntegration.Adapter
{
    /// <summary>
    /// The link to the call server: WebSocketService (ws/wss) or CSTAService (HTTP callbacks).
    /// ClientServiceHost serves GetCallEvents as a POST taking the raw body.
    /// </summary>
    [ServiceContract]
    public interface ICSTAService
    {
        /// <summary>
        /// Only GetCallEvents carries OperationContract, so it is the only member a WCF host
        /// exposes; Start, Stop and the properties are called in process.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetCallEvents", BodyStyle = WebMessageBodyStyle.Bare)]
        void GetCallEvents(Stream request);

        bool Start(string serverURL, string callbackUrl);
        bool Stop();
        /// <summary>
        /// CSTAAdapter subscribes to CollectionChanged on this collection before calling Start, so
        /// a service delivers each parsed event simply by adding it here.
        /// </summary>
        ObservableCollection<object> Events { get; set; }
        string CallbackUrl { get; }
        bool IsStarted { get; }
    }

    public interface IAdapter
    {
        bool IsUserLoggedIn { get; }
        string MonitorId { get; }
        void StopHeartbeatTimer();
    }

    public interface ILogger
    {
        Type ClassType { get; set; }
        void LogInfo(string method, string message);
        void LogDebug(string method, string message);
        void LogWarning(string method, string message);
        void LogError(string method, string message, params object[] details);
    }

    /// <summary>Writes the adapter's log lines through System.Diagnostics.Trace.</summary>
    public class TraceLogger : ILogger
    {
        private readonly string applicationId;
        public TraceLogger(Type type, string applicationId) { ClassType = type; this.applicationId = applicationId; }
        public Type ClassType { get; set; }
        public void LogInfo(string method, string message) { Write("INFO", method, message); }
        public void LogDebug(string method, string message) { Write("DEBUG", method, message); }
        public void LogWarning(string method, string message) { Write("WARN", method, message); }
        public void LogError(string method, string message, params object[] details)
        {
            // Details are appended after the message, separated by spaces; for example
            // LogError("Start", "failed", 404, "x") writes "failed 404 x". An explicit null array
            // adds nothing.
            Write("ERROR", method, message + (details == null ? "" : " " + string.Join(" ", details)));
        }
        void Write(string level, string method, string message)
        {
            // Produces lines of the form "<sortable local time> ERROR [appId] CSTAAdapter.Start:
            // failed"; with no ClassType the class part is empty, leaving ".Start".
            Trace.WriteLine(string.Format("{0} {1} [{2}] {3}.{4}: {5}", DateTime.Now.ToString("s"), level, applicationId, ClassType == null ? "" : ClassType.Name, method, message));
        }
    }

    /// <summary>A logger that drops every line.</summary>
    public class DummyLogger : ILogger
    {
        /// <summary>
        /// One shared instance, so its ClassType property is shared by every user of Instance.
        /// </summary>
        public static readonly DummyLogger Instance = new DummyLogger();
        public Type ClassType { get; set; }
        public void LogInfo(string method, string message) { }
        public void LogDebug(string method, string message) { }
        public void LogWarning(string method, string message) { }
        public void LogError(string method, string message, params object[] details) { }
    }

    public static class LoggingService
    {
        public static ILogger GetLogger(Type type, string applicationId)
        {
            // Creates a new TraceLogger on every call; nothing is cached.
            return new TraceLogger(type, applicationId);
        }
    }

    public class WebSocketServiceException : Exception
    {
        public WebSocketServiceException(string message, WebSocketServiceExceptionType type) : base(message) { Type = type; }
        public WebSocketServiceException(string message, Exception inner, WebSocketServiceExceptionType type) : base(message, inner) { Type = type; }
        public WebSocketServiceExceptionType Type { get; private set; }
    }

    /// <summary>The client's settings that the adapter reads.</summary>
    public class ClientConfig
    {
        public string applicationID { get; set; }
        public string appVersion { get; set; }
        public string extn { get; set; }
        public string uName { get; set; }
        public string BridgeNumber { get; set; }
        public bool LogoutOnHeartbeatFailure { get; set; }
    }

    public static class Utilities
    {
        /// <summary>Accepts the server certificate when the chain and name check out.</summary>
        public static bool CertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            // Returns true only when the TLS stack reports no policy error of any kind.
            return errors == SslPolicyErrors.None;
        }
    }

    public enum ByteOrder { LITTLE, BIG }

    public enum Fin { MORE = 0x0, FINAL = 0x1 }

    /// <summary>Byte helpers for WebSocket frames.</summary>
    public static class Ext
    {
        static byte[] ToOrder(byte[] bytes, ByteOrder order)
        {
            // Reverses when the host order differs from the requested one. Example: ushort 0x1234
            // to BIG on a little-endian host gives {0x34, 0x12} from GetBytes, reversed to {0x12,
            // 0x34}; LITTLE leaves it as it is. The array is reversed in place, so callers must
            // pass an array they own.
            if (BitConverter.IsLittleEndian == (order == ByteOrder.BIG)) Array.Reverse(bytes);
            return bytes;
        }
        public static byte[] ToByteArrayInternally(ushort value, ByteOrder order) { return ToOrder(BitConverter.GetBytes(value), order); }
        public static byte[] ToByteArrayInternally(ulong value, ByteOrder order) { return ToOrder(BitConverter.GetBytes(value), order); }
        /// <summary>
        /// Clones first so the caller's array is not reversed; the array must hold at least 2 bytes
        /// (8 for ToUInt64), read from index 0.
        /// </summary>
        public static ushort ToUInt16(byte[] bytes, ByteOrder order) { return BitConverter.ToUInt16(ToOrder((byte[])bytes.Clone(), order), 0); }
        public static ulong ToUInt64(byte[] bytes, ByteOrder order) { return BitConverter.ToUInt64(ToOrder((byte[])bytes.Clone(), order), 0); }
        public static void WriteBytes(Stream stream, byte[] bytes) { stream.Write(bytes, 0, bytes.Length); }
        /// <summary>
        /// Loops because Stream.Read may return fewer bytes than asked. If the stream ends (Read
        /// returns 0) first, a shorter array is returned: asking for 10 bytes with 6 left gives 6.
        /// </summary>
        public static byte[] ReadBytes(Stream stream, int length)
        {
            byte[] buffer = new byte[length];
            int offset = 0;
            while (offset < length)
            {
                int read = stream.Read(buffer, offset, length - offset);
                if (read <= 0) break;
                offset += read;
            }
            if (offset == length) return buffer;
            byte[] partial = new byte[offset];
            Array.Copy(buffer, partial, offset);
            return partial;
        }
        /// <summary>
        /// Reads in chunks of at most bufferLength, stopping early at end of stream: length 10000
        /// with bufferLength 4096 reads 4096, 4096, then 1808. A bufferLength of zero returns an
        /// empty array at once, since the first chunk is empty.
        /// </summary>
        public static byte[] ReadBytes(Stream stream, long length, int bufferLength)
        {
            using (MemoryStream result = new MemoryStream())
            {
                while (result.Length < length)
                {
                    byte[] part = ReadBytes(stream, (int)Math.Min(bufferLength, length - result.Length));
                    if (part.Length == 0) break;
                    result.Write(part, 0, part.Length);
                }
                return result.ToArray();
            }
        }
    }
}
