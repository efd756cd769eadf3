using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using DesktopIntegration.Adapter;
using DesktopIntegration.Events;
using System.Xml;
using DesktopIntegration.Events.Heartbeat;
using DesktopIntegration.Events.UserAction;
using System.Security.Authentication;

namespace DesktopIntegration.Adapter
{
    /// <summary>
    /// Class defines an error of the adapter
    /// </summary>
    public class AdapterError
    {
        public AdapterError(string message)
        {
            Message = message;
        }

        /// <summary>
        /// Get the message of the error
        /// </summary>
        public string Message { get; set; }
    }

    public class WebSocketService : ICSTAService
    {
        Deserilizer deSel;
        private INotification _client;
        private ILogger adapterLogger;
        /// <summary>
        /// Adapter instance
        /// </summary>
        private IAdapter _adapter;
        private WebSocket webSocket;

        /// <summary>
        /// Event queue.
        /// </summary>
        private readonly Queue<string> eventQueue = new Queue<string>();

        /// <summary>
        /// An event queue thread will monitor the queue for events and 
        /// process them.
        /// </summary>
        private System.Threading.Thread eventQueueThread;

        /// <summary>
        /// An "event arrived" flag is used to let the event queue processing
        /// thread know that there are events queued up for processing.
        /// </summary>
        AutoResetEvent eventArrived = new AutoResetEvent(false);

        /// <summary>
        /// Start listener flag indicating whether or not we should start listening
        /// for incoming connections.
        /// </summary>
        private bool mStartFlag;

        /// <summary>
        /// ObservableCollection of event objects received from server.
        /// </summary>
        private ObservableCollection<object> _events;

        private string _callbackUrl = string.Empty;

        /// <summary>
        /// Constructor for service.
        /// </summary>
        /// <param name="client"></param>
        public WebSocketService(INotification client, IAdapter adapter)
        {
            _adapter = adapter;
            deSel = new Deserilizer();
            _client = client;
            _events = new ObservableCollection<object>();

            // set up logging
            if(client != null && client.Config != null && client.Config.applicationID != null)
            {
                try
                {
                    adapterLogger = LoggingService.GetLogger(typeof(WebSocketService), client.Config.applicationID);
                }
                catch (Exception ex)
                {

                    DummmyLogger.Instance.ClassType = typeof(WebSocketService);
                    adapterLogger = DummmyLogger.Instance;
                }
            }
        }

        /// <summary>
        /// This method handles processing an event that was received from
        /// the CTI server.  This method parses the data to determine the 
        /// type of event received and then translates the raw XML data into
        /// the corresponding native event object.  The event object is added 
        /// to the ObservableCollection for UI events.
        /// There are two types of events being posted by the web socket
        /// service: call events and login events.  This method determins the
        /// type of event received and then updates the appropriate UI component.
        /// </summary>
        /// <param name="text">Event data received from CTI server.</param>
        private void ProcessEvents(object text)
        {
            bool writeEvents = false;
            string processingEventName = string.Empty;
            string eventsRecived = string.Empty;
            bool sessionIdPresent = false;

            try
            {

                //Create xml document using raw text received from web socket.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml((string)text);

                //The events has clientSessionId in attribute. If matches with the current clientsession id,then apply else discard. 
                if (xmlDoc.ChildNodes[1] != null && xmlDoc.ChildNodes[1].Attributes != null && xmlDoc.ChildNodes[1].Attributes.Count > 0)
                {
                    foreach (XmlAttribute attribute in xmlDoc.ChildNodes[1].Attributes)
                    {
                        if (attribute.Name == "clientSessionId")
                        {
                            string eventSessionid = attribute.Value;
                            if (!string.IsNullOrEmpty(eventSessionid) && _client.SessionId == eventSessionid)
                            {
                                writeEvents = true;
                                sessionIdPresent = true;
                                break;
                            }
                        }
                    }
                    if (!sessionIdPresent)
                    {
                        writeEvents = true;
                    }
                }
                if (writeEvents)
                {
                    foreach (XmlNode xmlNode in xmlDoc.ChildNodes[1].ChildNodes)
                    {
                        int nodeTypeIndex = 0;
                        if (xmlNode.Name.Contains(':'))
                        {
                            nodeTypeIndex = xmlNode.Name.IndexOf(':');
                        }
                        processingEventName = xmlNode.Name.Substring(nodeTypeIndex + 1, (xmlNode.Name.Length - (nodeTypeIndex + 1)));
                        eventsRecived = (eventsRecived + processingEventName) + ",";
                        object obj = deSel.Deserlize(processingEventName, xmlNode.OuterXml);
                        if (obj != null)
                        {
                            _events.Add(obj);
                        }
                    }
                    AdapterLogger.LogInfo("ProcessEvents", "Events received : " + eventsRecived);
                }
                else
                {
                    //ignore events.
                    //log that erroneous event received from web socket
                    AdapterLogger.LogWarning("ProcessEvents", "Events received for incorrect client session Id (Correct): " + _client.SessionId);
                    try
                    {
                        if (xmlDoc.ChildNodes[1] != null && !string.IsNullOrEmpty(xmlDoc.ChildNodes[1].InnerText) && xmlDoc.ChildNodes[1].InnerText.Contains("INVALID_CLIENT_SESSION_ID"))
                        {
                            string incorrectSessionID = string.Empty;
                            foreach (XmlNode xmlNode in xmlDoc.ChildNodes[1].ChildNodes)
                            {
                                foreach (XmlNode child in xmlNode.ChildNodes)
                                {
                                    if (child.Name == "errorValue")
                                    {
                                        incorrectSessionID = child.InnerText;
                                    }
                                }
                                AdapterLogger.LogWarning("ProcessEvents", "Events received for incorrect client session Id (Incorrect) : " + incorrectSessionID);
                                int nodeTypeIndex = 0;
                                if (xmlNode.Name.Contains(':'))
                                {
                                    nodeTypeIndex = xmlNode.Name.IndexOf(':');
                                }
                                processingEventName = xmlNode.Name.Substring(nodeTypeIndex + 1, (xmlNode.Name.Length - (nodeTypeIndex + 1)));
                                eventsRecived = (eventsRecived + processingEventName) + ",";
                                object obj = deSel.Deserlize(processingEventName, xmlNode.OuterXml);
                                if (obj != null)
                                {
                                    _events.Add(obj);
                                }
                            }
                        }
                    }
                    catch
                    {
                        //do nothing.
                    }
                }
            }
            catch(Exception ex)
            {
                AdapterLogger.LogWarning("ProcessEvents", "Exception occured while processing event : "+ processingEventName +" EXCEPTION : "+ex.ToString());
            }

        }

        /// <summary>
        /// Read an event batch from the request and queue it for processing.
        /// </summary>
        /// <param name="request">The stream holding the event batch.</param>
        public void GetCallEvents(System.IO.Stream request)
        {
            try
            {
                using (System.IO.StreamReader sr = new System.IO.StreamReader(request, Encoding.UTF8, false, 368640))
                {
                    string eventBatch = sr.ReadToEnd();
                    sr.Close();
                    AdapterLogger.LogInfo("GetCallEvents", "Events Batch received : " + eventBatch.Trim());
                    eventQueue.Enqueue(eventBatch);
                    AdapterLogger.LogInfo("GetCallEvents", "Event batch queued in event queue");
                    eventArrived.Set();
                }
            }
            catch(Exception ex)
            {
                AdapterLogger.LogError("GetCallEvents", "Exception occured in GetCallEvents", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
            }
             
        }

        /// <summary>
        /// Queue an event batch for processing.
        /// </summary>
        /// <param name="request">The event batch.</param>
        public void GetCallEvents(string request)
        {
            try
            {
                AdapterLogger.LogInfo("GetCallEvents", "Events Batch received : " + request.Trim());
                eventQueue.Enqueue(request);
                AdapterLogger.LogInfo("GetCallEvents", "Event batch queued in event queue");
                eventArrived.Set();
            }
            catch (Exception ex)
            {
                AdapterLogger.LogError("GetCallEvents", "Exception occured in GetCallEvents", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
            }

        }

        /// <summary>
        /// This method starts the worker threads - the communcations
        /// listener thread and the events processing thread.  Until this
        /// method is called no commications will be received and sent.
        /// </summary>
        /// <param name="serverUrl">The web socket URL of the server.</param>
        /// <param name="callbackUrl">The callback URL used with this service.</param>
        /// <returns>The return value is true if the worker threads started okay
        /// and false, otherwise.</returns>
        public bool Start(string serverUrl, string callbackUrl)
        {
            ThreadStart commsListener = null;
            try
            {
                _callbackUrl = callbackUrl;
                serverUrl = serverUrl + "?clientName=" + _client.Config.applicationID + "&clientVersion=" + _client.Config.appVersion;

                // attempt to connect
                webSocket = new WebSocket(new Uri(serverUrl));
                webSocket.SetHeaders(new Dictionary<string, string>
                {
                    { "Sec-WebSocket-Key: ", _client.SessionId}
                });

                try
                {
                    mStartFlag = webSocket.Connect();
                }
                catch(AuthenticationException ae)
                {
                    throw new WebSocketServiceException("SSL authentication denied", ae, WebSocketServiceExceptionType.SSLAuthenticationFailure);
                }
                catch(Exception)
                {
                    throw;
                }
                

                if (mStartFlag)
                {
                    // start processing event queue
                    StartProcessingEventQueue();


                    // send a heartbeat to the server every "heartInterval" milliseconds
                    Timer webSocketHeartbeatTimer = null;

                    webSocketHeartbeatTimer = new Timer(o =>
                    {
                        if (mStartFlag && _adapter.IsUserLoggedIn)
                        {
                            try
                            {
                                if (webSocket != null)
                                {
                                    string msg = "heartbeat";
                                    if(_client!=null && _client.Config!=null)
                                    {
                                        //append the applicationname,app version and session id to the heartbeat message to track app
                                        msg = msg + "-" + _client.Config.applicationID.Replace(" ", "") + "-" + _client.Config.appVersion.Replace(" ","") + "-" + _client.SessionId;
                                    }
                                    webSocket.Send(msg);
                                }
                            }
                            catch (Exception ex)
                            {
                                AdapterLogger.LogError("Start", "Exception occured while sending data to server on websocket", "EXCEPTION:" + ex.ToString());
                            }
                        }
                        if(!_adapter.IsUserLoggedIn)
                        {
                            try
                            {
                                webSocketHeartbeatTimer.Change(-1, -1);
                            }
                            catch(Exception ex)
                            {
                                AdapterLogger.LogError("Start", "Exception occured while closing the webSocketHeartbeatTimer", "EXCEPTION:" + ex.ToString());
                            }
                        }
                    });
                    webSocketHeartbeatTimer.Change(0, 10000);


                    // start the listening thread
                    if (commsListener == null)
                    {
                        commsListener = delegate ()
                        {
                            while (mStartFlag)
                            {
                                
                                try
                                {
                                    var message = webSocket.Receive();
                                    
                                    if (!string.IsNullOrEmpty(message))
                                    {
                                        
                                        message = message.Trim('\0');

                                        if (message != string.Empty)
                                        {
                                            GetCallEvents(message);
                                        }
                                    }
                                    else
                                    {
                                        AdapterLogger.LogInfo("Start", "Empty/Null data received from server");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    mStartFlag = false;
                                    if(ex is WebSocketServiceException)
                                    {
                                        var reconnectionSuccess=false;
                                        //this will help to reconnect to server in case server send some data not complete header of its frame
                                        while (!reconnectionSuccess && _adapter.IsUserLoggedIn)
                                        {
                                            System.Threading.Thread.Sleep(10000);
                                            reconnectionSuccess = Reconnect(ex);
                                            mStartFlag = reconnectionSuccess;
                                        }
                                    }
                                    else
                                    {
                                        AdapterLogger.LogError("Start", "Exception occured while receive data on websocket", "EXCEPTION:" + ex.ToString());
                                    } 
                                }
                            }
                        };
                    }
                    new Thread(commsListener).Start();
                }
            }
            catch (Exception excpn)
            {
                if (excpn is System.UriFormatException)
                {
                    throw new WebSocketServiceException("Incorrect service URL received from server", excpn,  WebSocketServiceExceptionType.IncorrectURL);
                }
                AdapterLogger.LogError("Start", "Exception occured while starting websocket service", "EXCEPTION:" + excpn.ToString());
                throw excpn;
            }

            return true;
        }

        private bool Reconnect(Exception ex)
        {
            bool connected = false;
            if (((WebSocketServiceException)ex).Type == WebSocketServiceExceptionType.EndOfStreamException ||
                    ((WebSocketServiceException)ex).Type == WebSocketServiceExceptionType.NetworkFailure ||
                    ((WebSocketServiceException)ex).Type == WebSocketServiceExceptionType.ErrorReadingDataFromStream ||
                    ((WebSocketServiceException)ex).Type == WebSocketServiceExceptionType.ErrorWritingDataToStream)
            {
                AdapterLogger.LogError("Start", "WebSocketServiceException occured while receive data on websocket", "EXCEPTION:" + ex.ToString() + "ExceptionType:" + ((WebSocketServiceException)ex).Type.ToString());
                AdapterLogger.LogInfo("Start", "Websocket reconnecting to server...");
                try
                {
                    connected = webSocket.Connect();
                }
                catch (Exception exp)
                {
                    AdapterLogger.LogError("Start", "Exception occured while trying to reconnect websocket", "EXCEPTION:" + exp.ToString());
                }
                if (!connected)
                {
                    AdapterLogger.LogInfo("Start", "Reconnect to server failed.");
                }
                else
                {
                    AdapterLogger.LogInfo("Start", "Websocket reconnected to server.");
                }
            }
            if (_client != null && _client.Config != null && !_client.Config.LogoutOnHeartbeatFailure && ((WebSocketServiceException)ex).Type == WebSocketServiceExceptionType.SpecificIOException10054)
            {
                AdapterLogger.LogError("Start", "IOException occured while receive data on websocket", "EXCEPTION:" + ex.ToString());
                AdapterLogger.LogInfo("Start", "Websocket reconnecting to server...");
                try
                {
                    connected = webSocket.Connect();
                }
                catch (Exception exp)
                {
                    AdapterLogger.LogError("Start", "Exception occured while trying to reconnect for SpecificIOException10054", "EXCEPTION:" + exp.ToString());
                }
                if (!connected)
                {
                    AdapterLogger.LogInfo("Start", "Reconnect to server failed.");
                }
                else
                {
                    AdapterLogger.LogInfo("Start", "Websocket reconnected to server.");
                }
            }

            return connected;
        }

        /// <summary>
        /// This method shuts down the worker threads.  When this method
        /// completes the communications with the CTI server is terminated.
        /// </summary>
        /// <returns>True if the service stopped, false otherwise.</returns>
        public bool Stop()
        {
            try
            {
                mStartFlag = false;
                StopProcessingEventQueue();

                webSocket.Close();
            }
            catch(Exception excp)
            {
                AdapterLogger.LogError("Stop", "Failed to stop websocket service", "EXCEPTION:" + excp.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Get or set the ObservableCollection of events.
        /// </summary>
        public ObservableCollection<object> Events
        {
            get { return _events; }
            set { _events = value; }
        }

        /// <summary>
        /// Get the callback URL used with this instance of the service class.
        /// </summary>
        public string CallbackUrl
        {
            get { return this._callbackUrl; }
        }

        /// <summary>
        /// Get the start flag, true means we are running, false otherwise.
        /// </summary>
        public bool IsStarted
        {
            get { return this.mStartFlag; }
        }
        
        /// <summary>
        /// This method creates and starts an events processing thread.
        /// </summary>
        private void StartProcessingEventQueue()
        {
            eventQueueThread = new System.Threading.Thread(
                new System.Threading.ThreadStart(ProcessEventQueueThread));

            eventQueueThread.Start();
        }

        /// <summary>
        /// This method acts as a "shutdown" control to kill the events
        /// processing thread.
        /// </summary>
        private void StopProcessingEventQueue()
        {
            eventArrived.Set();
            try
            {
                eventQueueThread.Abort();
            }
            catch (Exception excp)
            {
                Console.WriteLine(excp.ToString());
            }
            if(webSocket != null)
            {
                webSocket.Close();
            }
        }


        /// <summary>
        /// The worker thread that handles monitoring the events queue
        /// and processing the events queued up for processing.
        /// </summary>
        private void ProcessEventQueueThread()
        {
            try
            {
                while (_adapter.IsUserLoggedIn)
                {
                    eventArrived.WaitOne();

                    AdapterLogger.LogInfo("ProcessEventQueueThread", "Beginning processing event queue...");
                    while (eventQueue.Count > 0)
                    {
                        lock (((System.Collections.ICollection)eventQueue).SyncRoot)
                        {
                            System.Threading.Thread.Sleep(100);
                            ProcessEvents(eventQueue.Dequeue());
                        }
                    }
                    AdapterLogger.LogInfo("ProcessEventQueueThread", "Event queue processing complete");
                    System.Threading.Thread.Sleep(0);
                }
            }
            catch(Exception ex)
            {
                AdapterLogger.LogError("ProcessEventQueueThread", "Exception occured in ProcessEventQueueThread", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Get the Logger for the class
        /// </summary>
        public ILogger AdapterLogger
        {
            get
            {
                adapterLogger.ClassType = typeof(CSTAService);
                return adapterLogger;
            }
        }
    }

     /// <summary>
     /// A minimal client for Web Socket communication over ws and wss.
     /// </summary>
     public class WebSocket
     {
         private Uri mUrl;
         private TcpClient mClient;
         private NetworkStream mStream;
         private Boolean handshakeComplete = false;
         private Dictionary<String, String> mHeaders = null;

         // ssl support
         System.Net.Security.SslStream fSslStream;
         private bool isSecuredmode;

         private byte[] NonFragmentedData;

         /// <summary>constructor</summary>
         /// <param name="url">ws-URL for WebSocket server to connect to</param>
         public WebSocket(Uri url)
         {
             mUrl = url;
             String protocol = mUrl.Scheme;
             if (!protocol.Equals("ws") && !protocol.Equals("wss"))
                 throw new WebSocketServiceException("Unsupported protocol: " + protocol, WebSocketServiceExceptionType.UnsupportedProtocol);
         }

         public void SetHeaders(Dictionary<String, String> headers)
         {
             mHeaders = headers;
         }


     #region Openning handshake

         public bool Connect()
         {
             String request_uri = "";
             String host = mUrl.DnsSafeHost;
             String path_query = mUrl.PathAndQuery;
             String origin = "http://" + host;

             mClient = CreateSocket(mUrl);

             if (mUrl.Scheme == "wss")
             {
                 isSecuredmode = true;
                 //ssl support via SslStream.
                 System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(Utilities.CertificateValidationCallback);
                 System.Net.ServicePointManager.Expect100Continue = false;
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
                     sb.Append(header.Key + ": " + header.Value + "\r\n");
                     break;
                 }
             }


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

                     StreamReader reader = new StreamReader(mStream);
                     String line = reader.ReadLine();
                     if (!line.StartsWith("HTTP/1.1 101"))
                     {
                         throw new WebSocketServiceException("Invalid handshake response. Header 1 :"+line, WebSocketServiceExceptionType.InvalidHandshakeResponse);
                     }
                 }
                 else
                 {
                     this.fSslStream.Write(bytes, 0, bytes.Length);

                     System.IO.StreamReader sreader = new System.IO.StreamReader(this.fSslStream);
                     String line = sreader.ReadLine();
                     if (!line.StartsWith("HTTP/1.1 101"))
                     {
                         throw new WebSocketServiceException("Invalid handshake response. Header 1 :"+line, WebSocketServiceExceptionType.InvalidHandshakeResponse);
                     }
                 }


                 handshakeComplete = true;
             }
             return handshakeComplete;
         }
     #endregion


         #region Sending and Receiving data

         public void Send(string str)
         {
             try
             {
                 if (!handshakeComplete)
                 {
                     throw new WebSocketServiceException("Cannot send data without Handshake", WebSocketServiceExceptionType.HandshakeNotComplete);
                 }

                 byte[] bytes = Encoding.UTF8.GetBytes(str);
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


         private byte[] GetWebSocketDataFrameToSend(byte[] sendBuffer)
         {
             long length = Convert.ToInt64(sendBuffer.Length);

             // set the length header
             byte payloadLength = length < 126 ? (byte)length : // 126 is "max" lengh in the initial 7 bits
                 length < 65536 ? (byte)126 : (byte)127;   // 16 bit extended length, otherwise 64 bit
             byte[] extLength =
                payloadLength < 126 ? new byte[] { } :
                payloadLength == 126 ? Ext.ToByteArrayInternally((UInt16)length, ByteOrder.BIG) :
                Ext.ToByteArrayInternally((UInt64)length, ByteOrder.BIG);

             using (MemoryStream stream = new MemoryStream())
             {
                 int tmp = 1; // FIN bit
                 tmp <<= 3; // RSV-1, RSV-2, RSV-3 are off
                 tmp = (tmp << 4) + 0x1; // text opcode
                 tmp = (tmp << 1) + 1; // MASK bit
                 tmp = (tmp << 7) + payloadLength;

                 stream.Write(Ext.ToByteArrayInternally((UInt16)tmp, ByteOrder.BIG), 0, 2);

                 if (payloadLength > 125)
                 {
                     stream.Write(extLength, 0, extLength.Length);
                 }

                 Byte[] key = createMaskingKey();
                 stream.Write(key, 0, key.Length);
                 // finaly masking sendBuffer using key
                 for (long i = 0L; i < sendBuffer.LongLength; ++i)
                 {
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
                 stream.Close();
                 return stream.ToArray();
             }
         }


         private static Byte[] createMaskingKey()
         {
             Byte[] key = new Byte[4];
             using (var gen = System.Security.Cryptography.RandomNumberGenerator.Create())
             {
                 gen.GetBytes(key);
             }

             return key;
         }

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
                     if (header.Length != 2)
                     {
                         throw new WebSocketServiceException("The header part of a frame cannot be read from the data source.", WebSocketServiceExceptionType.ErrorReadingDataFromStream);
                     }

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
                 throw new WebSocketServiceException(ex.StackTrace, WebSocketServiceExceptionType.ErrorReadingDataFromStream);
             }
         }

         private byte[] GetDataFromWebSocketFrame(Byte[] header, Stream stream)
         {
             Opcode opcode = (Opcode)(Byte)(header[0] & /*00001111*/ 15);
             Fin fin = (header[0] & /*10000000*/ 128) == 128 ? Fin.FINAL : Fin.MORE;
             // extract 7 bits of length
             Byte lenDesc = (Byte)(header[1] & /*01111111*/ 127);

             const int SHORT = 2; // 2 * 8 = 16 bit
             const int LONG = 8; // 8 * 8 = 64 bit
             int ofs = lenDesc < 126 ? 0 : lenDesc == 126 ? SHORT : LONG;

             Byte[] headers = ofs > 0 ? Ext.ReadBytes(stream, ofs) : new Byte[] { };

             Byte[] data = null;

             if (ofs > 0 && headers.Length != ofs)
             {
                 throw new WebSocketServiceException("The 'Extended Payload Length' of a frame cannot be read from the data source.", WebSocketServiceExceptionType.UnsupportedScheme);
             }

             UInt64 length = lenDesc < 126 ? lenDesc :
                             lenDesc == 126 ? Ext.ToUInt16(headers, ByteOrder.BIG) :
                             Ext.ToUInt64(headers, ByteOrder.BIG);

             if (length > 0)
             {
                 if (lenDesc > 126 && length > Int64.MaxValue)
                 {
                     throw new WebSocketServiceException("The 'Payload Data' length is greater than the allowable length.", WebSocketServiceExceptionType.UnsupportedScheme);
                 }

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



             if (opcode == Opcode.TEXT || (byte)opcode == 0x0)
             {
                 // if data is fragmented then we need to collect all the data in a byte[] until fin != 0
                 // see http://tools.ietf.org/html/rfc6455#section-5.4 for more information

                 if (NonFragmentedData == null)
                 {
                     NonFragmentedData = new byte[] { };
                 }

                 Byte[] tmp = new Byte[NonFragmentedData.Length + data.Length];
                 System.Array.Copy(NonFragmentedData, 0, tmp, 0, NonFragmentedData.Length);
                 System.Array.Copy(data, 0, tmp, NonFragmentedData.Length, data.Length);
                 NonFragmentedData = tmp;
             }
             if (fin == Fin.FINAL)
             {
                 if (opcode == Opcode.TEXT || (byte)opcode == 0x0)
                 {

                     Byte[] nonfragData = new Byte[NonFragmentedData.Length];
                     NonFragmentedData.CopyTo(nonfragData, 0);
                     NonFragmentedData = null;
                     return nonfragData;
                 }
             }

             return null;
         }

         private string ConvertByteArrayToString(Byte[] input)
         {
             // Convert a byte array to a string using ASCII
             ASCIIEncoding asciiEnc = new ASCIIEncoding();
             string s = asciiEnc.GetString(input);
             return s;
         }

         private string ConvertByteArrayToUTF8String(Byte[] input)
         {
             if (input != null)
             {
                 // Convert a byte array to a string using UTF8
                 UTF8Encoding utf8Enc = new UTF8Encoding();
                 string s = utf8Enc.GetString(input);
                 return s;
             }
             return string.Empty;

         }
         #endregion

         public void Close()
         {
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
                 mClient.Close();
                 mClient = null;
             }
         }

         #region private static methods

         private static TcpClient CreateSocket(Uri url)
         {
             String protocol = url.Scheme;
             String host = url.DnsSafeHost;
             int port = url.Port;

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
