using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Xml;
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
        Deserializer deserializer;
        private INotification _client;
        private ILogger adapterLogger = DummyLogger.Instance;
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

        /// <summary>Raised when a receive error breaks the link, and when a reconnection restores it.</summary>
        public event Action LinkDown, LinkUp;

        /// <summary>
        /// Constructor for service.
        /// </summary>
        /// <param name="client"></param>
        public WebSocketService(INotification client, IAdapter adapter)
        {
            _adapter = adapter;
            deserializer = new Deserializer();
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

                    DummyLogger.Instance.ClassType = typeof(WebSocketService);
                    adapterLogger = DummyLogger.Instance;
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
            string eventsReceived = string.Empty;
            bool sessionIdPresent = false;

            try
            {

                //Create xml document using raw text received from web socket.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml((string)text);

                //The events has clientSessionId in attribute. If matches with the current clientsession id,then apply else discard. 
                if (xmlDoc.ChildNodes[1] != null && xmlDoc.ChildNodes[1].Attributes != null)
                {
                    foreach (XmlAttribute attribute in xmlDoc.ChildNodes[1].Attributes)
                    {
                        if (attribute.Name == "clientSessionId")
                        {
                            string eventSessionid = attribute.Value;
                            sessionIdPresent = true;
                            if (!string.IsNullOrEmpty(eventSessionid) && _client.SessionId == eventSessionid)
                            {
                                writeEvents = true;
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
                        int nodeTypeIndex = -1;
                        if (xmlNode.Name.Contains(':'))
                        {
                            nodeTypeIndex = xmlNode.Name.IndexOf(':');
                        }
                        processingEventName = xmlNode.Name.Substring(nodeTypeIndex + 1, (xmlNode.Name.Length - (nodeTypeIndex + 1)));
                        eventsReceived = (eventsReceived + processingEventName) + ",";
                        object obj = deserializer.Deserialize(processingEventName, xmlNode.OuterXml);
                        if (obj != null)
                        {
                            _events.Add(obj);
                        }
                    }
                    AdapterLogger.LogInfo("ProcessEvents", "Events received : " + eventsReceived);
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
                                int nodeTypeIndex = -1;
                                if (xmlNode.Name.Contains(':'))
                                {
                                    nodeTypeIndex = xmlNode.Name.IndexOf(':');
                                }
                                processingEventName = xmlNode.Name.Substring(nodeTypeIndex + 1, (xmlNode.Name.Length - (nodeTypeIndex + 1)));
                                eventsReceived = (eventsReceived + processingEventName) + ",";
                                object obj = deserializer.Deserialize(processingEventName, xmlNode.OuterXml);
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
                    lock (((System.Collections.ICollection)eventQueue).SyncRoot)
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
                lock (((System.Collections.ICollection)eventQueue).SyncRoot)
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
            try
            {
                _callbackUrl = callbackUrl;
                serverUrl = serverUrl + "?clientName=" + _client.Config.applicationID + "&clientVersion=" + _client.Config.appVersion;

                // attempt to connect
                webSocket = new WebSocket(new Uri(serverUrl));
                webSocket.SetHeaders(new Dictionary<string, string>
                {
                    { "Sec-WebSocket-Key", _client.SessionId}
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
                    ThreadStart commsListener = delegate ()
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
                                if (!mStartFlag) break; // Stop() closed the socket
                                mStartFlag = false;
                                if(ex is WebSocketServiceException)
                                {
                                    if (LinkDown != null) LinkDown();
                                    var reconnectionSuccess=false;
                                    //this will help to reconnect to server in case server send some data not complete header of its frame
                                    while (!reconnectionSuccess && _adapter.IsUserLoggedIn)
                                    {
                                        System.Threading.Thread.Sleep(10000);
                                        reconnectionSuccess = Reconnect((WebSocketServiceException)ex);
                                        mStartFlag = reconnectionSuccess;
                                    }
                                    if (reconnectionSuccess && LinkUp != null) LinkUp();
                                }
                                else
                                {
                                    AdapterLogger.LogError("Start", "Exception occured while receive data on websocket", "EXCEPTION:" + ex.ToString());
                                } 
                            }
                        }
                    };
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

        private bool Reconnect(WebSocketServiceException ex)
        {
            bool connected = false;
            if (ex.Type == WebSocketServiceExceptionType.EndOfStreamException ||
                    ex.Type == WebSocketServiceExceptionType.NetworkFailure ||
                    ex.Type == WebSocketServiceExceptionType.ErrorReadingDataFromStream ||
                    ex.Type == WebSocketServiceExceptionType.ErrorWritingDataToStream)
            {
                AdapterLogger.LogError("Start", "WebSocketServiceException occured while receive data on websocket", "EXCEPTION:" + ex.ToString() + "ExceptionType:" + ex.Type.ToString());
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
            if (_client != null && _client.Config != null && !_client.Config.LogoutOnHeartbeatFailure && ex.Type == WebSocketServiceExceptionType.SpecificIOException10054)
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
}
