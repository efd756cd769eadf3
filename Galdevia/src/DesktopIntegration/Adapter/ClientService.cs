/*
 * Hosts the local HTTP endpoint that receives call-event batches and passes them on to the desktop
 * application as typed objects. CSTAService.Start builds a ClientServiceHost around the service
 * instance and opens it on the callback URL. Only when that succeeds does it start a worker
 * thread. Each GetCallEvents request with the right ClientSessionId header is queued and signals
 * the worker. The worker dequeues batches under the queue lock, deserializes every event in a
 * batch and adds it to Events. Stop ends the worker before it closes the host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceModel.Web;
using System.ServiceModel;
using System.IO;
using System.Collections.ObjectModel;
using System.Xml;
using System.Diagnostics;
using System.Windows;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using DesktopIntegration;
using System.ComponentModel;
using System.Threading;

namespace DesktopIntegration.Adapter
{
    public class ClientServiceHost : IDisposable
    {
        /// <summary>
        /// Becomes true when the host raises Opened and false again when it raises Faulted.
        /// </summary>
        private bool _Initialized;
        private ServiceHost _CSTAServiceHost = null;
        private ICSTAService service = null;
        private ILogger adapterLogger = DummyLogger.Instance;
        /// <summary>
        /// Sets ClassType on every read because the DummyLogger fallback is one shared instance
        /// that CSTAService also stamps.
        /// </summary>
        public ILogger AdapterLogger
        {
            get
            {
                adapterLogger.ClassType = typeof(ClientServiceHost);
                return adapterLogger;
            }
        }

        public ClientServiceHost(ICSTAService _service, INotification client)
        {
            service = _service;
            try
            {
                // adapterLogger is assigned only when the client carries a Config with an
                // applicationID; otherwise it stays the DummyLogger fallback.
                if (client != null && client.Config != null && client.Config.applicationID != null)
                {
                    adapterLogger = LoggingService.GetLogger(typeof(ClientServiceHost), client.Config.applicationID);
                }
            }
            catch (Exception)
            {
                DummyLogger.Instance.ClassType = typeof(ClientServiceHost);
                adapterLogger = DummyLogger.Instance;
            }
        }

        /// <summary>
        /// Returns true once the host is open. Any exception during setup or Open is logged and
        /// turns into false, leaving the host unopened.
        /// </summary>
        public bool Open(string uri)
        {
            try
            {
                AdapterLogger.LogDebug("Open", "Attempting to start the service to receive events from 1xp Server on the following URL :" + uri);
                Uri[] baseAddress = { new Uri(uri) };
                // ServiceHost accepts a ready-made service object only when the service is
                // InstanceContextMode.Single, which CSTAService declares.
                _CSTAServiceHost = new ServiceHost(service, baseAddress);
                var contract = ContractDescription.GetContract(typeof(ICSTAService));
                // Buffered transfer with an Int32.MaxValue size limit lets a whole batch of any
                // size arrive as one message. The one-hour timeouts keep long-lived connections
                // from being dropped.
                var binding = new System.ServiceModel.WebHttpBinding()
                {
                    Name = "WebHttpBinding",
                    MaxReceivedMessageSize = System.Int32.MaxValue,
                    ReceiveTimeout = new System.TimeSpan(1, 0, 0),
                    SendTimeout = new System.TimeSpan(1, 0, 0),
                    TransferMode = System.ServiceModel.TransferMode.Buffered
                };
                // The contract is served under the base URI plus "/CSTAService"; for a uri U,
                // batches are posted to U/CSTAService while the base address stays U.
                var address = new EndpointAddress(uri + "/CSTAService");
                var endpoint = new ServiceEndpoint(contract, binding, address);
                // WebHttpBehavior makes the endpoint accept plain HTTP requests instead of SOAP
                // envelopes.
                endpoint.Behaviors.Add(new WebHttpBehavior());
                _CSTAServiceHost.AddServiceEndpoint(endpoint);
                // Enable metadata publishing.
                ServiceMetadataBehavior smd = _CSTAServiceHost.Description.Behaviors.Find<ServiceMetadataBehavior>();
                // The behavior is added only when none exists yet, so a metadata behavior that is
                // already configured is kept as it is.
                if (smd == null)
                {
                    smd = new ServiceMetadataBehavior();
                    smd.HttpGetEnabled = true;
                    _CSTAServiceHost.Description.Behaviors.Add(smd);
                }
                // Both handlers are attached before Open so that the Opened event reaches
                // _CSTAServiceHost_Opened.
                _CSTAServiceHost.Opened += new EventHandler(_CSTAServiceHost_Opened);
                _CSTAServiceHost.Faulted += new EventHandler(_CSTAServiceHost_Faulted);
                _CSTAServiceHost.Open();
                AdapterLogger.LogDebug("Open", "Successfully started the service to receive events from 1xp Server on the following URL :" + uri);
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                AdapterLogger.LogError("Open", string.Format("Failed to start the service on the following URL :{0}", uri), "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                return false;
            }
        }

        void _CSTAServiceHost_Opened(object sender, EventArgs e)
        {
            this._Initialized = true;
        }

        void _CSTAServiceHost_Faulted(object sender, EventArgs e)
        {
            if (this._Initialized)
            {
                this._Initialized = false;
            }
        }

        /// <summary>
        /// If Close throws, Abort tears the host down at once so the listener is still released;
        /// errors from Abort are ignored.
        /// </summary>
        public void Dispose()
        {
            try
            {
                _CSTAServiceHost.Opened -= new EventHandler(_CSTAServiceHost_Opened);
                _CSTAServiceHost.Faulted -= new EventHandler(_CSTAServiceHost_Faulted);
                _CSTAServiceHost.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                try
                {
                    _CSTAServiceHost.Abort();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Returns true whenever a host was created, even if Close threw, since that error is only
        /// logged. It returns false only when Open never built a host.
        /// </summary>
        public bool Close()
        {
            if (_CSTAServiceHost != null)
            {
                try
                {
                    _CSTAServiceHost.Opened -= new EventHandler(_CSTAServiceHost_Opened);
                    _CSTAServiceHost.Faulted -= new EventHandler(_CSTAServiceHost_Faulted);
                    _CSTAServiceHost.Close();
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("Close", "Failed to stop the service", "EXCEPTION : " + ex.ToString());
                }
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// One CSTAService object serves every request, one call at a time. Calls are not marshalled to
    /// the UI synchronization context.
    /// </summary>
    [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Single, InstanceContextMode = InstanceContextMode.Single, UseSynchronizationContext = false)]
    public class CSTAService : ICSTAService
    {
        private Deserializer deserializer = null;
        private INotification _client = null;
        private ClientServiceHost serviceHost;
        private ILogger adapterLogger = DummyLogger.Instance;
        public ILogger AdapterLogger
        {
            get
            {
                adapterLogger.ClassType = typeof(CSTAService);
                return adapterLogger;
            }
        }

        /// <summary>
        /// Deserialized events are added from the worker thread, so CollectionChanged subscribers
        /// run on that thread and not on the UI thread.
        /// </summary>
        private ObservableCollection<object> _events;
        private IAdapter _adapter = null;
        public ObservableCollection<object> Events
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
        public CSTAService(INotification client, IAdapter adapter)
        {
            _adapter = adapter;
            deserializer = new Deserializer();
            _client = client;
            _events = new ObservableCollection<object>();
            if (client != null && client.Config != null && client.Config.applicationID != null)
            {
                try
                {
                    adapterLogger = LoggingService.GetLogger(typeof(CSTAService), client.Config.applicationID);
                }
                catch (Exception)
                {
                    DummyLogger.Instance.ClassType = typeof(CSTAService);
                    adapterLogger = DummyLogger.Instance;
                }
            }
        }

        void StartProcessingEventQueue()
        {
            eventQueueThread = new Thread(ProcessEventQueueThread);
            eventQueueThread.Start();
        }

        /// <summary>
        /// Set wakes the worker if it is blocked in WaitOne; Abort then ends it, and its catch
        /// block leaves the ThreadAbortException unlogged.
        /// </summary>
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
        }

        /// <summary>
        /// Runs as long as the adapter reports a logged-in user, but that check happens only after
        /// a batch round finishes. Each batch is processed while the queue lock is held, so
        /// GetCallEvents waits to enqueue until the current batch is done.
        /// </summary>
        void ProcessEventQueueThread()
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
                            ProcessEvents(eventQueue.Dequeue());
                        }
                    }
                    AdapterLogger.LogInfo("ProcessEventQueueThread", "Event queue processing complete");
                    Thread.Sleep(0);
                }
            }
            catch (Exception ex)
            {
                if (ex.GetType() != typeof(ThreadAbortException))
                {
                    AdapterLogger.LogError("ProcessEventQueueThread", "Exception occured in ProcessEventQueueThread", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Several Set calls made before the worker waits collapse into one wake-up. The inner
        /// drain loop still empties the whole queue, so no batch is left waiting.
        /// </summary>
        AutoResetEvent eventArrived = new AutoResetEvent(false);
        Queue<string> eventQueue = new Queue<string>();

        Thread eventQueueThread = null;

        /// <summary>
        /// The ClientSessionId header must equal the client's current SessionId, or the batch is
        /// dropped with a warning. The reply is always 200 text/html, even after a mismatch or an
        /// exception, so the sender never sees a failure.
        /// </summary>
        public void GetCallEvents(System.IO.Stream request)
        {
            try
            {
                string sessionHeader = WebOperationContext.Current.IncomingRequest.Headers["ClientSessionId"];

                if (!string.IsNullOrEmpty(sessionHeader) && _client.SessionId == sessionHeader)
                {
                    // The body is read as UTF-8 without byte-order-mark detection; 368640 is
                    // passed as the reader's buffer size.
                    using (var reader = new StreamReader(request, Encoding.UTF8, false, 368640))
                    {
                        var eventText = reader.ReadToEnd();
                        reader.Close();
                        AdapterLogger.LogInfo("GetCallEvents", "Events Batch received : " + eventText);
                        lock (((System.Collections.ICollection)eventQueue).SyncRoot)
                        {
                            eventQueue.Enqueue(eventText);
                        }
                        AdapterLogger.LogInfo("GetCallEvents", "Event batch queued in event queue");
                        // The signal comes after the enqueue, so the woken worker always finds the
                        // new batch.
                        eventArrived.Set();
                    }
                }
                else
                {
                    AdapterLogger.LogWarning("GetCallEvents", "Events received for incorrect client session Id : " + _client.SessionId);
                }
                WebOperationContext.Current.OutgoingResponse.ContentType = "text/html";
                WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.OK;
            }
            catch (Exception ex)
            {
                AdapterLogger.LogError("GetCallEvents", "Exception occured in GetCallEvents", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                WebOperationContext.Current.OutgoingResponse.ContentType = "text/html";
                WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.OK;
            }
        }

        public void GetCallEvents(string request)
        {
        }

        /// <summary>
        /// The batch is expected to be a document whose second top-level node is the envelope
        /// element, usually after an XML declaration at index 0. Each child of the envelope is one
        /// event.
        /// </summary>
        private void ProcessEvents(object text)
        {
            string sAllEvents = string.Empty;
            string eventTypeL = string.Empty;
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities in the batch are not fetched.
                doc.XmlResolver = null;
                doc.LoadXml((string)text);
                foreach (XmlNode node in doc.ChildNodes[1].ChildNodes)
                {
                    int index = -1;
                    if (node.Name.Contains(':'))//in CUCM event envelop,event name is preceded by mxi:
                    {
                        index = node.Name.IndexOf(':');
                    }
                    // For "mxi:ProxyMakeCall" the index is 3, so Substring(4, 13) gives
                    // "ProxyMakeCall", the class name Deserialize looks up.
                    var eventType = node.Name.Substring(index + 1, node.Name.Length - (index + 1));
                    eventTypeL = eventType;
                    sAllEvents = sAllEvents + eventType + ",";
                    // Unknown or malformed events come back as null and are left out of Events,
                    // and the rest of the batch goes on.
                    var deserializedEvent = deserializer.Deserialize(eventType, node.OuterXml);
                    if (deserializedEvent != null)
                    {
                        _events.Add(deserializedEvent);
                    }
                }
                AdapterLogger.LogInfo("ProcessEvents", "Events received : " + sAllEvents);
            }
            catch (Exception ex)
            {
                // An exception here drops the rest of the batch and names the last event reached.
                // Events already added stay in the collection.
                AdapterLogger.LogWarning("ProcessEvents", "Exception occured while processing event : " + eventTypeL + " EXCEPTION MESSAGE : " + ex.Message);
            }
        }

        private string _callbackUrl = string.Empty;
        public string CallbackUrl
        {
            get
            {
                return _callbackUrl;
            }
        }

        private bool serviceStarted;
        public bool IsStarted
        {
            get { return serviceStarted; }
        }

        /// <summary>
        /// The queue thread starts only after the host opened successfully, so no worker runs
        /// without a listening endpoint.
        /// </summary>
        public bool Start(string serverURL, string callbackUrl)
        {
            serviceHost = new ClientServiceHost(this, _client);
            _callbackUrl = callbackUrl;
            serviceStarted = serviceHost.Open(callbackUrl);
            if (serviceStarted)
            {
                StartProcessingEventQueue();
            }
            return serviceStarted;
        }

        /// <summary>
        /// The worker is stopped before the host is closed. The result is the host's Close result,
        /// or true when no host was ever built.
        /// </summary>
        public bool Stop()
        {
            try
            {
                StopProcessingEventQueue();
                if (serviceHost != null)
                {
                    serviceStarted = false;
                    return serviceHost.Close();
                }
                else
                {
                    serviceStarted = false;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
