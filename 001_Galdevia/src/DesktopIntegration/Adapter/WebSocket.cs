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
    public class WebSocket
    {
        Uri mUrl;
        TcpClient mClient;
        NetworkStream mStream;
        bool handshakeComplete = false;
        Dictionary<string, string> mHeaders;
        SslStream fSslStream = null;
        bool isSecuredmode = false;
        byte[] NonFragmentedData = null;
        public WebSocket(Uri url)
        {
            mUrl = url;
            string schema = mUrl.Scheme;
            
            if (!(schema == "ws" || schema == "wss"))
                throw new WebSocketServiceException("Unsupported protocol: " + schema, WebSocketServiceExceptionType.UnsupportedProtocol);
        }

        public void SetHeaders(Dictionary<string, string> headers)
        {
            mHeaders = headers;
        }

        public bool Connect()
        {
            string data = string.Empty;

            string host = mUrl.DnsSafeHost;
            string uri = mUrl.PathAndQuery;

            string origin = "http://" + host;
            mClient = CreateSocket(mUrl);

            if (mUrl.Scheme == "wss")
            {
                isSecuredmode = true;
                
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(Utilities.CertificateValidationCallback);
                ServicePointManager.Expect100Continue = false;
                
                fSslStream = new SslStream(mClient.GetStream(), false,
                        new RemoteCertificateValidationCallback(Utilities.CertificateValidationCallback),
                        null);

                fSslStream.AuthenticateAsClient(host);
            }
            else
            {
                isSecuredmode = false;
                mStream = mClient.GetStream();
            }

            if (mClient != null
                && mClient.Client != null
                && mClient.Client.RemoteEndPoint != null
                && mClient.Client.RemoteEndPoint is IPEndPoint)
            {
                int port = ((IPEndPoint)mClient.Client.RemoteEndPoint).Port;

                if (port != 80)
                    host += ":" + port;
            }

            var sb = new System.Text.StringBuilder();

            if (mHeaders != null)
            {
                foreach (var header in mHeaders)
                {
                    sb.Append(header.Key + ": " + header.Value + "\r\n");
                    break;
                }
            }

            data = "GET " + uri + " HTTP/1.1\r\n"
                + "Sec-WebSocket-Version: 13\r\nUpgrade: WebSocket\r\nConnection: Upgrade\r\n"
                    + "Host: " + host + "\r\n"
                    + "Origin: " + origin + "\r\n"
                    + sb.ToString() + "\r\n";

            byte[] dataByte = System.Text.Encoding.UTF8.GetBytes(data);

            if (mUrl.Scheme != "wss")
            {
                // Write handshake data out
                mStream.Write(dataByte, 0, dataByte.Length);

                // Consume response
                var reader = new StreamReader(mStream);

                var line = reader.ReadLine();
                if (!line.StartsWith("HTTP/1.1 101"))
                    throw new WebSocketServiceException("Invalid handshake response. Header 1 :" + line, WebSocketServiceExceptionType.InvalidHandshakeResponse);
            }
            else
            {
                fSslStream.Write(dataByte, 0, dataByte.Length);

                // Consume response
                var reader = new StreamReader(fSslStream);
                var line = reader.ReadLine();

                if (!line.StartsWith("HTTP/1.1 101"))
                    throw new WebSocketServiceException("Invalid handshake response. Header 1 :" + line, WebSocketServiceExceptionType.InvalidHandshakeResponse);
            }

            handshakeComplete = true;

            return handshakeComplete;
        }

        public void Send(string str)
        {
            try
            {
                if (handshakeComplete == false)
                    throw new WebSocketServiceException("Cannot send data without Handshake", WebSocketServiceExceptionType.HandshakeNotComplete);

                byte[] dataByte = System.Text.Encoding.UTF8.GetBytes(str);

                byte[] dataFrame = GetWebSocketDataFrameToSend(dataByte);
                //write to the stream
                if (isSecuredmode)
                {
                    fSslStream.Write(dataFrame, 0, dataFrame.Length);
                    fSslStream.Flush();
                }
                else
                {
                    mStream.Write(dataFrame, 0, dataFrame.Length);
                    mStream.Flush();
                }
            }
            catch (Exception ex)
            {
                throw new WebSocketServiceException("Error while writing data to be sent over the web socket", ex, WebSocketServiceExceptionType.ErrorWritingDataToStream);
            }
        }


        byte[] GetWebSocketDataFrameToSend(byte[] sendBuffer)
        {
            long sendBufferLength = Convert.ToInt64(sendBuffer.Length);

            byte payloadLengthType = sendBufferLength < 126 ? (byte)sendBufferLength :
                                      sendBufferLength < 65536 ? (byte)126 : (byte)127;
            byte[] byteLength = new byte[] { };
            if (payloadLengthType >= 126)
            {

                byteLength = payloadLengthType == 126 ? Ext.ToByteArrayInternally((UInt16)sendBufferLength, ByteOrder.BIG) : Ext.ToByteArrayInternally((UInt64)sendBufferLength, ByteOrder.BIG);
            }
            using (MemoryStream data = new MemoryStream())
            {
                int frameHead = 1; // FIN
                frameHead = frameHead << 1; // RSV1
                frameHead = frameHead << 1; // RSV2
                frameHead = frameHead << 1; // RSV3
                frameHead = (frameHead << 4) + 1; // text frame opcode
                frameHead = (frameHead << 1) + 1; // set mask to true
                frameHead = (frameHead << 7) + payloadLengthType;

                data.Write(Ext.ToByteArrayInternally((ushort)frameHead, ByteOrder.BIG), 0, 2);

                if (payloadLengthType > 125)
                {
                    data.Write(byteLength, 0, byteLength.Length);
                }
                var maskKey = createMaskingKey();
                data.Write(maskKey, 0, maskKey.Length);
                for (var i = 0L; i < (long)sendBuffer.LongLength; i++)
                    sendBuffer[i] = (byte)(sendBuffer[i] ^ maskKey[i % 4]);
                
                if (payloadLengthType > 0)
                {
                    if (payloadLengthType < 127)
                    {
                        data.Write(sendBuffer, 0, sendBuffer.Length);
                    }
                    else
                    {
                        Ext.WriteBytes(data, sendBuffer);
                    }
                }
                data.Close();

                return data.ToArray();
            }

        }

        static byte[] createMaskingKey()
        {
            var key = new byte[4];
            using (var random = new RNGCryptoServiceProvider())
            {
                random.GetBytes(key);
            }
            return key;
        }

        public string Receive()
        {
            try
            {
                if (handshakeComplete == false)
                    throw new WebSocketServiceException("Cannot receive data without Handshake", WebSocketServiceExceptionType.HandshakeNotComplete);

                byte[] output;
                if (isSecuredmode)
                {
                    output = Ext.ReadBytes(fSslStream, 2);
                    if (output.Length != 2)
                        throw new WebSocketServiceException("The header part of a frame cannot be read from the data source.", WebSocketServiceExceptionType.ErrorReadingDataFromStream);
                    return ConvertByteArrayToUTF8String(GetDataFromWebSocketFrame(output, fSslStream));
                }
                else
                {
                    output = Ext.ReadBytes(mStream, 2);
                    if (output.Length != 2)
                        throw new WebSocketServiceException("The header part of a frame cannot be read from the data source.", WebSocketServiceExceptionType.ErrorReadingDataFromStream);
                    return ConvertByteArrayToUTF8String(GetDataFromWebSocketFrame(output, mStream));
                }
            }
            catch (Exception ex)
            {
                throw new WebSocketServiceException(ex.StackTrace, WebSocketServiceExceptionType.ErrorReadingDataFromStream);
            }

        }


        private byte[] GetDataFromWebSocketFrame(byte[] header, System.IO.Stream stream)
        {
            var opcode = (Opcode)(byte)(header[0] & 15);

            var fin = ((header[0] & 128) == 128) ? Fin.FINAL : Fin.MORE;

            var payloadLen = (byte)(header[1] & 127);

            var extLen = payloadLen < 126 ? 0 : payloadLen == 126 ? 2 : 8;


            var buffer = extLen > 0 ? Ext.ReadBytes(stream, extLen) : new byte[0];
            if (extLen > 0 && buffer.Length != extLen)
                throw new WebSocketServiceException("The 'Extended Payload Length' of a frame cannot be read from the data source.", WebSocketServiceExceptionType.UnsupportedScheme);

            ulong len = payloadLen < 126 ? payloadLen : payloadLen == 126 ? Ext.ToUInt16(buffer, ByteOrder.BIG) : Ext.ToUInt64(buffer, ByteOrder.BIG);
            byte[] payload = null;
            if (len != 0UL)
            {
                if (payloadLen > 126 && len > 9223372036854775807UL)
                    throw new WebSocketServiceException("The 'Payload Data' length is greater than the allowable length.", WebSocketServiceExceptionType.UnsupportedScheme);

                payload = payloadLen > 126 
                    ? Ext.ReadBytes(stream, (long)len, 1024) : Ext.ReadBytes(stream, (int)len);

                if ((long)payload.LongLength != (long)len)
                    throw new WebSocketServiceException("The 'Payload Data' of a frame cannot be read from the data source.", WebSocketServiceExceptionType.UnsupportedScheme);
            }
            else
            {
                payload = new byte[0];
            }

            if (opcode == Opcode.TEXT || opcode == Opcode.CONT)
            {
                if (NonFragmentedData == null) NonFragmentedData = new byte[0];

                var data = new byte[NonFragmentedData.Length + payload.Length];
                Buffer.BlockCopy(NonFragmentedData, 0, data, 0, NonFragmentedData.Length);
                Buffer.BlockCopy(payload, 0, data, NonFragmentedData.Length, payload.Length);
                NonFragmentedData = data;
            }

            if (fin == Fin.FINAL && (opcode == Opcode.TEXT || opcode == Opcode.CONT))
            {
                var data = new byte[NonFragmentedData.Length];
                NonFragmentedData.CopyTo(data, 0);
                NonFragmentedData = null;

                return data;
            }

            return null;
        }

        private string ConvertByteArrayToString(byte[] input)
        {
            ASCIIEncoding aSCII = new ASCIIEncoding();
            return aSCII.GetString(input);

        }

        private string ConvertByteArrayToUTF8String(byte[] input)
        {
            if (input != null)
            {
                UTF8Encoding utf8 = new UTF8Encoding();
                return utf8.GetString(input);
            }
            else
                return string.Empty;

        }

        public void Close()
        {
            
            if (isSecuredmode)
            {
                if (fSslStream != null)
                {
                    fSslStream.Dispose();
                    fSslStream.Close();
                    fSslStream = null;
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
                mClient.Close();
                mClient = null;
            }
        }

        static TcpClient CreateSocket(Uri url)
        {
            string scheme = url.Scheme;
            string host = url.DnsSafeHost;
            int port = url.Port;

            if (port <= 0)
            {
                if (scheme.Equals("wss"))
                    port = 443;
                else if (scheme.Equals("ws"))
                    port = 80;
                else
                    throw new WebSocketServiceException("Unsupported scheme: " + scheme, WebSocketServiceExceptionType.UnsupportedScheme);
            }

            try
            {
                return new TcpClient(host, port);
            }
            catch (Exception ex)
            {
                throw new WebSocketServiceException("Exception while creating socket to connect to host : " + host + " and port : " + port, ex, WebSocketServiceExceptionType.UnableToConnect);
            }
        }

    }
}
