/*
 * Implements a client for the WebSocket protocol over plain TCP or TLS. The constructor only
 * checks the scheme; Connect must run next. Connect opens the socket, wraps it in an SslStream for
 * wss, sends an HTTP upgrade request and reads the response headers. Send and Receive then
 * exchange text frames over whichever stream isSecuredmode selects; they throw until Connect has
 * succeeded. Receive keeps partial fragmented messages in a field between calls, so one instance
 * should be read by one caller at a time. Close disposes the stream and the TcpClient.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Text;
using System.Net.Security;

namespace DesktopIntegration.Adapter
{

     /// <summary>
     /// A minimal client for Web Socket communication over ws and wss.
     /// </summary>
     public class WebSocket
     {
         /// <summary>
         /// Kept from the constructor; Connect later uses its scheme, host, port and path.
         /// </summary>
         private Uri mUrl;
         private TcpClient mClient;
         /// <summary>
         /// Used only in ws mode; in wss mode all traffic goes through fSslStream instead.
         /// </summary>
         private NetworkStream mStream;
         private Boolean handshakeComplete = false;
         private Dictionary<String, String> mHeaders = null;

         // ssl support
         System.Net.Security.SslStream fSslStream;
         /// <summary>
         /// Set in Connect and read by Send, Receive and Close to choose between fSslStream and
         /// mStream.
         /// </summary>
         private bool isSecuredmode;

         /// <summary>
         /// Holds the payloads of TEXT and CONT frames received so far for a message whose final
         /// frame has not arrived; null between messages.
         /// </summary>
         private byte[] NonFragmentedData;

         /// <summary>constructor</summary>
         /// <param name="url">ws-URL for WebSocket server to connect to</param>
         public WebSocket(Uri url)
         {
             // An unsupported scheme fails here, before any socket is opened.
             mUrl = url;
             String protocol = mUrl.Scheme;
             if (!protocol.Equals("ws") && !protocol.Equals("wss"))
                 throw new WebSocketServiceException("Unsupported protocol: " + protocol, WebSocketServiceExceptionType.UnsupportedProtocol);
         }

         /// <summary>
         /// These headers are written into the upgrade request, so they must be set before Connect
         /// is called.
         /// </summary>
         public void SetHeaders(Dictionary<String, String> headers)
         {
             mHeaders = headers;
         }


     #region Opening handshake

         public bool Connect()
         {
             String request_uri = "";
             String host = mUrl.DnsSafeHost;
             String path_query = mUrl.PathAndQuery;
             // The origin is built from the bare host, before any port is added to it below.
             String origin = "http://" + host;

             // A failed connection throws an UnableToConnect exception from CreateSocket, so no
             // stream is created.
             mClient = CreateSocket(mUrl);

             if (mUrl.Scheme == "wss")
             {
                 isSecuredmode = true;
                 //ssl support via SslStream.
                 System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(Utilities.CertificateValidationCallback);
                 System.Net.ServicePointManager.Expect100Continue = false;
                 // The stream wraps the socket's NetworkStream; Close disposes it in wss mode.
                 this.fSslStream = new System.Net.Security.SslStream(mClient.GetStream(), false, new System.Net.Security.RemoteCertificateValidationCallback(Utilities.CertificateValidationCallback), null);

                 //ssl support via SslStream. Supports TLS 1.0, 1.1 and 1.2
                 this.fSslStream.AuthenticateAsClient(
                                         host,
                                         null,
                                         System.Security.Authentication.SslProtocols.Tls12 | System.Security.Authentication.SslProtocols.Tls | System.Security.Authentication.SslProtocols.Tls11,
                                         true);

             }
             else
             {
                 isSecuredmode = false;
                 mStream = mClient.GetStream();
             }

             int port;

             // Uses the port actually connected. Only 80 is left out of the Host header, so a wss
             // connection on 443 sends "host:443".
             if (mClient != null && mClient.Client != null && mClient.Client.RemoteEndPoint != null && (mClient.Client.RemoteEndPoint is System.Net.IPEndPoint))
             {
                 port = ((System.Net.IPEndPoint)mClient.Client.RemoteEndPoint).Port;
                 if (port != 80)
                     host += ":" + port;
             }

             StringBuilder sb = new StringBuilder();
             if (mHeaders != null)
             {
                 foreach (KeyValuePair<String, String> header in mHeaders)
                 {
                     // Each entry becomes one "Key: Value" line; a null dictionary adds no lines.
                     sb.Append(header.Key + ": " + header.Value + "\r\n");
                 }
             }


             // The blank line at the end closes the HTTP header block. The handshake reads the
             // response headers byte by byte so that no frame data after them is consumed.
             request_uri = ("GET " + path_query + " HTTP/1.1\r\n" +
                "Sec-WebSocket-Version: 13" + "\r\n" +
                "Upgrade: WebSocket" + "\r\n" +
                "Connection: Upgrade" + "\r\n" +
                "Host: " + host + "\r\n" +
                "Origin: " + origin + "\r\n" +
                sb.ToString() +
                "\r\n");
             {
                 Byte[] bytes = System.Text.Encoding.UTF8.GetBytes(request_uri);

                 //add ssl support via SslStream.
                 if (mUrl.Scheme != "wss")
                 {
                     mStream.Write(bytes, 0, bytes.Length);

                     String line = ReadHandshakeLine(mStream);
                     // Only the status line is checked; any other status, or end of stream, throws
                     // before handshakeComplete is set.
                     if (line == null || !line.StartsWith("HTTP/1.1 101"))
                     {
                         throw new WebSocketServiceException("Invalid handshake response. Header 1 :"+line, WebSocketServiceExceptionType.InvalidHandshakeResponse);
                     }
                     // Reads and discards the remaining response header lines up to the empty
                     // line, or until the stream ends.
                     while (!string.IsNullOrEmpty(ReadHandshakeLine(mStream))) { }
                 }
                 else
                 {
                     this.fSslStream.Write(bytes, 0, bytes.Length);

                     String line = ReadHandshakeLine(this.fSslStream);
                     if (line == null || !line.StartsWith("HTTP/1.1 101"))
                     {
                         throw new WebSocketServiceException("Invalid handshake response. Header 1 :"+line, WebSocketServiceExceptionType.InvalidHandshakeResponse);
                     }
                     while (!string.IsNullOrEmpty(ReadHandshakeLine(this.fSslStream))) { }
                 }


                 handshakeComplete = true;
             }
             // Always true when reached; every failure path above throws instead of returning
             // false.
             return handshakeComplete;
         }
     #endregion


         #region Sending and Receiving data

         public void Send(string str)
         {
             // Any failure, including the missing-handshake check just below, reaches the caller
             // as an ErrorWritingDataToStream exception that wraps the original one.
             try
             {
                 if (!handshakeComplete)
                 {
                     throw new WebSocketServiceException("Cannot send data without Handshake", WebSocketServiceExceptionType.HandshakeNotComplete);
                 }

                 byte[] bytes = Encoding.UTF8.GetBytes(str);
                 // The byte array is masked in place while the frame is built, which is fine here
                 // because it is a fresh array.
                 byte[] frame = GetWebSocketDataFrameToSend(bytes);
                 if (isSecuredmode)
                 {
                     this.fSslStream.Write(frame, 0, frame.Length);
                     this.fSslStream.Flush();
                 }
                 else
                 {
                     mStream.Write(frame, 0, frame.Length);
                     mStream.Flush();
                 }
             }
             catch (Exception ex)
             {
                 throw new WebSocketServiceException("Error while writing data to be sent over the web socket", ex, WebSocketServiceExceptionType.ErrorWritingDataToStream);
             }

         }


         /// <summary>
         /// Builds one unfragmented, masked client frame: a two-byte header, an optional extended
         /// length, a four-byte mask key, then the masked payload.
         /// </summary>
         private byte[] GetWebSocketDataFrameToSend(byte[] sendBuffer)
         {
             long length = Convert.ToInt64(sendBuffer.Length);

             // set the length header
             byte payloadLength = length < 126 ? (byte)length : // 126 is "max" length in the initial 7 bits
                 length < 65536 ? (byte)126 : (byte)127;   // 16 bit extended length, otherwise 64 bit
             byte[] extLength =
                payloadLength < 126 ? new byte[] { } :
                payloadLength == 126 ? Ext.ToByteArrayInternally((UInt16)length, ByteOrder.BIG) :
                Ext.ToByteArrayInternally((UInt64)length, ByteOrder.BIG);

             using (MemoryStream stream = new MemoryStream())
             {
                 // The shifts pack the 16 header bits in order: FIN, three RSV bits, a four-bit
                 // opcode, the mask bit and the 7-bit length code.
                 int tmp = 1; // FIN bit
                 tmp <<= 3; // RSV-1, RSV-2, RSV-3 are off
                 tmp = (tmp << 4) + (int)Opcode.TEXT;
                 tmp = (tmp << 1) + 1; // MASK bit
                 tmp = (tmp << 7) + payloadLength;

                 // Written big-endian, so FIN through opcode form the first byte, and the mask bit
                 // and length code form the second.
                 stream.Write(Ext.ToByteArrayInternally((UInt16)tmp, ByteOrder.BIG), 0, 2);

                 if (payloadLength > 125)
                 {
                     stream.Write(extLength, 0, extLength.Length);
                 }

                 Byte[] key = createMaskingKey();
                 stream.Write(key, 0, key.Length);
                 // finally masking sendBuffer using key
                 for (long i = 0L; i < sendBuffer.LongLength; ++i)
                 {
                     // Payload byte i is XORed with key byte i mod 4, so bytes 0 and 4 use the
                     // same key byte.
                     sendBuffer[i] = (byte)(sendBuffer[i] ^ key[i % 4]);
                 }

                 if (payloadLength > 0)
                 {
                     if (payloadLength < 127)
                     {
                         stream.Write(sendBuffer, 0, sendBuffer.Length);
                     }
                     else
                     {
                         Ext.WriteBytes(stream, sendBuffer);
                     }
                 }
                 // MemoryStream.ToArray still returns the contents after Close.
                 stream.Close();
                 return stream.ToArray();
             }
         }


         /// <summary>
         /// Each frame gets four new bytes from a cryptographic random generator.
         /// </summary>
         private static Byte[] createMaskingKey()
         {
             Byte[] key = new Byte[4];
             using (var gen = System.Security.Cryptography.RandomNumberGenerator.Create())
             {
                 gen.GetBytes(key);
             }

             return key;
         }

         /// <summary>
         /// Returns one whole text message, or an empty string when the frame read did not complete
         /// one.
         /// </summary>
         public string Receive()
         {
             try
             {
                 if (!handshakeComplete)
                 {
                     throw new WebSocketServiceException("Cannot receive data without Handshake", WebSocketServiceExceptionType.HandshakeNotComplete);
                 }

                 if (isSecuredmode)
                 {
                     //add ssl support via SslStream.
                     Byte[] header = Ext.ReadBytes(fSslStream, 2);
                     // Fewer than two bytes means the stream ended before a frame header.
                     if (header.Length != 2)
                     {
                         throw new WebSocketServiceException("The header part of a frame cannot be read from the data source.", WebSocketServiceExceptionType.ErrorReadingDataFromStream);
                     }

                     // A null result from GetDataFromWebSocketFrame becomes an empty string in the
                     // UTF-8 conversion.
                     return ConvertByteArrayToUTF8String(GetDataFromWebSocketFrame(header, fSslStream));
                 }
                 else
                 {
                     Byte[] header = Ext.ReadBytes(mStream, 2);
                     if (header.Length != 2)
                     {
                         throw new WebSocketServiceException("The header part of a frame cannot be read from the data source.", WebSocketServiceExceptionType.ErrorReadingDataFromStream);
                     }

                     return ConvertByteArrayToUTF8String(GetDataFromWebSocketFrame(header, mStream));
                 }


             }
             catch (Exception ex)
             {
                 // The new exception's message is the original exception's stack trace; the
                 // original itself is not attached.
                 throw new WebSocketServiceException(ex.StackTrace, WebSocketServiceExceptionType.ErrorReadingDataFromStream);
             }
         }

         /// <summary>
         /// Reads the rest of one frame after its two header bytes. The mask bit of the second byte
         /// is ignored, so the payload is taken as unmasked.
         /// </summary>
         private byte[] GetDataFromWebSocketFrame(Byte[] header, Stream stream)
         {
             // The low four bits of the first byte give the opcode and the top bit gives FIN.
             Opcode opcode = (Opcode)(header[0] & /*00001111*/ 15);
             Fin fin = (header[0] & /*10000000*/ 128) == 128 ? Fin.FINAL : Fin.MORE;
             // extract 7 bits of length
             Byte lenDesc = (Byte)(header[1] & /*01111111*/ 127);

             const int SHORT = 2; // 2 * 8 = 16 bit
             const int LONG = 8; // 8 * 8 = 64 bit
             // The length code selects how many extended length bytes follow: 126 reads 2 and 127
             // reads 8.
             int ofs = lenDesc < 126 ? 0 : lenDesc == 126 ? SHORT : LONG;

             Byte[] headers = ofs > 0 ? Ext.ReadBytes(stream, ofs) : new Byte[] { };

             Byte[] data = null;

             // A short read of the extended length means the stream ended early.
             if (ofs > 0 && headers.Length != ofs)
             {
                 throw new WebSocketServiceException("The 'Extended Payload Length' of a frame cannot be read from the data source.", WebSocketServiceExceptionType.UnsupportedScheme);
             }

             // Example: code 126 followed by 0x01 0x2C gives a length of 300.
             UInt64 length = lenDesc < 126 ? lenDesc :
                             lenDesc == 126 ? Ext.ToUInt16(headers, ByteOrder.BIG) :
                             Ext.ToUInt64(headers, ByteOrder.BIG);

             if (length > 0)
             {
                 // The length is cast to Int64 below, so anything above Int64.MaxValue is rejected
                 // first.
                 if (lenDesc > 126 && length > Int64.MaxValue)
                 {
                     throw new WebSocketServiceException("The 'Payload Data' length is greater than the allowable length.", WebSocketServiceExceptionType.UnsupportedScheme);
                 }

                 // 64-bit lengths are read through the overload that also takes 1024; all other
                 // lengths fit in Int32.
                 data = lenDesc > 126 ? Ext.ReadBytes(stream, (Int64)length, 1024) :
                                        Ext.ReadBytes(stream, (Int32)length);

                 if(data.LongLength != (Int64)length)
                 {
                     throw new WebSocketServiceException("The 'Payload Data' of a frame cannot be read from the data source.", WebSocketServiceExceptionType.UnsupportedScheme);
                 }
             }
             else
             {
                 data = new Byte[] { };
             }



             // Only TEXT and CONT payloads are kept. Frames with other opcodes are read fully, so
             // the stream stays aligned, then dropped with a null result.
             if (opcode == Opcode.TEXT || opcode == Opcode.CONT)
             {
                 // if data is fragmented then we need to collect all the data in a byte[] until fin != 0
                 // see http://tools.ietf.org/html/rfc6455#section-5.4 for more information

                 if (NonFragmentedData == null)
                 {
                     NonFragmentedData = new byte[] { };
                 }

                 // Adds this payload to the end of the buffered bytes; a 3-byte buffer plus 2 new
                 // bytes gives a 5-byte array.
                 Byte[] tmp = new Byte[NonFragmentedData.Length + data.Length];
                 System.Array.Copy(NonFragmentedData, 0, tmp, 0, NonFragmentedData.Length);
                 System.Array.Copy(data, 0, tmp, NonFragmentedData.Length, data.Length);
                 NonFragmentedData = tmp;
             }
             // Example: TEXT "Hel" with FIN clear returns null, then CONT "lo" with FIN set
             // returns "Hello" and clears the buffer for the next message.
             if (fin == Fin.FINAL)
             {
                 if (opcode == Opcode.TEXT || opcode == Opcode.CONT)
                 {

                     Byte[] nonfragData = new Byte[NonFragmentedData.Length];
                     NonFragmentedData.CopyTo(nonfragData, 0);
                     NonFragmentedData = null;
                     return nonfragData;
                 }
             }

             // Reached by non-final fragments and by frames with other opcodes; a final frame with
             // another opcode leaves the buffer untouched.
             return null;
         }

         /// <summary>
         /// Decodes with ASCII, so any byte above 127 becomes '?'.
         /// </summary>
         private string ConvertByteArrayToString(Byte[] input)
         {
             // Convert a byte array to a string using ASCII
             return new ASCIIEncoding().GetString(input);
         }

         /// <summary>
         /// A null array, meaning no finished message, gives an empty string rather than null.
         /// </summary>
         private string ConvertByteArrayToUTF8String(Byte[] input)
         {
             if (input != null)
             {
                 // Convert a byte array to a string using UTF8
                 return new UTF8Encoding().GetString(input);
             }
             return string.Empty;

         }
         #endregion

         public void Close()
         {
             // Only the stream for the current mode is disposed; setting each field to null means
             // a second Close call does nothing.
             if (this.isSecuredmode)
             {
                 if (this.fSslStream != null)
                 {
                     this.fSslStream.Dispose();
                     this.fSslStream.Close();
                     this.fSslStream = null;
                 }
             }
             else
             {
                 if (mStream != null)
                 {
                     mStream.Dispose();
                     mStream.Close();
                     mStream = null;
                 }
             }
             if (mClient != null)
             {
                 // Closing the TcpClient also releases its socket.
                 mClient.Close();
                 mClient = null;
             }
         }

         #region private static methods

         /// <summary>Reads one handshake response line byte by byte, so no frame bytes after it are consumed; null at end of stream.</summary>
         private static String ReadHandshakeLine(Stream stream)
         {
             StringBuilder line = new StringBuilder();
             int b;
             // Each byte becomes one char as it is, with no UTF-8 decoding; a trailing '\r' is
             // removed below.
             while ((b = stream.ReadByte()) != -1 && b != '\n')
                 line.Append((char)b);
             // A partial line at end of stream is still returned; null means the stream ended
             // before any byte was read.
             return b == -1 && line.Length == 0 ? null : line.ToString().TrimEnd('\r');
         }

         private static TcpClient CreateSocket(Uri url)
         {
             String protocol = url.Scheme;
             String host = url.DnsSafeHost;
             int port = url.Port;

             // Falls back to 443 for wss and 80 for ws when the Uri gives no port.
             if (port <= 0)
             {
                 if (protocol.Equals("wss"))
                     port = 443;
                 else if (protocol.Equals("ws"))
                     port = 80; // port by default for websocket        
                 else
                     throw new WebSocketServiceException("Unsupported scheme: " + protocol, WebSocketServiceExceptionType.UnsupportedScheme);
             }

             try
             {
                 // Resolves the host and connects at once, blocking until it succeeds or throws.
                 return new TcpClient(host, port);
             }
             catch (Exception e)
             {

                 throw new WebSocketServiceException("Exception while creating socket to connect to host : " + host + " and port : " + port, e, WebSocketServiceExceptionType.UnableToConnect);
             }
         }

         #endregion
     }
}
