using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.IO;
using Interfaces.IPO.Plugin.CAI;
using DesktopIntegration.Adapter.Common;
using System.Threading;
using System.Xml.Serialization;
using DesktopIntegration.Adapter.OpenCTIService;
using System.Windows;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using DesktopIntegration.Adapter.Log;
namespace DesktopIntegration.Adapter
{
    public class CSTAEventHandler
    {
        INotification _client;
        IAdapter adapter; 
        Deserilizer deserializer;        
        ILogger adapterLogger;       
        public ILogger AdapterLogger
        {
            get
            {
                // ClassType is set on every access, because the logger may be the shared fallback
                // instance.
                adapterLogger.ClassType = typeof(CSTAEventHandler);
                return adapterLogger;
            }
        }
        /// <summary>
        /// Tracked conferences, looked up by ConnectionId. Entries are added by OnConferencedEvent
        /// and removed only when it sees an empty connection list.
        /// </summary>
        List<Conferencce> Conferences = new List<Conferencce>();
        /// <summary>
        /// Primary call id of the most recent call flagged by the third private entry on this
        /// adapter's monitor. It is read when a conference is created or updated.
        /// </summary>
        string confPrimaryID = string.Empty; 
                
        public CSTAEventHandler(INotification client,IAdapter _adapter)
        {
            _client = client; 
            adapter = _adapter; 
            deserializer = new Deserilizer();
            // Without a client config and application id no logger is assigned.
            if (client != null && client.Config != null && client.Config.applicationID != null)
            {
                try
                {
                    adapterLogger = LoggingService.GetLogger(typeof(CSTAEventHandler), client.Config.applicationID);
                }
                catch (Exception)
                {                
                    // If creating the logger fails, the shared no-op logger is used instead.
                    DummmyLogger.Instance.ClassType = typeof(CSTAEventHandler);
                    adapterLogger = DummmyLogger.Instance;
                }
            }
            
        }

        #region Template

        public string HexString2Ascii(string hexString)
        {
            StringBuilder sb = new StringBuilder();

            // Hex digits are read in pairs and any trailing odd digit is ignored. Example: "0a0"
            // yields one character with code 10. Non-hex text throws FormatException.
            for (int i = 0; i <= hexString.Length - 2; i += 2)
            {
                sb.Append(Convert.ToString(Convert.ToChar(Int32.Parse(hexString.Substring(i, 2),
                                         System.Globalization.NumberStyles.HexNumber))));
            }

            return sb.ToString();
        }
        #endregion

        #region Call Related API Events

        #region Outgoing Call

        /// <summary>
        /// OnCallDeliveredEvent
        /// </summary>
        /// <param name="obj"></param>
        public void OnCallDeliveredEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    // The cast inside the try means a wrong event type is logged instead of
                    // escaping the thread.
                    DeliveredEvent evtData = (DeliveredEvent)obj;
                    DeviceID callingDevice = null; 
                    DeviceID calledDevice = null;
                    DeviceID localDestDevice = null;
                    // All four fields are required. If any is missing the client gets
                    // IncompleteServerResponse and no call notification.
                    if (evtData.calledDevice != null && evtData.callingDevice != null && evtData.alertingDevice != null && evtData.connection !=null)
                    {
                        callingDevice = (DeviceID)evtData.callingDevice.Item;
                        calledDevice = (DeviceID)evtData.calledDevice.Item;
                        localDestDevice = (DeviceID)evtData.calledDevice.Item;
                        try
                        {

                            // Events that carry associated devices are treated as duplicates and
                            // dropped before any notification.
                            if(evtData.associatedCalledDevice !=null || evtData.associatedCallingDevice != null)
                            {
                                //It is a duplicate event fired from OpenCTI,OpenCTI would send associatedDevice in the case of CTI 3848 ,currently it is ahndled in adapter by ignoring
                                return ; 
                            }
                        }catch(Exception e)
                        {
                            AdapterLogger.LogError("OnCallDeliveredEvent", "Exception occured while filtering the unwanted duplicate event", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                        }

                        string callingName = "";
                        string calledName = "";

                        try
                        {
                            if (evtData.extensions.privateData != null && evtData.extensions.privateData.@private != null)
                            {
                                // Only the first private entry is read for names, and its InnerXml
                                // is used. A failure is logged, and the call is then still
                                // reported with empty names.
                                object response = deserializer.Deserlize(typeof(additionalCallInfo).Name, evtData.extensions.privateData.@private.Any[0].InnerXml);

                                if (response is additionalCallInfo)
                                {
                                    callingName = ((additionalCallInfo)response).callingPartyInfo.callerName;
                                    calledName = ((additionalCallInfo)response).calledPartyInfo.callerName;
                                }
                            }

                        }
                        catch (Exception e)
                        {
                            AdapterLogger.LogError("OnCallDeliveredEvent", "Exception occured while filtering the unwanted duplicate event", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace});
                        }

                        if (evtData.localConnectionInfo == LocalConnectionState.alerting)
                        {
                            // Alerting where this extension is the caller is an outgoing call. It
                            // is reported as incoming only when answerCall is permitted, otherwise
                            // as alerting at the called party.
                            if (!string.IsNullOrEmpty(callingDevice.Value) && callingDevice.Value == _client.Config.extn)
                            {
                                if (evtData.servicesPermitted != null && evtData.servicesPermitted.callControlServices != null && evtData.servicesPermitted.callControlServices.answerCall)
                                {
                                    _client.IncomingCall(callingDevice.Value, evtData.connection, MediaClassComponents.audio, callingName, evtData.servicesPermitted.callControlServices, evtData.cause);
                                }
                                else
                                {
                                    _client.AlertingCall(calledDevice.Value, callingDevice.Value, evtData.connection, MediaClassComponents.audio, calledName, evtData.servicesPermitted.callControlServices, evtData.cause);
                                }                                
                            }
                            else
                            {
                                _client.IncomingCall(callingDevice.Value, evtData.connection, MediaClassComponents.audio, callingName, evtData.servicesPermitted.callControlServices, evtData.cause);
                            }
                            AdapterLogger.LogDebug("OnCallDeliveredEvent", string.Format("Client notified of {0} with call id :{1}", "IncomingCall", evtData.connection.Items[0].ToString()));
                        }
                        else if (evtData.localConnectionInfo == LocalConnectionState.connected)
                        {
                            // In the connected state userData must hold a byte array. Its UTF-8
                            // text is passed on as the display name.
                            _client.AlertingCall(calledDevice.Value, callingDevice.Value, evtData.connection, MediaClassComponents.audio, ConvertByteArrayToString((byte[])evtData.userData.Item), evtData.servicesPermitted.callControlServices, evtData.cause);
                            AdapterLogger.LogDebug("OnCallDelivered Event", string.Format("Client notified of {0} with call id :{1}", "AlertingCall", evtData.connection.Items[0].ToString()));
                        }

                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse"));
                    }
                    
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnCallDeliveredEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            // Every event gets its own new STA thread. Nothing in the shown code orders these
            // threads, so notifications for one call can reach the client out of order.
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }



        

        #endregion

        #region Snapshot Event

        /// <summary>
        /// OnSnapshotDataReceived
        /// </summary>
        /// <param name="obj"></param>
        public void OnSnapshotDataReceived(object obj)
        {
            SnapshotDeviceData evtData = (SnapshotDeviceData)obj;
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                List<SnapshotDeviceResponseInfo> tempSnapshotData = new List<SnapshotDeviceResponseInfo>();
                // The snapshot entries are copied so the client receives a List rather than the
                // event's collection.
                foreach(SnapshotDeviceResponseInfo responseInfo in evtData.snapshotData)
                {
                    tempSnapshotData.Add(responseInfo);
                }
                _client.SnapshotDataReceived(tempSnapshotData);
                AdapterLogger.LogDebug("OnSnapshotDataReceived", "Client notified of snapshot data");

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }

        #endregion
        #region Call Inforamtion       

        public void OnCallInformationEvent(object obj)
        {
            CallInformationEvent evtData = (CallInformationEvent)obj;
            Thread CIThread = new Thread(delegate(object eventdata)
            {
                ECS.Client.IPC.CallControl.v200710.AdditionalServiceType[] additionalServices = null;
                string calledName = string.Empty;
                string callingNAme = string.Empty;
                try
                {
                    if (evtData.extensions.privateData != null && evtData.extensions.privateData.@private != null)
                    {
                        // The three slots are positional: 0 is automatic recording, 1 is manual
                        // recording and 2 is currently being recorded. An unset slot keeps the
                        // enum's default value, and consumers must treat that value as "not
                        // present".
                        additionalServices = new AdditionalServiceType[3];
                        object recordingResponse = null;
                        object manualRecordingResponse = null;
                        object monitorResponse = null;
                        if (evtData.extensions.privateData.@private.Any.Length > 0)
                            recordingResponse = deserializer.Deserlize(typeof(additionalInfo).Name, evtData.extensions.privateData.@private.Any[0].OuterXml);
                        if (evtData.extensions.privateData.@private.Any.Length > 1)
                            manualRecordingResponse = deserializer.Deserlize(typeof(additionalInfo).Name, evtData.extensions.privateData.@private.Any[1].OuterXml);
                        if (evtData.extensions.privateData.@private.Any.Length > 2)
                            monitorResponse = deserializer.Deserlize(typeof(additionalInfo).Name, evtData.extensions.privateData.@private.Any[2].OuterXml);
                        // Each private entry counts only when it sits at its expected position and
                        // carries the matching intValue, 1, 2 or 3 for entries 0, 1 and 2, with
                        // booleanFlag set.
                        if (recordingResponse != null && recordingResponse is additionalInfo && ((additionalInfo)recordingResponse).intValue == 1 && ((additionalInfo)recordingResponse).booleanFlag)
                        {
                            additionalServices[0] = AdditionalServiceType.CALLRECORDING;
                        }
                        if (manualRecordingResponse != null && manualRecordingResponse is additionalInfo && ((additionalInfo)manualRecordingResponse).intValue == 2 && ((additionalInfo)manualRecordingResponse).booleanFlag)
                        {
                            additionalServices[1] = AdditionalServiceType.RECORDINGMANUAL;
                        }
                        if (monitorResponse != null && monitorResponse is additionalInfo && ((additionalInfo)monitorResponse).intValue == 3 && ((additionalInfo)monitorResponse).booleanFlag)
                        {

                            
                            // The primary call id is captured only for events on this adapter's
                            // own monitor, so events seen through other monitors cannot overwrite
                            // it.
                            if(adapter.MonitorId == evtData.monitorCrossRefID)
                            {
                                confPrimaryID = evtData.connection.Items[0].ToString();
                            }
                            
                        }
                    }
                    // additionalServices is non-null only when private data was present, so the
                    // recorded flag is dropped for events without it.
                    if (evtData.callCharacteristics != null && evtData.callCharacteristics.voiceUnitCall && additionalServices != null)
                    {
                            additionalServices[2] = AdditionalServiceType.ISCALLCURRENTLYBEINGRECORDED;                        
                    }

                    

                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnCallInformationEvent", "Exception occured while retrieving the additionalInfo...", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

                try
                {
                    if (evtData.extensions.privateData != null && evtData.extensions.privateData.@private != null)
                    {
                            object response = null;
                            // Entries are tried in order and the first one that deserializes to a
                            // non-null value is used. If that first result is not
                            // additionalCallInfo, no names are taken even if a later entry would
                            // match.
                            for (int i = 0; i < evtData.extensions.privateData.@private.Any.Length; i++)
                            {
                                response = deserializer.Deserlize(typeof(additionalCallInfo).Name, evtData.extensions.privateData.@private.Any[i].InnerXml);
                                if (response != null)
                                {
                                    break;
                                }

                            }
                            if (response is additionalCallInfo)
                            {
                                calledName = ((additionalCallInfo)response).calledPartyInfo.callerName;
                                callingNAme = ((additionalCallInfo)response).callingPartyInfo.callerName;                                
                            }
                        

                    }                    
                    

                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnCallInformationEvent", "Exception occured while called and calling party name", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

                try
                {
                    _client.CallInformationReceived(evtData.deviceInfo.Value, calledName, ((DeviceID)evtData.callingDevice.Item).Value, callingNAme, evtData.connection, evtData.servicesPermitted.callControlServices, additionalServices);
                    AdapterLogger.LogDebug("OnCallInformationEvent", string.Format("Client notified of {0} for call id : {1}", "CallInformationReceived", evtData.connection.Items[0].ToString()));

                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnCallInformationEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CIThread.SetApartmentState(ApartmentState.STA);
            CIThread.Start(obj);
        }

        #endregion
        #region Incoming Call   Accepted 
        public void OnCallOriginatedEvent(object obj)
        {
            OriginatedEvent evtData = (OriginatedEvent)obj;
            DeviceID callingDevice = null;
            DeviceID calledDevice = null;
            if (evtData.callingDevice != null && evtData.originatedConnection != null)
            {
                callingDevice = (DeviceID)evtData.callingDevice.Item;
                calledDevice = (DeviceID)evtData.calledDevice.Item;
            }
            else
            {
                _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse"));
            }

            if (calledDevice != null && calledDevice.Value.Length == 3)
            {
                Thread CTIThread = new Thread(delegate(object eventdata)
                {
                    try
                    {
                                                
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.ToString());
                    }                                                          

                }                );
                CTIThread.SetApartmentState(ApartmentState.STA);
                CTIThread.Start(obj);                

            }
        }

        #endregion
        #region Call Established Event
        public void OnCallEstablishedEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    EstablishedEvent evtData = (EstablishedEvent)obj;

                    try
                    {
                        if (evtData.associatedCalledDevice != null || evtData.associatedCallingDevice != null)
                        {
                            //It is a duplicate event fired from OpenCTI,OpenCTI would send associatedDevice in the case of CTI 3848 ,currently it is ahndled in adapter by ignoring
                            return;
                        }
                    }
                    catch(Exception e)
                    {
                        AdapterLogger.LogError("OnCallEstablishedEvent", "Exception occured while filtering the unwanted duplicate event", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                    }

                    AdditionalServiceType[] additionalServices = new AdditionalServiceType[3];

                    try
                    {
                        if (evtData.extensions.privateData != null && evtData.extensions.privateData.@private != null)
                        {
                            object recordingResponse = null;
                            object manualRecordingResponse = null;
                            object monitorResponse = null;
                            if (evtData.extensions.privateData.@private.Any.Length > 0)
                                recordingResponse = deserializer.Deserlize(typeof(additionalInfo).Name, evtData.extensions.privateData.@private.Any[0].OuterXml);
                            if (evtData.extensions.privateData.@private.Any.Length > 1)
                                manualRecordingResponse = deserializer.Deserlize(typeof(additionalInfo).Name, evtData.extensions.privateData.@private.Any[1].OuterXml);
                            if (evtData.extensions.privateData.@private.Any.Length > 2)
                                monitorResponse = deserializer.Deserlize(typeof(additionalInfo).Name, evtData.extensions.privateData.@private.Any[2].OuterXml);

                            // This block matches OnCallInformationEvent. Here the array is always
                            // allocated, so slot 2 can be set even without private data.
                            if (recordingResponse != null && recordingResponse is additionalInfo && ((additionalInfo)recordingResponse).intValue == 1 && ((additionalInfo)recordingResponse).booleanFlag)
                            {
                                additionalServices[0] = AdditionalServiceType.CALLRECORDING;
                            }
                            if (manualRecordingResponse != null && manualRecordingResponse is additionalInfo && ((additionalInfo)manualRecordingResponse).intValue == 2 && ((additionalInfo)manualRecordingResponse).booleanFlag)
                            {
                                additionalServices[1] = AdditionalServiceType.RECORDINGMANUAL;
                            }
                            if (monitorResponse != null && monitorResponse is additionalInfo && ((additionalInfo)monitorResponse).intValue == 3 && ((additionalInfo)monitorResponse).booleanFlag)
                            {
                               
                                if (adapter.MonitorId == evtData.monitorCrossRefID)
                                {
                                    // The established connection, rather than the event
                                    // connection, becomes the conference primary call.
                                    confPrimaryID = evtData.establishedConnection.Items[0].ToString();                                
                                }
                            }
                                
                            
                            
                        }
                        if (evtData.callCharacteristics != null && evtData.callCharacteristics.voiceUnitCall)
                        {
                            additionalServices[2] = AdditionalServiceType.ISCALLCURRENTLYBEINGRECORDED;
                        }

                    }
                    catch (Exception e)
                    {
                        AdapterLogger.LogError("OnCallEstablishedEvent", "Exception occured while retrieving the additionalInfo...", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                    }


                    DeviceID localDestDevice = null;
                    DeviceID localOriginDevice = null;
                    if (evtData.calledDevice != null && evtData.callingDevice != null)
                    {
                        localDestDevice = (DeviceID)evtData.calledDevice.Item;
                        localOriginDevice = (DeviceID)evtData.callingDevice.Item;            
                    }

                    bool held = false;
                    if (evtData.localConnectionInfo == LocalConnectionState.hold)
                        held = true;
                    string primaryCall = "";


                    if (evtData.establishedConnection != null)
                    {
                        // primaryCall stays empty without linkage data. The comparison below then
                        // treats the call as a consultation, because an empty string never equals
                        // the connection id.
                        if(evtData.callLinkageData != null && evtData.callLinkageData != null && evtData.callLinkageData.globalCallData.globalCallLinkageID != null && evtData.callLinkageData.globalCallData.globalCallLinkageID.Item != null)
                        {
                            primaryCall = evtData.callLinkageData.globalCallData.globalCallLinkageID.Item;
                        }
                       
                        // Without both calling and called devices no notification is sent at all.
                        if(localDestDevice != null && localOriginDevice != null)
                        {
                            // A linkage id that differs from this connection marks a consultation
                            // leg of another call. An equal id marks the primary call itself.
                            if(primaryCall != evtData.establishedConnection.Items[0].ToString())
                            {
                                _client.ConsultedCall(primaryCall, evtData.establishedConnection.Items[0].ToString(), localOriginDevice.Value, localDestDevice.Value, evtData.servicesPermitted.callControlServices);
                                AdapterLogger.LogDebug("OnCallEstablishedEvent", string.Format("Client notified of {0} with original call id : {1} and consulted call id : {2}", "ConsultedCall", primaryCall, evtData.establishedConnection.Items[0].ToString()));
                            }
                            else
                            {
                                _client.ConnectedCall(localDestDevice.Value, localDestDevice.Value, localOriginDevice.Value, evtData.establishedConnection, MediaClassComponents.audio, held, additionalServices, _client.Config.uName, ConvertByteArrayToString((byte[])evtData.userData.Item), evtData.servicesPermitted.callControlServices, evtData.cause);                
                                AdapterLogger.LogDebug("OnCallEstablishedEvent", string.Format("Client notified of {0} with call id : {1}", "ConnectedCall", evtData.establishedConnection.Items[0].ToString()));
                            }                      
                        }

                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("Connection Id missing in Established Event server response..."));
                    }
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnCallEstablishedEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }
        #endregion
        #region Call Cleared
        public void OnCallClearedEvent(object obj)
        {
            Thread CTIThread;
            ParameterizedThreadStart pts = null;
            
            ConnectionClearedEvent evtData = (ConnectionClearedEvent)obj;
            
            // A releasing device without a value produces no thread and no notification.
            if (((DeviceID)evtData.releasingDevice.Item).Value != null)
            {
                if (pts == null)
                    pts = delegate(object eventdata)
                    {
                        try
                        {
                            // A cleared event whose dropped connection is the primary call of a
                            // tracked conference is swallowed. The conference path in
                            // OnConferencedEvent issues its own ClearedCall when the conference
                            // empties or the local user drops, so passing this one on would notify
                            // the client twice.
                            Conferencce conf =  Conferences.Find(conf1
                                                                        =>
                                                                        {


                                                                        if (!String.IsNullOrEmpty(conf1.PrimaryCall))
                                                                            return conf1.PrimaryCall == evtData.droppedConnection.Items[0].ToString();
                                                                        else
                                                                            return false;
                                                                        }

                                );
                            if (conf != null)
                            {
                                return; 
                            }
                            if (conf == null  )
                            {
                                _client.ClearedCall(evtData.droppedConnection, evtData.servicesPermitted.callControlServices, evtData.cause);
                                AdapterLogger.LogDebug("OnCallClearedEvent", string.Format("Client notified of {0} with call id : {1}", "ClearedCall", evtData.droppedConnection.Items[0].ToString()));
                            }
                            
                        }
                        catch (Exception e)
                        {
                            AdapterLogger.LogError("OnCallClearedEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                        }
                    };
                CTIThread = new Thread(pts);
                CTIThread.SetApartmentState(ApartmentState.STA);
                CTIThread.Start(obj);
            }

        
        }
        #endregion
        #region Call Held Event
        public void OnCallHeldEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    HeldEvent evtData = (HeldEvent)obj;
                    // The conference is found by global linkage id. A hold on the primary call or
                    // outside a conference is reported as a plain HeldCall.
                    string conferenceId = evtData.callLinkageData.globalCallData.globalCallLinkageID.Item;
                    Conferencce conference = Conferences.Find(confId => confId.ConnectionId == conferenceId);

                    if (!string.IsNullOrEmpty(conferenceId) && conference != null && evtData.heldConnection.Items[0].ToString() != conference.PrimaryCall)
                    {
                        // If no participant matches the holding device, the loop ends without any
                        // notification.
                        foreach (Participant p in conference.Participants)
                        {
                            if (p.DeviceId.Value == ((DeviceID)evtData.holdingDevice.Item).Value)
                            {
                                p.IsHeld = true;
                                _client.ConferenceParticipantHeld(conference, true);
                                AdapterLogger.LogDebug("OnCallHeldEvent", string.Format("Client notified of {0} with participant id : {1}", "ConferenceParticipantHeld(true)", p.Id));                                
                                return;
                            }
                        }
                    }
                    else
                    {
                        _client.HeldCall(evtData.heldConnection, MediaClassComponents.audio, evtData.servicesPermitted.callControlServices);
                        AdapterLogger.LogDebug("OnCallHeldEvent", string.Format("Client notified of {0} with call id : {1}", "HeldCall", evtData.heldConnection.Items[0].ToString()));
                    }

                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnCallHeldEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }
        #endregion
        #region Call Retrieved Event
        public void OnCallRetrievedEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    RetrievedEvent evtData = (RetrievedEvent)obj;
                    string conferenceId = evtData.callLinkageData.globalCallData.globalCallLinkageID.Item;
                    Conferencce conference = Conferences.Find(confId => confId.ConnectionId == conferenceId);

                    // This mirrors OnCallHeldEvent and clears the participant's held flag.
                    if (!string.IsNullOrEmpty(conferenceId) && conference != null && evtData.retrievedConnection.Items[0].ToString() != conference.PrimaryCall)
                    {
                        // If no participant matches the retrieving device, the loop ends without
                        // any notification.
                        foreach (Participant p in conference.Participants)
                        {
                            if (p.DeviceId.Value == ((DeviceID)evtData.retrievingDevice.Item).Value)
                            {
                                p.IsHeld = false;
                                _client.ConferenceParticipantHeld(conference, false);
                                AdapterLogger.LogDebug("OnCallRetrievedEvent", string.Format("Client notified of {0} with participant id : {1}", "ConferenceParticipantHeld(false)", p.Id));                                
                                return;
                            }
                        }
                    }
                    else
                    {
                        _client.RetrievedCall(evtData.retrievedConnection, MediaClassComponents.audio, evtData.servicesPermitted.callControlServices);
                        AdapterLogger.LogDebug("OnCallRetrievedEvent", string.Format("Client notified of {0} with call id : {1}", "RetrievedCall", evtData.retrievedConnection.Items[0].ToString()));
                    }

                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnCallRetrievedEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }

        #endregion
        #region Call Failed
        public void OnCallFailedEvent(object obj)
        {
            Thread CTIThread;
            
            
            // Anything other than a FailedEvent is ignored without a log entry.
            if (obj != null && obj is FailedEvent)
            {
                ParameterizedThreadStart pts = null;
                FailedEvent evtData = (FailedEvent)obj;
                // A failed event with no failing device value is taken to mean the desk phone went
                // idle, and is reported as DeviceOnHook instead of FailedCall.
                if (((DeviceID)evtData.failingDevice.Item).Value != null)
                {
                    if (pts == null)
                        pts = delegate (object eventdata)
                        {
                            try
                            {
                                DeviceID calledDevice = (DeviceID)evtData.calledDevice.Item;
                                DeviceID callingDevice = (DeviceID)evtData.callingDevice.Item;

                                _client.FailedCall(calledDevice.Value, evtData.failedConnection, "", evtData.servicesPermitted.callControlServices);
                                AdapterLogger.LogDebug("OnCallFailedEvent", string.Format("Client notified of {0} with call id : {1}", "FailedCall", evtData.failedConnection.Items[0].ToString()));

                            }
                            catch (Exception e)
                            {
                                AdapterLogger.LogError("OnCallFailedEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                            }
                        };
                    CTIThread = new Thread(pts);
                    CTIThread.SetApartmentState(ApartmentState.STA);
                    CTIThread.Start(obj);
                }
                else
                {

                    #region Deskphone Idle
                    ParameterizedThreadStart pts1 = null;
                    if (pts1 == null)
                    {
                        
                            pts1 = (object eventdata) =>
                                {
                                    try
                                    {
                                        _client.DeviceOnHook();
                                        AdapterLogger.LogDebug("OnCallFailedEvent", string.Format("Client notified of {0}", "DeviceOnHook"));

                                    }
                                    catch (Exception e)
                                    {
                                        AdapterLogger.LogError("OnCallFailedEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                                    }
                            };

                    }
                    CTIThread = new Thread(pts1);
                    CTIThread.SetApartmentState(ApartmentState.STA);
                    CTIThread.Start(obj);
                    #endregion
                }
            }
        }
        #endregion
        #region Service Initiated
        public void OnServiceInitiatedEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    ServiceInitiatedEvent evtData = (ServiceInitiatedEvent)obj;
                    _client.DeviceOffHook();
                    AdapterLogger.LogDebug("OnServiceInitiatedEvent", string.Format("Client notified of {0}", "DeviceOffHook"));
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnServiceInitiatedEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }
        #endregion

        #endregion

        #region Galdevia Out of Scope API events
        #region Voicemail
        public void OnAVMNewMessageEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    AVMNewMessageEvent evtData = (AVMNewMessageEvent)obj;
                    _client.NewVoiceMessage(evtData.senderDevice.Value, evtData.messageId, evtData.state);
                    AdapterLogger.LogDebug("OnAVMNewMessageEvent", string.Format("Client notified of {0} with message id : {1}", "NewVoiceMessage", evtData.messageId).ToString());
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnAVMNewMessageEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }
        public void OnAVMMessageStateChangedEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    AVMMessageStateChangedEvent evtData = (AVMMessageStateChangedEvent)obj;
                    _client.VoiceMessageStateChanged(evtData.messageId, evtData.newState);
                    AdapterLogger.LogDebug("OnAVMMessageStateChangedEvent", string.Format("Client notified of {0} with message id : {1}", "VoiceMessageStateChanged", evtData.messageId).ToString());
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnAVMMessageStateChangedEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }
        public void OnAVMSnapshotEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    AVMSnapshotEvent evtData = (AVMSnapshotEvent)obj;
                    List<AVMsnapshotData> snapShotdatas = new List<AVMsnapshotData>();
                    if (evtData.snapshotDataList != null)
                    {
                        foreach (AVMsnapshotData data in evtData.snapshotDataList)
                        {
                            snapShotdatas.Add(data);
                        }
                    }
                    _client.VoiceMessageSnapshotReceived(snapShotdatas);
                    AdapterLogger.LogDebug("OnAVMSnapshotEvent", string.Format("Client notified of {0}", "VoiceMessageSnapshotReceived"));
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnAVMSnapshotEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }
        public void OnAVMGreetingSnapshotEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    AVMGreetingSnapshotEvent evtData = (AVMGreetingSnapshotEvent)obj;
                    List<AVMGreetingSnapshotData> snapShotdatas = new List<AVMGreetingSnapshotData>();
                    if (evtData.snapshotDataList != null)
                    {
                        foreach (AVMGreetingSnapshotData data in evtData.snapshotDataList)
                        {
                            snapShotdatas.Add(data);
                        }
                    }
                    _client.GreetingsSnapshotReceived(snapShotdatas);
                    AdapterLogger.LogDebug("OnAVMGreetingSnapshotEvent", string.Format("Client notified of {0}", "GreetingsSnapshotReceived"));
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnAVMGreetingSnapshotEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }
        public void OnAVMGetVoicemailConfigEvent(object obj)
        {

            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    AVMGetVoicemailConfigEvent evtData = (AVMGetVoicemailConfigEvent)obj;
                    _client.VoicemailConfigReceived(evtData);
                    AdapterLogger.LogDebug("OnAVMGetVoicemailConfigEvent", string.Format("Client notified of {0}", "VoicemailConfigReceived"));
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnAVMGetVoicemailConfigEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }

        #endregion
        #region SystemControl
        public void OnOutOfServiceEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    OutOfServiceEvent evtData = (OutOfServiceEvent)obj;
                    _client.SystemOutOfService(evtData.cause);
                    AdapterLogger.LogDebug("OnOutOfServiceEvent", string.Format("Client notified of {0} with cause : {1}", "SystemOutOfService", evtData.cause.ToString()));
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnOutOfServiceEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }
        public void OnBackInServiceEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    BackInServiceEvent evtData = (BackInServiceEvent)obj;
                    _client.SystemBackInService(evtData.cause);
                    AdapterLogger.LogDebug("OnBackInServiceEvent", string.Format("Client notified of {0}", "SystemBackInService"));
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnBackInServiceEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }
        #endregion
        #region PrivateAPICalllog
        public void OnCallLogEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    CallLogEvent evtData = (CallLogEvent)obj;
                    if (evtData != null)
                    {
                        _client.ReceivedCallLog(evtData);
                        AdapterLogger.LogDebug("OnCallLogEvent", string.Format("Client notified of {0}", "ReceivedCallLog"));
                    }
                    
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnCallLogEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }
       
        


        #endregion
        #endregion

        #region Utility
        public string ConvertByteArrayToString(byte[] input)
        {
            // Invalid UTF-8 sequences are replaced rather than rejected. A null input throws.
            UTF8Encoding utf8 = new UTF8Encoding();
            return utf8.GetString(input);
        }

        public static String ByteArrayToHexString(Byte[] ba)
        {
            // Each byte becomes two lowercase hex digits. Example: bytes 10 and 255 give "0aff".
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString();
        }

        public string FromHexToStr(string hex)
        {
            // Dashes are removed, so text like "0A-FF" is accepted. It gives bytes 10 and 255, and
            // ASCII decoding turns bytes above 127 into '?'.
            hex = hex.Replace("-", "");
            byte[] raw = new byte[hex.Length / 2];
            for (int i = 0; i < raw.Length; i++)
            {
                raw[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return System.Text.Encoding.ASCII.GetString(raw);
        }


        public string ConvertToHex(string asciiString)
        {
            string hex = "";
            foreach (char c in asciiString)
            {
                int tmp = c;
                // A character code below 256 becomes two digits, for example 10 gives "0a". Larger
                // codes give more digits, for example 256 gives "100", so the output cannot always
                // be split back into pairs.
                hex += String.Format("{0:x2}", (uint)System.Convert.ToUInt32(tmp.ToString()));
            }
            return hex;
        }



        #endregion


        #region ConferenceEvents

        /// <summary>
        /// Event handler for ConferencedEvent
        /// </summary>
        /// <param name="obj"></param>
        internal void OnConferencedEvent(object obj)
        {
            // Unlike the other handlers, this one runs on the caller's thread.
            try
            {
                ConferencedEvent evtData = (ConferencedEvent)obj;
                // The conference key is the UTF-8 text of correlatorData, which must be a byte
                // array.
                string connectionId = ConvertByteArrayToString((byte[])evtData.correlatorData.Item);
                AdapterLogger.LogDebug("OnConferencedEvent", string.Format("Received conference event for conference with conference id : {0} and Montor id : {1}", connectionId, evtData.monitorCrossRefID));
                Conferencce currentConference = null;
                bool conferenceFound = false;
                foreach (Conferencce conference in Conferences)
                {
                    if (conference.ConnectionId == connectionId)
                    {
                        currentConference = conference;
                        conferenceFound = true;
                        AdapterLogger.LogDebug("OnConferencedEvent", string.Format("Conference with conference id : {0} found in adapter conference list.", connectionId));
                        break;
                    }
                    if(conferenceFound)
                    {
                        break;   
                    }

                }
                
                bool isMeetMeConference = false;

                if (!conferenceFound)
                {                    
                    if (evtData.extensions != null && evtData.extensions.privateData != null && evtData.extensions.privateData.@string != null)
                    {
                        string str = ConvertByteArrayToString(evtData.extensions.privateData.@string);
                        // Private string data reading exactly "true" marks a meet-me conference.
                        // Any other text, or no data, means ad hoc.
                        if (str == "true")
                            isMeetMeConference = true;
                    }
                    string originatorDevice = string.Empty;
                    // userData is decoded as the originator device. It is left empty when absent.
                    if (evtData.userData.Item != null)
                    {                        
                            originatorDevice = ConvertByteArrayToString((byte[])evtData.userData.Item);
                    }
                    // A new conference takes whatever confPrimaryID holds at this moment. It is
                    // keyed by the connection id decoded from correlatorData, so later events for
                    // the same correlator reuse this object.
                    currentConference = new Conferencce(confPrimaryID, connectionId, isMeetMeConference, originatorDevice);
                    Conferences.Add(currentConference);
                    AdapterLogger.LogDebug("OnConferencedEvent", string.Format("Creating conference with conference id : {0}  , primary call id : {1}   and  adding to adapter conference list. isMeetMeConference = {2}", connectionId, confPrimaryID, isMeetMeConference.ToString()));
                }
                else
                {
                    // For a conference that already exists, the primary call is overwritten with
                    // the latest confPrimaryID. This keeps a ClearedCall for that id suppressed in
                    // OnCallClearedEvent.
                    if(currentConference !=null)
                    currentConference.PrimaryCall = confPrimaryID; 
                }


                //Adding new participant
                //Updating Participant Info
                if (evtData.conferenceConnections != null && evtData.conferenceConnections.Length > 0)
                {
                    foreach (ConnectionListItem item in evtData.conferenceConnections)
                    {
                        if (item.endpoint.Item != null)
                        {
                            // Participants are keyed by endpoint extension. A known extension is
                            // not added again, and an endpoint without new connection items is
                            // skipped.
                            if (!currentConference.Contains(((DeviceID)item.endpoint.Item).Value))
                            {                                
                                if (item.newConnection.Items != null)
                                {
                                    string conferenceCallLinkageID = item.newConnection.Items[0].ToString();
                                    Participant participant = new Participant(((DeviceID)item.endpoint.Item).Value, conferenceCallLinkageID) { DeviceId = ((DeviceID)item.endpoint.Item) };
                                    currentConference.Add(participant);
                                    // The originator is re-evaluated after each participant is
                                    // added, so it can be set as soon as the matching extension
                                    // joins.
                                    SetConferenceOriginator(currentConference, evtData, currentConference.IsMeetMeConference);

                                }                                
                            }
                            // The connection state is applied even to participants added just
                            // above. An unknown extension yields null, which UpdateParticipant
                            // ignores.
                            if (item.resultingConnectionInfo != null)
                            {
                                Participant participant = currentConference.Find(((DeviceID)item.endpoint.Item).Value);
                                UpdateParticipant(item, participant);
                            }
                        }
                    }
                }
                else
                {
                    // An event with no conference connections means the conference has ended. It
                    // is removed from the list and the client gets a ClearedCall built from the
                    // stored primary call id rather than from the event.
                    Conferencce CurrentConf = currentConference;
                    Conferencce confToRemove = Conferences.Find(conf => conf.ConnectionId == CurrentConf.ConnectionId);

                    if (confToRemove != null)
                    {
                        Conferences.Remove(confToRemove);
                        _client.ClearedCall( new ConnectionID() { Items = new object[] { currentConference.PrimaryCall } }, evtData.servicesPermitted.callControlServices, evtData.cause);
                        AdapterLogger.LogDebug("OnConferencedEvent", string.Format("Conference with conference id : {0} removed from conference list", confToRemove.ConnectionId));
                        return;
                    }
                }
                //Setting name
                if (evtData.extensions != null && evtData.extensions.privateData != null && evtData.extensions.privateData.@private != null)
                {
                    // The conference's primary call id comes from confPrimaryID.
                    // OnCallInformationEvent and OnCallEstablishedEvent set that field when the
                    // third private entry flags it and the monitor matches. It must therefore
                    // already be set by the time this event is handled, or the conference gets an
                    // empty primary call.
                    object response = deserializer.Deserlize(typeof(additionalConferenceInfo).Name, evtData.extensions.privateData.@private.Any[0].InnerXml);
                    if (response is additionalConferenceInfo && ((additionalConferenceInfo)response).participants != null)
                    {
                        foreach (conferenceParticipantInfo conferenceParticipant in ((additionalConferenceInfo)response).participants)
                        {

                            Participant participantConf = currentConference.Find(conferenceParticipant.participantNumber);
                            if (participantConf != null)
                            {
                                string name = string.Empty;
                                // Example: name "Sales" with extension "201" becomes "Sales
                                // (201)". A name equal to the extension is shown once.
                                if (conferenceParticipant.participantName.Equals(participantConf.Extn))
                                {
                                    name = conferenceParticipant.participantName;
                                }
                                else
                                {
                                    name = conferenceParticipant.participantName + " (" + participantConf.Extn + ")";
                                }
                                participantConf.Name = name;
                                // Call states other than HELD and ACTIVE leave the held flag
                                // unchanged.
                                if (conferenceParticipant.callState == CallStateInfo.HELD) participantConf.IsHeld = true;
                                if (conferenceParticipant.callState == CallStateInfo.ACTIVE) participantConf.IsHeld = false;
                            }
                        }
                    }
                }

                try
                {
                    // If the local extension is already marked dropped, the client gets a
                    // ClearedCall instead of ConferencedCall and processing stops. This covers a
                    // conference clear that arrives before the conferenced event.
                    bool isClientDropped = false;
                    foreach (Participant participant in currentConference.Participants)
                    {
                        if (participant.Extn == _client.Config.extn && participant.IsDropped)
                        {
                            isClientDropped = true; 
                            break; 
                        }
                    }
                    if(isClientDropped)
                    {
                        _client.ClearedCall( new ConnectionID() { Items = new object[] { currentConference.PrimaryCall } }, evtData.servicesPermitted.callControlServices, evtData.cause);
                        AdapterLogger.LogDebug("OnConferencedEvent", string.Format("Client notified of {0} for conference with conference id : {1} and primary call id : {2} . This event is specifically induced by adapter in the case where the ClearedCall for the conference call comes before the ConferencedEvent from 1xp Server.", "ClearedCall", currentConference.ConnectionId, currentConference.PrimaryCall));                        
                        return;

                    }
                    EventCause tempCode = evtData.cause;
                    // ConferencedCall is sent for every participant change, not only when the
                    // conference is created.
                    _client.ConferencedCall(currentConference, evtData.servicesPermitted.callControlServices); //this may not be for the participant who joined . but the conference in client should always be hosted by the client that initiated the conference .. so just confimring the creation of conference in client
                    AdapterLogger.LogDebug("OnConferencedEvent", string.Format("Client notified of {0} for conference with conference id : {1} and primary call id : {2}", "ConferencedCall", currentConference.ConnectionId, currentConference.PrimaryCall));

                }
                catch (Exception e)
                {
                    // Notification failures are logged here, separately from parsing failures,
                    // which the outer catch handles.
                    AdapterLogger.LogError("OnConferencedEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            }
            catch (Exception e)
            {
                AdapterLogger.LogError("OnConferencedEvent", "Exception occured while processsing OnConferencedEvent", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
            }
        }

        /// <summary>
        /// UpdateParticipant
        /// </summary>
        /// <param name="item"></param>
        /// <param name="participant"></param>
        private static void UpdateParticipant(ConnectionListItem item, Participant participant)
        {

            if (participant != null)
            {
                // Both flags are recomputed from the flow direction on every update. A direction
                // of none marks the participant dropped, and receive marks it muted; any other
                // direction clears both.
                participant.IsDropped = item.resultingConnectionInfo.flowDirection == flowDirectionEnum.none;

                participant.IsMuted = item.resultingConnectionInfo.flowDirection == flowDirectionEnum.receive;
            }
        }

        private void SetConferenceOriginator(Conferencce conference, ConferencedEvent evtData, bool isMeetMeConference)
        {
            
            if (isMeetMeConference)
            {
                //Setting the adapter client as the conferencer receives the conference created event when somebody joins
                string conferenceType = ConvertByteArrayToString((byte[])evtData.userData.Item);
                
                string bridgeNumber = string.Empty;
                // The bridge number is the text after the first five characters. Example:
                // "abcde1234" gives "1234", and a value exactly five long gives an empty string.
                if (!(conferenceType.Length < 5))
                {
                     bridgeNumber = conferenceType.Substring(5, conferenceType.Length - 5);
                }
                
                // In a meet-me conference the local user is made originator only when the bridge
                // matches its configured BridgeNumber.
                if(_client.Config.BridgeNumber == bridgeNumber)
                {
                    foreach (Participant p in conference.Participants)
                    {
                        if (p.Extn == _client.Config.extn)
                        {
                            conference.Originator = p;
                            break;
                        }
                    }
                }
                
                
            }
            else
            {
                //If there is no conferencer info from server we need to set conferncer based on conferencer id
                foreach (Participant p in conference.Participants)
                {                    
                    // The null check sits inside the loop, so a missing conferencing device raises
                    // one adapter error for each participant.
                    if(evtData.conferencingDevice != null)
                    {
                        string extn = ((DeviceID)evtData.conferencingDevice.Item).Value;
                        if (p.Extn == extn)
                        {
                            conference.Originator = p;
                            break;

                        }
                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("Conferencing device is null.Adhoc Conference should always contain the conferencing device..."));
                    }

                }
            }


        }

        internal void OnGetScheduledConferenceSnapshotEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    GetScheduledConferenceSnapshotEvent evtData = (GetScheduledConferenceSnapshotEvent)obj;
                    if (evtData != null)
                    {
                        _client.ConferenceScheduleSnapshotReceived(evtData);
                        AdapterLogger.LogDebug("OnGetScheduledConferenceSnapshotEvent", string.Format("Client notified of {0}", "Conference Schedule Snapshot Event"));
                    }

                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnGetScheduledConferenceSnapshotEvent", "Exception occured while notifying client of Conference Schedule Snapshot Event", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }

        internal void OnScheduledConferenceEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    ScheduledConferenceEvent evtData = (ScheduledConferenceEvent)obj;
                    if (evtData != null)
                    {
                        if (evtData.scheduledConferenceDetail != null)
                        {
                            // Event types other than insert, update and delete are ignored. With
                            // no detail, a failure message is passed on as an update.
                            if (evtData.scheduledConferenceDetail.eventType == DataChangeType.DataInserted)
                                _client.ScheduledConferenceAdded(evtData);
                            else if (evtData.scheduledConferenceDetail.eventType == DataChangeType.DataUpdated)
                                _client.ScheduledConferenceUpdated(evtData);
                            else if (evtData.scheduledConferenceDetail.eventType == DataChangeType.DataDeleted)
                                _client.ScheduledConferenceDeleted(evtData);

                        }
                        else
                            if(!string.IsNullOrEmpty(evtData.failureMessage))
                                _client.ScheduledConferenceUpdated(evtData);

                        AdapterLogger.LogDebug("OnScheduledConferenceEvent", string.Format("Client notified of {0}", "Conference Schedule Event"));
                    }

                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnScheduledConferenceEvent", "Exception occured while notifying client of Conference Schedule Event", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }
        #endregion

        #region Call Muted/Unmuted
        internal void OnCallMutedEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    MicrophoneMuteEvent evtData = (MicrophoneMuteEvent)obj;
                    string extn = ((DeviceID)evtData.invokingDevice.Item).Value;//invoking device
                    Conferencce conference = null;
                    //auditory apperatus is connection id
                    if (!string.IsNullOrEmpty(evtData.auditoryApparatus))
                    {
                        // auditoryApparatus carries the conference connection id here. An empty
                        // value skips the lookup and falls through to CallMuted.
                        conference = Conferences.Find(confId => confId.ConnectionId == evtData.auditoryApparatus);
                    }    

                    if (conference != null)
                    {
                        Participant muteP = null;
                        foreach (Participant p in conference.Participants)
                        {
                            // Participants are matched on Id against the invoking device's
                            // extension, not on Extn.
                            if ( p.Id  == extn )
                            {
                                p.IsMuted = evtData.microphoneMuteOn;
                                muteP = p;
                                break;
                            }
                        }
                        // The conference mute state is derived only from participants who are
                        // neither the originator nor dropped. With three such participants, two
                        // muted and one not, neither loop succeeds and IsMuted keeps its previous
                        // value. With none left, both loops succeed and IsMuted ends up false,
                        // because the second assignment runs last.
                        bool muteTurnedON = true;
                        foreach (Participant p in conference.Participants)
                        {
                            if (conference.Originator != null && conference.Originator.Id == p.Id)
                            {
                                continue;
                            }
                            if (!p.IsMuted && !p.IsDropped)
                            {
                                
                                muteTurnedON = false;
                                break;
                            }
                        }
                        bool muteTurnedOff = true;
                        foreach (Participant p in conference.Participants)
                        {
                            if (conference.Originator != null && conference.Originator.Id == p.Id)
                            {
                                continue;
                            }
                            if (p.IsMuted && !p.IsDropped)
                            {
                                muteTurnedOff = false;
                                break;
                            }
                        }
                            if (muteTurnedON)
                                conference.IsMuted = true;
                            if (muteTurnedOff)
                            conference.IsMuted = false;
                        _client.ConferenceParticipantMuted(conference, evtData.microphoneMuteOn);
                        if(muteP != null)
                        AdapterLogger.LogDebug("OnCallMutedEvent", string.Format("Client notified of {0} ({1}) for conference with conference id : {2} and particpant id : {3}", "ConferenceParticipantMuted", evtData.microphoneMuteOn.ToString(), conference.ConnectionId, muteP.Id));
                    }
                    else
                    {
                        //When a non participant is being muted or a conference is muted
                        _client.CallMuted(extn, evtData.microphoneMuteOn);
                        AdapterLogger.LogDebug("OnCallMutedEvent", string.Format("Client notified of {0} for call with call id : {1}", "CallMuted", extn));
                    }

                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnCallMutedEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }
        #endregion

        #region Client Activity Recipient Feedback Call Parked

        /// <summary>
        /// OnCallParkedEvent
        /// </summary>
        /// <param name="obj"></param>
        internal void OnCallParkedEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    QueuedEvent evtData = (QueuedEvent)obj;
                    if (evtData.queuedConnection != null && evtData.queuedConnection.Items != null && evtData.queuedConnection.Items.Length > 0)
                    {
                        int queueId = 0;
                        // A queue value that does not parse as an integer is reported as slot 0.
                        int.TryParse(evtData.queue.Item.ToString(), out queueId);
                        _client.CallParked(evtData.queuedConnection.Items[0].ToString(), queueId);
                        AdapterLogger.LogDebug("OnCallParkedEvent", string.Format("Client notified of {0} with parked call id : {1} and parking slot : {2}", "CallParked", evtData.queuedConnection.Items[0].ToString(), queueId.ToString()));
                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :QueuedEvent"));
                    }
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnCallParkedEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }

        #endregion

        #region Conference Lock Unlock
        internal void OnConferenceLockedEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    ConferenceLockedEvent evtData = (ConferenceLockedEvent)obj;
                    if (!string.IsNullOrEmpty(evtData.confUniqueId))
                    {
                        Conferencce Currentconference = Conferences.Find(c => c.ConnectionId == evtData.confUniqueId);

                        if (Currentconference != null)
                        {
                            Currentconference.IsLocked = evtData.isConfLocked;
                            _client.ConferenceLocked(Currentconference);
                            AdapterLogger.LogDebug("OnConferenceLockedEvent", string.Format("Client notified of {0} ({1}) with conference id : {2}", "ConferenceLocked", evtData.isConfLocked.ToString(), Currentconference.ConnectionId));
                        }

                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :ConferenceLockedEvent"));
                    }
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnConferenceLockedEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }

        internal void OnConferenceActiveSpeakerEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    ConferenceActiveSpeakerEvent evtData = (ConferenceActiveSpeakerEvent)obj;
                    if (!string.IsNullOrEmpty(evtData.conferenceId))
                    {
                        Conferencce currentConference = Conferences.Find(c => c.ConnectionId == evtData.conferenceId);

                        if (currentConference != null)
                        {
                            if (!string.IsNullOrEmpty(evtData.activeSpeakerParticipantId))
                            {
                                foreach (Participant p in currentConference.Participants)
                                {
                                    // Every participant is cleared before the new speaker is
                                    // flagged, so at most one participant ends up flagged. If the
                                    // id is not found, nobody is flagged but ActiveSpeaker keeps
                                    // its previous participant.
                                    p.IsActiveSpeaker = false; 
                                }
                                // Now find the particpant with the active speaker id and  set the active speaker as true against it  
                                Participant participant = currentConference.FindById(evtData.activeSpeakerParticipantId);
                                if (participant != null)
                                {
                                    currentConference.ActiveSpeaker = participant ; 
                                    participant.IsActiveSpeaker = true ; 
                                }
                                
                            }

                            // The client is notified even when the speaker id is empty or unknown.
                            _client.ConferenceActiveSpeaker(currentConference);
                            AdapterLogger.LogDebug("OnConferenceActiveSpeakerEvent", string.Format("Client notified of {0} ({1}) with conference id : {2}", "OnConferenceActiveSpeakerEvent", evtData.activeSpeakerParticipantId.ToString(), currentConference.ConnectionId));

                        }
                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :OnConferenceActiveSpeakerEvent"));
                    }
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnConferenceLockedEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }
        #endregion

        #region Internal Events
        internal void OnLogoutEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    logoutEvent evtData = (logoutEvent)obj;
                    if (evtData != null)
                    {
                        _client.UserLoggedOut(evtData.logoutReason);
                        AdapterLogger.LogDebug("OnLogoutEvent", string.Format("Client notified of {0} with reason : {1}", "UserLoggedOut", evtData.logoutReason.ToString()));

                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :LogoutEvent"));
                    }
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnLogoutEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }

        //Recording
        internal void OnARSRecordCallStartedEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    ARSRecordCallStartedEvent evtData = (ARSRecordCallStartedEvent)obj;

                    if (evtData != null)
                    {
                        string connId = evtData.recordedConnection.Items[0].ToString();
                        _client.CallRecordingStarted(evtData);
                        AdapterLogger.LogDebug("OnARSRecordCallStartedEvent", string.Format("Client notified of {0} with call id : {1}", "CallRecordingStarted", connId));
                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :ARSrecordCallStartedEvent"));
                    }
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnARSRecordCallStartedEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }

        //Recording
        internal void OnARSRecordCallStoppedEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    ARSRecordCallStoppedEvent evtData = (ARSRecordCallStoppedEvent)obj;

                    if (evtData != null)
                    {
                        string connId = evtData.recordedConnection.Items[0].ToString();
                        _client.CallRecordingStopped(connId);
                        AdapterLogger.LogDebug("OnARSRecordCallStoppedEvent", string.Format("Client notified of {0} with call id : {1}", "CallRecordingStopped", connId));
                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :ARSrecordCallStoppedEvent"));
                    }
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnARSRecordCallStoppedEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }

        internal void OnXMPPPresenceChangeEvent(object obj)
        {

            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                presenceStates evtData = (presenceStates)obj;
                if (evtData != null)
                {
                    List<PresenceState> changedStates = new List<PresenceState>();
                    // presenceState items are copied into a list before being passed to the
                    // client.
                    foreach (PresenceState presenceState in evtData.presenceState)
                    {

                        changedStates.Add(presenceState); 
                    }
                    _client.ContactXMPPPresenceChange(changedStates);
                }
                else
                {
                    _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :XMPP Presence Event"));
                }
            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }


        internal void OnTelephonyPresenceChangeEvent(object obj)
        {

            Thread CTIThread = new Thread(delegate(object eventdata)
                                          {
                                              telephonyPresenceEvent evtData = (telephonyPresenceEvent)obj;
                                              if (evtData != null)
                                              {
                                                  _client.ContactTelephonyPresenceChange(evtData);
                                              }
                                              else
                                              {
                                                  _client.AdapterErrorOccured(new AdapterError
                                                                                  ("IncompleteServerResponse :Telephony Presence Event"));
                                              }
                                          });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }

        internal void OnDirectoryChangeEvent(object obj)
        {

            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                directoryEvent evtData = (directoryEvent)obj;
                if (evtData != null)
                {
                    _client.DirectoryUpdated(evtData);
                }
                else
                {
                    _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :Directory Event"));
                }
            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }


        internal void OnServerLinkDown()
        {
            Thread CTIThread = new Thread(() =>
                                              {
                                                  try
                                                  {
                                                      if (_client != null)
                                                      {
                                                          // The heartbeat timer is stopped only when logout on
                                                          // heartbeat failure is configured. ServerLinkDown is
                                                          // sent either way.
                                                          if(_client.Config != null && _client.Config.LogoutOnHeartbeatFailure)
                                                          adapter.StopHeartbeatTimer();
                                                          _client.ServerLinkDown();
                                                      }
                                                      AdapterLogger.LogDebug("OnServerLinkDown",string.Format("Client notified of {0}", "OnServerLinkDown"));

                                                  }
                                                  catch (Exception e)
                                                  {
                                                      AdapterLogger.LogError("OnServerLinkDown", "Exception occured while notifying client of OnServerLinkDown", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                                                  }
                                              });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start();
        }

        internal void OnServerLinkUp()
        {
            Thread CTIThread = new Thread(() =>
            {
                try
                {
                    _client.ServerLinkUp();
                    AdapterLogger.LogDebug("OnServerLinkUp", string.Format("Client notified of {0}", "OnServerLinkUp"));
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnServerLinkUp", "Exception occured while notifying client of OnServerLinkUp", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }
            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start();
        }

        internal void OnIMToReceiveEvent(object obj)
        {

            Thread CTIThread = new Thread(delegate(object eventdata)
                                          {
                                              IMToReceiveEvent evtData = (IMToReceiveEvent)obj;
                                              if (evtData != null)
                                              {
                                                        _client.IMReceived(evtData.im.message, evtData.im.from);
                                              }
                                              else
                                              {
                                                  _client.AdapterErrorOccured(new AdapterError
                                                                                  ("IncompleteServerResponse :Directory Event"));
                                              }
                                          });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }

        internal void PhotoChangedEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
                                          {
                                              try
                                              {
                                                  PhotoChangedEvent evtData = (PhotoChangedEvent)obj;


                                                  if (evtData != null)
                                                  {
                                                      _client.PhotoChange(evtData);
                                                  }
                                                  else
                                                  {
                                                        _client.AdapterErrorOccured(new AdapterError("PhotoChangedEvent :Photo Changed Event"));
                                                  }
                                              }
                                              catch (Exception e)
                                              {
                                                  AdapterLogger.LogError("PhotoChangedEvent", "Exception occured while notifying client of PhotoChangedEvent", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                                              }
                                          });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }

        internal void OnServerRestart()
        {
            Thread CTIThread = new Thread(() =>
            {
                try
                {
                    _client.ServerRestart();
                    AdapterLogger.LogDebug("OnServerLinkUp", string.Format("Client notified of {0}", "ServerRestart"));
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnServerLinkUp", "Exception occured while notifying client of OnServerRestart", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }
            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start();
        }
        internal void DoNotDisturbSelfPresence(object obj)
        {
            Thread CTIThread = new Thread(delegate()
            {
                try
                {
                    DoNotDisturbEvent evtData = (DoNotDisturbEvent)obj;
                    _client.DoNotDisturbSelfPresence(evtData.doNotDisturbOn);
                    AdapterLogger.LogDebug("DoNotDisturbSelfPresence", string.Format("Client notified of {0}", "DoNotDisturbSelfPresence"));    
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("DoNotDisturbSelfPresence", "Exception occured while notifying client of DoNotDisturbSelfPresence", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }

            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start();
        }

        internal void OnUserConfigDataChangedEvent(object obj)
        {
            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                UserConfigDataChangedEvent evtData = (UserConfigDataChangedEvent)obj;
                if (evtData != null)
                {
                    _client.UserConfigDataChanged(evtData);
                }
                else
                {
                    _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :UserConfigDataChanged Event"));
                }
            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }

        internal void OnIPOConfigDataChangedEvent(object obj)
        {

            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                IPOConfigDataChangedEvent evtData = (IPOConfigDataChangedEvent)obj;
                if (evtData != null)
                {
                    _client.IPOConfigDataChanged(evtData);
                }
                else
                {
                    _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :IPOConfigDataChanged Event"));
                }
            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }


        internal void OnAVMVoicemailStatusEvent(object obj)
        {

            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                AVMVoicemailStatusEvent evtData = (AVMVoicemailStatusEvent)obj;
                if (evtData != null)
                {
                    _client.AVMVoicemailStatusChanged(evtData);
                }
                else
                {
                    _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :AVMVoicemailStatus Event"));
                }
            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }


        internal void OnDirectoryGroupChangedEvent(object obj)
        {

            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    directoryGroupChangeEvent evtData = (directoryGroupChangeEvent)obj;
                    if (evtData != null)
                    {
                        _client.DirectoryGroupChanged(evtData);
                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :OnDirectoryGroupChangedEvent Event"));
                    }
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnDirectoryGroupChangedEvent", "Exception occured while notifying client of group change event", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }
            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }
        internal void OnHASwitchEvent(object obj)
        {

            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    HASwitchEvent evtData = (HASwitchEvent)obj;
                    if (evtData != null)
                    {
                        _client.PrimaryServerStateChanged(evtData.primaryServerActive);
                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :OnHASwitchEvent Event"));
                    }
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnDirectoryGroupChangedEvent", "Exception occured while notifying client of group change event", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }
            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }

        internal void OnHAConfigurationChangeEvent(object obj)
        {

            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    HAConfigurationChangeEvent evtData = (HAConfigurationChangeEvent)obj;
                    if (evtData != null)
                    {
                        _client.HAConfigurationChanged(
                            evtData.haConfiguration.primaryServer,
                            evtData.haConfiguration.secondaryServer);
                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :HAConfigurationChangeEvent Event"));
                    }
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnHAConfigurationChangeEvent", "Exception occured while notifying client of HA configuration change event", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }
            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }
        internal void OnXMPPServiceStatusChangeEvent(object obj)
        {

            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    XMPPServiceStatusChangeEvent evtData = (XMPPServiceStatusChangeEvent)obj;
                    if (evtData != null)
                    {
                        _client.XMPPServiceStatusChanged(evtData.xmppServiceStatus == XMPPServiceStatus.
                                                                                          XMPP_SERVICE_STARTED);
                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :XMPPServiceStatusChangeEvent Event"));
                    }
                }
                catch (Exception e)
                {
                    AdapterLogger.LogError("OnXMPPServiceStatusChangeEvent", "Exception occured while notifying client of XMPP Service Status Change Event", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });
                }
            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }
        internal void OnErrorEvent(object obj)
        {

            Thread CTIThread = new Thread(delegate(object eventdata)
            {
                try
                {
                    Error evtData = (Error)obj;
                    if (evtData != null)
                    {
                        // Only an invalid session id leads to a forced logout. Every other error
                        // code is only logged.
                        if(evtData.errorCode ==  OpenApiErrorCode.INVALID_CLIENT_SESSION_ID)
                        {
                              _client.UserLogoutRequired(evtData.errorCode);
                        }
                        AdapterLogger.LogDebug("OnErrorEvent", string.Format("Client notified of {0} with : {1}", evtData.errorCode, evtData.errorValue));
                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :OnErrorEvent"));
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                    AdapterLogger.LogError("OnErrorEvent", "Exception occured while notifying client", new object[] { "EXCEPTION MESSAGE : " + e.Message, "STACKTRACE : " + e.StackTrace });

                }
            });
            CTIThread.SetApartmentState(ApartmentState.STA);
            CTIThread.Start(obj);
        }

        #endregion
    }

}
