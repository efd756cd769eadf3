using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.IO;
using System.Security.Authentication;
using System.Net.Security;
using System.Xml;
using System.Threading;


namespace DesktopIntegration.Adapter
{
    public class WebSocketService : ICSTAService
    {
        #region Private Members

        private Deserilizer deSel;
        private INotification _client;
        private ILogger adapterLogger;
        private IAdapter _adapter;
        private Thread eventQueueThread;
        private AutoResetEvent eventArrived = new AutoResetEvent(false);
        private Queue<string> eventQueue = new Queue<string>();
        private WebSocket webSocket;
        private string _callbackUrl = string.Empty;
        private bool isConnected = false;


        
        #endregion
        #region Public Members
        public WebSocketService(INotification client, IAdapter adapter)
        {
            _adapter = adapter;
            deSel = new Deserilizer();
            _client = client;
            _events = new System.Collections.ObjectModel.ObservableCollection<object>();

            if (client != null && client.Config != null && client.Config.applicationID != null)
            {
                try
                {
                    adapterLogger = LoggingService.GetLogger(typeof(WebSocketService), client.Config.applicationID);
                }
                catch (Exception)
                {
                    DummmyLogger.Instance.ClassType = typeof(WebSocketService);
                    adapterLogger = DummmyLogger.Instance;
                }
            }
        
        }

        private void ProcessEvents(object text)
        {
            bool CorrectClientSessionIdReceived = false;
            string parsedEventXMLString = string.Empty;
            string eventTypeString = string.Empty;
            
            try
            {
                XmlDocument eventXML = new XmlDocument();
                eventXML.LoadXml((string)text);
                            
                if (eventXML.ChildNodes[1] != null && eventXML.ChildNodes[1].Attributes != null && eventXML.ChildNodes[1].Attributes.Count > 0)
                {
                    foreach (System.Xml.XmlAttribute attribute in eventXML.ChildNodes[1].Attributes)
                    {
                        if (attribute.Name == "clientSessionId")
                        {
                            var clientID = attribute.Value;
                            if (!string.IsNullOrEmpty(clientID) && this._client.SessionId == clientID)
                            {
                                CorrectClientSessionIdReceived = true;
                                break;
                            }
                        }
                    }
                }
                if (CorrectClientSessionIdReceived)
                {
                    foreach (var node in eventXML.ChildNodes[1].ChildNodes)
                    {
                        var eventNode = (XmlNode)node;

                        int index = 0;
                        if (eventNode.Name.Contains(':'))
                        {
                            index = eventNode.Name.IndexOf(':');
                        }
                        eventTypeString = eventNode.Name.Substring(index + 1, eventNode.Name.Length - (index + 1));
                        parsedEventXMLString = parsedEventXMLString + eventTypeString + ",";
                        var _event = deSel.Deserlize(eventTypeString, eventNode.OuterXml);
                        if (_event != null)
                        {
                            _events.Add(_event);
                        }
                    }
                    AdapterLogger.LogInfo("ProcessEvents", "Events received : " + parsedEventXMLString);
                }
                else
                {
                    AdapterLogger.LogWarning("ProcessEvents", "Events received for incorrect client session Id (Correct): " + _client.SessionId);

                    try
                    {
                        if (eventXML.ChildNodes[1] != null && !string.IsNullOrEmpty(eventXML.ChildNodes[1].InnerText))
                        {
                            if (eventXML.ChildNodes[1].InnerText.Contains("INVALID_CLIENT_SESSION_ID"))
                            {
                                var incorrectClientID = string.Empty;
                                foreach (var node in eventXML.ChildNodes[1].ChildNodes)
                                {
                                    var eventNode = (XmlNode)node;

                                    foreach (System.Xml.XmlNode childNodes in eventNode.ChildNodes)
                                    {
                                        if (childNodes.Name == "errorValue")
                                        {
                                            incorrectClientID = childNodes.InnerText;
                                        }
                                    }
                                    AdapterLogger.LogWarning("ProcessEvents", "Events received for incorrect client session Id (Incorrect) : " + incorrectClientID);

                                    int index = 0;
                                    if (eventNode.Name.Contains(':'))
                                    {
                                        index = eventNode.Name.IndexOf(':');
                                    }
                                    eventTypeString = eventNode.Name.Substring(index + 1, eventNode.Name.Length - (index + 1));
                                    parsedEventXMLString = parsedEventXMLString + eventTypeString + ",";
                                    var _event = deSel.Deserlize(eventTypeString, eventNode.OuterXml);
                                    if (_event != null)
                                    {
                                        _events.Add(_event);
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }

            }
            catch (Exception ex)
            {
                AdapterLogger.LogWarning("ProcessEvents", "Exception occured while processing event : " + eventTypeString + " EXCEPTION : " + ex.ToString());
            }
        }

        public void GetCallEvents(Stream request)
        {
            try
            {
                StreamReader readStream = new StreamReader(request, Encoding.UTF8, false, 368640);

                string requestData = readStream.ReadToEnd();

                readStream.Close();

                AdapterLogger.LogInfo("GetCallEvents", "Events Batch received : " + requestData.Trim());

                eventQueue.Enqueue(requestData);
                AdapterLogger.LogInfo("GetCallEvents", "Event batch queued in event queue");
                eventArrived.Set();
            }
            catch (Exception ex)
            {
                AdapterLogger.LogError("GetCallEvents", "Exception occured in GetCallEvents", new object[] { "EXCEPTION MESSAGE : "+ex.Message, "STACKTRACE : "+ex.StackTrace});
            }
        }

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
                AdapterLogger.LogError("GetCallEvents", "Exception occured in GetCallEvents", new object[] { "EXCEPTION MESSAGE : "+ex.Message, "STACKTRACE : "+ex.StackTrace});
            }
        }

        #region ICSTAService Implementation

        public bool Start(string serverUrl, string callbackUrl)
        {
            try
            {
                _callbackUrl = callbackUrl;

                serverUrl = serverUrl + "?clientName=" + _client.Config.applicationID + "&clientVersion=" + _client.Config.appVersion;
                webSocket = new WebSocket(new Uri(serverUrl));
                webSocket.SetHeaders(new Dictionary<string, string> { { "Sec-WebSocket-Key: ", _client.SessionId } });
                try
                {
                    isConnected = webSocket.Connect();
                }
                catch (AuthenticationException ex)
                {
                    // SSL authentication failed.
                    throw new WebSocketServiceException("SSL authentication denied", ex, WebSocketServiceExceptionType.SSLAuthenticationFailure);
                }
                catch (Exception)
                {
                    throw;
                }

                if (isConnected)
                {
                    StartProcessingEventQueue();
                    System.Threading.Timer webSocketHeartbeatTimer = null;
                    webSocketHeartbeatTimer = new Timer(new TimerCallback(o =>
                    {
                        if (isConnected && _adapter.IsUserLoggedIn)
                        {
                            try
                            {
                                if (webSocket != null)
                                {
                                    string heartbeatURL = "heartbeat";

                                    if (_client != null && _client.Config != null)
                                    {
                                        heartbeatURL = heartbeatURL + "-" + _client.Config.applicationID.Replace(" ", "") + "-" + _client.Config.appVersion.Replace(" ", "") + "-" + _client.SessionId;
                                    }

                                    webSocket.Send(heartbeatURL);
                                }
                            }
                            catch (Exception ex)
                            {
                                AdapterLogger.LogError("Start", "Exception occured while sending data to server on websocket", new object[] { "EXCEPTION:" + ex.ToString() });
                            }
                        }

                        if (!_adapter.IsUserLoggedIn)
                        {
                            try
                            {
                                webSocketHeartbeatTimer.Change(Timeout.Infinite, Timeout.Infinite);
                            }
                            catch (Exception ex)
                            {
                                AdapterLogger.LogError("Start", "Exception occured while closing the webSocketHeartbeatTimer", new object[] { "EXCEPTION:" + ex.ToString() });
                            }
                        }
                    }));

                    webSocketHeartbeatTimer.Change(0, 10000);
                    
                    var t = new Thread(() =>
                    {
                        while (isConnected)
                        {
                            try
                            {
                                var data = webSocket.Receive();

                                if (!string.IsNullOrEmpty(data))
                                {
                                    data = data.Trim(new char[] { '\0' });
                                    if (data != string.Empty)
                                        GetCallEvents(data);
                                }
                                else
                                {
                                    AdapterLogger.LogInfo("Start", "Empty/Null data received from server");
                                }

                            }
                            catch (Exception ex)
                            {
                                isConnected = false;
                                if (ex is WebSocketServiceException)
                                {
                                    bool ConnectedToServer = false;
                                    while (!ConnectedToServer && _adapter.IsUserLoggedIn)
                                    {
                                        Thread.Sleep(10000);
                                        ConnectedToServer = Reconnect(ex);
                                        isConnected = ConnectedToServer;
                                    }
                                }
                                else
                                {
                                    AdapterLogger.LogError("Start", "Exception occured while receive data on websocket", new object[]{"EXCEPTION:"+ex.ToString()});
                                }
                            }
                        }
                    });
                    t.Start();
                }
            }
            catch (Exception ex)
            {
                if (ex is UriFormatException)
                {
                    throw new WebSocketServiceException("Incorrect service URL received from server", ex, WebSocketServiceExceptionType.IncorrectURL);
                }
                else
                {
                    AdapterLogger.LogError("Start", "Exception occured while starting websocket service", new object[]{"EXCEPTION:"+ex.ToString()});
                    throw ex;
                }
             }
            return true;
        }

        private bool Reconnect(Exception ex)
        {
            bool reconnectResult = false;

            if (((WebSocketServiceException)ex).Type == WebSocketServiceExceptionType.EndOfStreamException
                            || ((WebSocketServiceException)ex).Type == WebSocketServiceExceptionType.NetworkFailure
                            || ((WebSocketServiceException)ex).Type == WebSocketServiceExceptionType.ErrorReadingDataFromStream
                            || ((WebSocketServiceException)ex).Type == WebSocketServiceExceptionType.ErrorWritingDataToStream)
            {
                AdapterLogger.LogError("Start", "WebSocketServiceException occured while receive data on websocket", new object[]{"EXCEPTION:"+ex.ToString() + "ExceptionType:" + ((WebSocketServiceException)ex).Type.ToString()});
                AdapterLogger.LogInfo("Start", "Websocket reconnecting to server...");
                try
                {
                    reconnectResult = webSocket.Connect();
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("Start", "Exception occured while trying to reconnect websocket", new object[]{"EXCEPTION:"+e.ToString()});
                }
                if(!reconnectResult)
                    AdapterLogger.LogInfo("Start", "Reconnect to server failed.");
                else
                    AdapterLogger.LogInfo("Start", "Websocket reconnected to server.");

            }

                if (_client != null && _client.Config != null && !_client.Config.LogoutOnHeartbeatFailure)
                {
                    // Reconnect
                    if (((WebSocketServiceException)ex).Type == WebSocketServiceExceptionType.SpecificIOException10054)
                    {
                        AdapterLogger.LogError("Start", "IOException occured while receive data on websocket", new object[]{"EXCEPTION:"+ex.ToString()});
                        AdapterLogger.LogInfo("Start", "Websocket reconnecting to server...");
                        try
                        {
                            webSocket.Connect();
                        }
                        catch (Exception e)
                        {
                            AdapterLogger.LogError("Start", "Exception occured while trying to reconnect for SpecificIOException10054", new object[]{"EXCEPTION:"+e.ToString()});
                        }
                        if (!isConnected)
                            AdapterLogger.LogInfo("Start", "Reconnect to server failed.");
                        else
                            AdapterLogger.LogInfo("Start", "Websocket reconnected to server.");
                    }
                }
            
            return reconnectResult;
           
        }
        public bool Stop()
        {
            try
            {
                isConnected = false;
                StopProcessingEventQueue();
                
                webSocket.Close();
            }
            catch (Exception e)
            {
                AdapterLogger.LogError("Stop", "Failed to stop websocket service", new object[]{"EXCEPTION:"+e.ToString()});
                return false;
            }
            return true;
        }

        private System.Collections.ObjectModel.ObservableCollection<object> _events;

        public System.Collections.ObjectModel.ObservableCollection<object> Events
        {
            get
            {
                return _events;
            }
            set
            {
                _events = value;
            }
        }

        public string CallbackUrl
        {
            get
            {
                return _callbackUrl;
            }
        }

        public bool IsStarted
        {
            get
            {
                return isConnected;
            }
        }
        #endregion 

        void StartProcessingEventQueue()
        {
            eventQueueThread = new System.Threading.Thread(new ThreadStart(ProcessEventQueueThread));
            eventQueueThread.Start();
        }

        void StopProcessingEventQueue()
        {
            eventArrived.Set();

            try
            {
                eventQueueThread.Abort();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

            if (webSocket != null)
                webSocket.Close();
        }

        void ProcessEventQueueThread()
        {
            try
            {
                while ( _adapter.IsUserLoggedIn )
                {
                    eventArrived.WaitOne();
                    AdapterLogger.LogInfo("ProcessEventQueueThread", "Beginning processing event queue...");
                
                        while (eventQueue.Count > 0)
                        {
                            lock (((System.Collections.ICollection)eventQueue).SyncRoot)
                            {
                                Thread.Sleep(100);
                                ProcessEvents(eventQueue.Dequeue());

                            }
                        }
                    AdapterLogger.LogInfo("ProcessEventQueueThread", "Event queue processing complete");
                    Thread.Sleep(0);
                }
            }
            catch(Exception ex)
            {
                AdapterLogger.LogError("ProcessEventQueueThread", "Exception occured in ProcessEventQueueThread", new object[]{"EXCEPTION MESSAGE : "+ex.Message, "STACKTRACE : "+ex.StackTrace});
            }
        }
        #endregion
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
