using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Web;
using DesktopIntegration.ServiceInterface;
using System.Xml;
using System.Threading;
using System.Net;
using System.Collections;
using DesktopIntegration.Integration;
using DesktopIntegration.CommonUtilities;

namespace DesktopIntegration.Adapter
{
    /// <summary>
    /// This class implements the GetCallEvents function and for every event batch received, queues it,
    /// deserializes each incoming event and adds it to the events collection.
    /// </summary>
    [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Single, InstanceContextMode = InstanceContextMode.Single,
        UseSynchronizationContext = false)]
    public class CSTAService : ICSTAService
    {
        private Deserilizer deSel;
        private INotification _client = null;
        private ClientServiceHost serviceHost = null;
        private ILogger adapterLogger = null;
        private IAdapter _adapter;
        public CSTAService(INotification client, IAdapter adapter)
        {
            _adapter = adapter;
            deSel = new Deserilizer();
            _client = client;
            _events = new ObservableCollection<object>();
            if (client != null && client.Config != null && client.Config.applicationID != null)
            {
                try
                {
                    adapterLogger = LoggingService.GetLogger(typeof(CSTAService), client.Config.applicationID);
                }
                catch (Exception) // To avoid failure of test cases
                {
                    DummmyLogger.Instance.ClassType = typeof(CSTAService);
                    adapterLogger = DummmyLogger.Instance;
                }
            }
        }

        private void StartProcessingEventQueue()
        {
            eventQueueThread = new System.Threading.Thread(ProcessEventQueueThread);
            eventQueueThread.Start();
        }

        private void StopProcessingEventQueue()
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

        AutoResetEvent eventArrived = new AutoResetEvent(false);
        Queue<string> eventQueue = new Queue<string>();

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
                        string xmlText = null;

                        lock (((ICollection)eventQueue).SyncRoot)
                        {
                            xmlText = eventQueue.Dequeue();
                            ProcessEvents(xmlText);
                        }
                    }
                    AdapterLogger.LogInfo("ProcessEventQueueThread", "Event queue processing complete");
                    System.Threading.Thread.Sleep(0);
                }
            }
            catch (Exception excpn)
            {
                if (!(excpn is ThreadAbortException))
                    AdapterLogger.LogError(
                        "ProcessEventQueueThread",
                        "Exception occured in ProcessEventQueueThread", 
                        new object[] { "EXCEPTION MESSAGE : " + excpn.Message, "STACKTRACE : " + excpn.StackTrace
                                              });
            }
        }

        public ILogger AdapterLogger
        {
            get
            {
                adapterLogger.ClassType = typeof(CSTAService);
                return adapterLogger;
            }
        }

        Thread eventQueueThread = null;

        ObservableCollection<object> _events;
        public ObservableCollection<object> Events
        {

            get { return _events; }
            set { _events = value; }
        }

        //For POST METHOD
        public void GetCallEvents(Stream request)
        {
            try
            {
                string sessionId = WebOperationContext.Current.IncomingRequest.Headers["ClientSessionId"];

                if (!string.IsNullOrEmpty(sessionId) && _client.SessionId == sessionId)
                {
                    StreamReader streamReader = new StreamReader(request, Encoding.UTF8,false,368640);
                    string text = streamReader.ReadToEnd();
                    streamReader.Close();

                    AdapterLogger.LogInfo("GetCallEvents", "Events Batch received : " + text);                        
                    lock (((ICollection)eventQueue).SyncRoot)
                    {
                        eventQueue.Enqueue(text);
                    }
                    AdapterLogger.LogInfo("GetCallEvents", "Event batch queued in event queue");
                    eventArrived.Set();
                }
                else
                {
                   AdapterLogger.LogWarning("GetCallEvents","Events received for incorrect client session Id : "+_client.SessionId); 
                }


                WebOperationContext.Current.OutgoingResponse.ContentType = "text/html";
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.OK;

            }
            catch (Exception ex)
            {
                AdapterLogger.LogError(
                    "GetCallEvents",
                    "Exception occured in GetCallEvents",
                    new object[] { "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace
                                  }); 

                WebOperationContext.Current.OutgoingResponse.ContentType = "text/html";
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.OK;
            }
        }
        //For GET METHOD
        public void GetCallEvents(string request)
        {
        }

        private void ProcessEvents(object text)
        {
              String eventString = String.Empty;
              string xmlName = string.Empty;
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml((string)text);

                foreach (XmlNode xmlNode in xmlDoc.ChildNodes[1].ChildNodes)
                {
                    int ind = 0;
                    
                    //Handling for ECL
                    if (xmlNode.Name.Contains(':'))
                    {
                        ind = xmlNode.Name.IndexOf(':');
                    }

                    xmlName = xmlNode.Name.Substring(ind + 1, xmlNode.Name.Length -(ind+1));
         
                    eventString += xmlName + ",";

                    object obj = deSel.Deserlize(xmlName, xmlNode.OuterXml);
                    if (obj != null)
                    {
                        _events.Add(obj);
                    }
                }

                AdapterLogger.LogInfo("ProcessEvents","Events received : "+eventString);
            }
            catch (Exception e)
            {
                AdapterLogger.LogWarning("ProcessEvents", "Exception occured while processing event : " + xmlName + " EXCEPTION MESSAGE : " + e.Message);
            }
           
        }

       

        string _callbackUrl = string.Empty;
        public string CallbackUrl
        {
            get
            {
                return _callbackUrl;
            }
        }
         bool serviceStarted = false;

        public bool IsStarted
        {
            get { return serviceStarted; }
        }

        public bool Start(string serverURL, string callbackUrl)
        {
            // start call back listener
             serviceHost = new ClientServiceHost(this, _client);
            _callbackUrl = callbackUrl;
            serviceStarted = serviceHost.Open(callbackUrl);
            if (serviceStarted)
                StartProcessingEventQueue();
          
            return serviceStarted;
        }

        public bool Stop()
        {
            try
            {
                StopProcessingEventQueue();

                if (serviceHost != null)
                {
                    return serviceHost.Close();
                }
                serviceStarted = false;
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public class ReceiveCallLogEvents {
    
    private CallLogEvent returnField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CallLogEvent @return {
        get {
            return this.returnField;
        }
        set {
            this.returnField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public class CallLogEvent
{
    
    private callLogEventType typeField;
    
    private callLogEntry entryField;
    
    private string monitorCrossRefIDField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public callLogEventType type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public callLogEntry entry {
        get {
            return this.entryField;
        }
        set {
            this.entryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string monitorCrossRefID {
        get {
            return this.monitorCrossRefIDField;
        }
        set {
            this.monitorCrossRefIDField = value;
        }
    }
}
