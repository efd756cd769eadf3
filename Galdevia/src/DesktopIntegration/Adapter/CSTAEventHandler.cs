/*
 * Turns call-control, conference, voicemail, presence and server-status events into calls on the
 * INotification client, with one handler per event type. Nearly every handler casts its object
 * argument to the expected event type and does the work on a newly started STA thread, so the
 * handler returns at once and client callbacks for different events can arrive in any order.
 * OnConferencedEvent is the exception: it runs on the caller's thread. Conference state lives in
 * the Conferences list and the confPrimaryID string, which the established, information, cleared,
 * held, retrieved, muted, locked, active-speaker and conference handlers share. Errors inside a
 * handler are mostly logged through AdapterLogger and not rethrown.
 */
namespace DesktopIntegration.Adapter
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Threading;

	/// <summary>
	/// Delegate used to pull CSTA based events from CSTA server code library
	/// </summary>
	public class CSTAEventHandler
	{
		#region Fields

		/// <summary>
		/// Receives every notification. Its Config also supplies the local extension (extn), the
		/// user name, the bridge number and the heartbeat-logout flag that the handlers read.
		/// </summary>
		INotification _client;
        /// <summary>
        /// Supplies MonitorId, which is compared with an event's monitorCrossRefID before
        /// confPrimaryID is set, and StopHeartbeatTimer, which is called when the server link goes
        /// down.
        /// </summary>
        IAdapter adapter;
        Deserializer deserializer = null;
        /// <summary>
        /// Holds one Conferencce per conference id, where the id is the decoded correlatorData.
        /// Only OnConferencedEvent adds or removes entries; the cleared, held, retrieved, muted,
        /// locked and active-speaker handlers look entries up and change their participants or
        /// flags. The list is read and written from many handler threads, and no lock guards it.
        /// </summary>
        List<Conferencce> Conferences = new List<Conferencce>();
        /// <summary>
        /// The call id most recently marked in an information or established event, by a third
        /// private-data element with intValue 3 and booleanFlag set on this adapter's monitor.
        /// OnConferencedEvent copies it into a conference's PrimaryCall, so the marking event must
        /// be handled first for the primary call to be right.
        /// </summary>
        string confPrimaryID = string.Empty;
        /// <summary>
        /// Stays null unless the constructor received a client whose Config and applicationID are
        /// both non-null.
        /// </summary>
        private ILogger adapterLogger;
        #endregion

        /// <summary>
        /// Every read stamps ClassType before returning the logger, so entries are attributed to
        /// this class even if something else changed ClassType on the same logger object in
        /// between.
        /// </summary>
        public ILogger AdapterLogger
        {
            get
            {
                adapterLogger.ClassType = typeof(CSTAEventHandler);
                return adapterLogger;
            }
        }

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="CSTAEventHandler"/> class.
		/// </summary>
		/// <param name="client">Client variable </param>
		public CSTAEventHandler(INotification client, IAdapter _adapter)
		{
			_client = client;
            adapter = _adapter;
            deserializer = new Deserializer();
            // Logging is set up only when client, client.Config and applicationID are all present.
            // Otherwise adapterLogger stays null, so every AdapterLogger call in the handlers
            // relies on that constructor input.
            if (client != null && client.Config != null && client.Config.applicationID != null)
            {
                try
                {
                    adapterLogger = LoggingService.GetLogger(typeof(CSTAEventHandler), client.Config.applicationID);
                }
                catch (Exception)
                {
                    // If GetLogger throws, construction still succeeds and falls back to the
                    // DummyLogger singleton, with its ClassType set to this class.
                    DummyLogger.Instance.ClassType = typeof(CSTAEventHandler);
                    adapterLogger = DummyLogger.Instance;
                }
            }
		}
		#endregion ClientCSTAEventHandler

		#region Private Methods
		/// <summary>
		/// Convert from hex to ascii
		/// </summary>
		/// <param name="hexString">Hex value provided</param>
		/// <returns>Ascii value </returns>
		public string HexString2Ascii(string hexString)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			// Reads the input two characters at a time as a hex byte and appends the character
			// with that code. For "4142" it parses "41" to 65 and "42" to 66 and returns "AB".
			// Because the bound is Length - 2, a trailing odd character is dropped, so "414" gives
			// "A". A pair that is not hex makes int.Parse throw FormatException.
			for (int i = 0; i <= hexString.Length - 2; i += 2)
			{
				sb.Append(System.Convert.ToString(System.Convert.ToChar(int.Parse(hexString.Substring(i, 2), System.Globalization.NumberStyles.HexNumber))));
			}

			return sb.ToString();
		}
		#endregion

		/// <summary>
		/// Delegate used to pull incoming call event from CSTA server code library
		/// </summary>
		/// <param name="obj">DeliveredEvent</param>
		public void OnCallDeliveredEvent(object obj)
		{
			// The body runs on a new thread and reads the captured obj, not eventdata. Both refer
			// to the same object because Start is given obj.
			Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
			{
                try
                {
                    // A wrong event type makes this cast throw InvalidCastException inside the
                    // thread. The outer catch logs it and the client is not told.
                    DeliveredEvent deliveredEvent = (DeliveredEvent)obj;

                    DeviceID objCalled = null;
                    DeviceID objCalling = null;

                    // The called, calling and alerting devices and the connection must all be
                    // present. If any is missing, the client gets one IncompleteServerResponse
                    // AdapterError and nothing else.
                    if (deliveredEvent.calledDevice != null && deliveredEvent.callingDevice != null && deliveredEvent.alertingDevice != null && deliveredEvent.connection != null)
                    {
                        objCalling = (DeviceID)deliveredEvent.callingDevice.Item;
                        objCalled = (DeviceID)deliveredEvent.calledDevice.Item;
                        // objAlerting is read from calledDevice, so the alerting party passed to
                        // AlertingCall below is the called device's value.
                        DeviceID objAlerting = (DeviceID)deliveredEvent.calledDevice.Item;
                        //Additional field check to ignore the event for older server
                        try
                        {
                            // An event that carries either associated device is dropped with no
                            // notification. Only events with neither field go on to the client.
                            if (deliveredEvent.associatedCalledDevice != null || deliveredEvent.associatedCallingDevice != null)
                            {
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            AdapterLogger.LogError("OnCallDeliveredEvent", "Exception occured while filtering the unwanted duplicate event", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                        }

                        string callingName = "";
                        string calledName = "";
                        try
                        {
                            // Party names come only from the first private-data element, parsed
                            // from its InnerXml as additionalCallInfo. If extensions is null, a
                            // part is missing or parsing fails, the exception is logged and both
                            // names stay empty. The notification still goes out, without names.
                            if (deliveredEvent.extensions.privateData != null && deliveredEvent.extensions.privateData.@private != null)
                            {
                                object dataInfo = deserializer.Deserialize(typeof(additionalCallInfo).Name, deliveredEvent.extensions.privateData.@private.Any[0].InnerXml);
                                if (dataInfo is additionalCallInfo)
                                {
                                    callingName = ((additionalCallInfo)dataInfo).callingPartyInfo.callerName;
                                    calledName = ((additionalCallInfo)dataInfo).calledPartyInfo.callerName;
                                }
                            }
                        }
                        catch(Exception ex)
                        {
                            AdapterLogger.LogError("OnCallDeliveredEvent", "Exception occured while filtering the unwanted duplicate event", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                        }

                        // Only the alerting and connected states notify the client. Any other
                        // localConnectionInfo value ends the handler silently.
                        if (deliveredEvent.localConnectionInfo == LocalConnectionState.alerting)
                        {
                            // When the calling device is this user's own extension, the choice
                            // depends on answerCall. If answering is permitted, IncomingCall is
                            // sent with the calling name; if not, AlertingCall is sent with the
                            // called name. For any other caller the answer flag is not checked and
                            // IncomingCall is sent.
                            if (!string.IsNullOrEmpty(objCalling.Value) && objCalling.Value == _client.Config.extn)
                            {
                                if (deliveredEvent.servicesPermitted != null && deliveredEvent.servicesPermitted.callControlServices != null && deliveredEvent.servicesPermitted.callControlServices.answerCall)
                                {
                                    _client.IncomingCall(objCalling.Value, deliveredEvent.connection, MediaClassComponents.audio, callingName, deliveredEvent.servicesPermitted.callControlServices, deliveredEvent.cause);
                                }
                                else
                                {
                                    // For example, with Config.extn "201", calling device "201"
                                    // and answerCall false, the client receives AlertingCall with
                                    // the called device value, "201" and the called party's name.
                                    _client.AlertingCall(objAlerting.Value, objCalling.Value, deliveredEvent.connection, MediaClassComponents.audio, calledName, deliveredEvent.servicesPermitted.callControlServices, deliveredEvent.cause);
                                }
                            }
                            else
                            {
                                _client.IncomingCall(objCalling.Value, deliveredEvent.connection, MediaClassComponents.audio, callingName, deliveredEvent.servicesPermitted.callControlServices, deliveredEvent.cause);
                            }
                            // Items[0] of the connection is logged as the call id. This runs after
                            // the client call, so an empty Items array throws only after the
                            // client was already notified, and the outer catch logs it.
                            AdapterLogger.LogDebug("OnCallDeliveredEvent", string.Format("Client notified of {0} with call id :{1}", "IncomingCall", deliveredEvent.connection.Items[0].ToString()));
                        }
                        else if (deliveredEvent.localConnectionInfo == LocalConnectionState.connected)
                        {
                            // In the connected state the alerting notification carries userData
                            // decoded as UTF-8 text in place of a party name. A null or non-byte[]
                            // userData.Item throws before the client call, and the outer catch
                            // logs it without notifying.
                            _client.AlertingCall(objAlerting.Value, objCalling.Value, deliveredEvent.connection, MediaClassComponents.audio, ConvertByteArrayToString((byte[])deliveredEvent.userData.Item), deliveredEvent.servicesPermitted.callControlServices, deliveredEvent.cause);
                            AdapterLogger.LogDebug("OnCallDelivered Event", string.Format("Client notified of {0} with call id :{1}", "AlertingCall", deliveredEvent.connection.Items[0].ToString()));
                        }
                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse"));
                    }
                }
                catch (Exception ex)
                {
                    // This catches anything the inner blocks do not, including a null
                    // servicesPermitted in the branches that read it. It only logs.
                    AdapterLogger.LogError("OnCallDeliveredEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
			}));
			// Each event gets its own STA thread, and the thread is never joined. Two events for
			// the same call can therefore run in parallel and reach the client in either order.
			eventthread.SetApartmentState(ApartmentState.STA);
			eventthread.Start(obj);
        }

        /// <summary>
        /// Handles On call snapshot data recieved event
        /// </summary>
        /// <param name="obj">SnapshotDeviceData- callInfo</param>
        public void OnSnapshotDataReceived(object obj)
        {
            // The cast runs on the caller's thread, so a wrong type throws to the caller before
            // any thread starts.
            var evtData = (SnapshotDeviceData)obj;
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                // The snapshot array is copied into a new List so the client receives a
                // List<SnapshotDeviceResponseInfo>; an empty array gives an empty list. This body
                // has no try/catch, so nothing here goes through AdapterLogger.LogError.
                List<SnapshotDeviceResponseInfo> snapshotData = new List<SnapshotDeviceResponseInfo>();
                foreach (var item in evtData.snapshotData)
                {
                    snapshotData.Add(item);
                }
                _client.SnapshotDataReceived(snapshotData);
                AdapterLogger.LogDebug("OnSnapshotDataReceived", "Client notified of snapshot data");
          
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        /// <summary>
        /// Handles OnCallInformationEvent
        /// </summary>
        /// <param name="obj">CallInformationEvent- callInfo.recordingcallstarted,deviceInfo,servicesPermitted,connection</param>
        public void OnCallInformationEvent(object obj)
        {
            // The cast runs on the caller's thread, so a wrong type throws there and no thread is
            // started.
            var evtData = (CallInformationEvent)obj;
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    // Stays null unless the event carries private data. In that case the client
                    // receives null, not an array.
                    AdditionalServiceType[] additionalServices = null;
                    string calledName = string.Empty;
                    string callingName = string.Empty;

                    #region Retrieving The AdditionalInfo
                    try
                    {
                        if (evtData.extensions.privateData != null && evtData.extensions.privateData.@private != null)
                        {
                            // The array has three fixed slots: 0 for CALLRECORDING, 1 for
                            // RECORDINGMANUAL and 2 for ISCALLCURRENTLYBEINGRECORDED. A slot whose
                            // condition fails keeps the enum's default value.
                            additionalServices = new AdditionalServiceType[3];
                            object value1 = null;
                            object value2 = null;
                            object value3 = null;
                            // At most the first three private elements are parsed as
                            // additionalInfo from their OuterXml, and each position has its own
                            // expected intValue. An element is honoured only at its own index: an
                            // element with intValue 2 at index 0 sets nothing.
                            if (evtData.extensions.privateData.@private.Any.Length > 0)
                            {
                                value1 = deserializer.Deserialize(typeof(additionalInfo).Name, evtData.extensions.privateData.@private.Any[0].OuterXml);
                            }
                            if (evtData.extensions.privateData.@private.Any.Length > 1)
                            {
                                value2 = deserializer.Deserialize(typeof(additionalInfo).Name, evtData.extensions.privateData.@private.Any[1].OuterXml);
                            }
                            if (evtData.extensions.privateData.@private.Any.Length > 2)
                            {
                                value3 = deserializer.Deserialize(typeof(additionalInfo).Name, evtData.extensions.privateData.@private.Any[2].OuterXml);
                            }
                            // Slot 0 is filled only when element 0 has intValue 1 and booleanFlag
                            // true. For example, intValue 1 with booleanFlag false leaves the slot
                            // at its default.
                            if (value1 != null && value1 is additionalInfo)
                            {
                                if (((additionalInfo)value1).intValue == 1 && ((additionalInfo)value1).booleanFlag)
                                {
                                    additionalServices[0] = AdditionalServiceType.CALLRECORDING;
                                }
                            }
                            if (value2 != null && value2 is additionalInfo)
                            {
                                if (((additionalInfo)value2).intValue == 2 && ((additionalInfo)value2).booleanFlag)
                                {
                                    additionalServices[1] = AdditionalServiceType.RECORDINGMANUAL;
                                }
                            }
                            if (value3 != null && value3 is additionalInfo)
                            {
                                // Element 2 with intValue 3 and booleanFlag set does not fill a
                                // slot. When the event belongs to this adapter's monitor, it
                                // stores this call's id in confPrimaryID, and the next
                                // OnConferencedEvent reads it.
                                if (((additionalInfo)value3).intValue == 3 && ((additionalInfo)value3).booleanFlag && adapter.MonitorId == evtData.monitorCrossRefID)
                                {
                                    confPrimaryID = evtData.connection.Items[0].ToString();
                                }
                            }
                        }

                        // voiceUnitCall sets slot 2 only when the array was created above. Without
                        // private data it is ignored.
                        if (evtData.callCharacteristics != null && evtData.callCharacteristics.voiceUnitCall)
                        {
                            if (additionalServices != null)
                            {
                                additionalServices[2] = AdditionalServiceType.ISCALLCURRENTLYBEINGRECORDED;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure here is logged and the handler goes on with whatever slots
                        // were already filled, so the client is still notified.
                        AdapterLogger.LogError("OnCallInformationEvent", "Exception occured while retrieving the additionalInfo...", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                    }
                    #endregion

                    #region Retrieving Called And Calling Name Info
                    try
                    {
                        if (evtData.extensions.privateData != null && evtData.extensions.privateData.@private != null)
                        {
                            object dataInfo = null;
                            // Each private element is tried in turn as additionalCallInfo from its
                            // InnerXml, and the loop stops at the first one for which Deserialize
                            // returns non-null. Names are taken only if that result is an
                            // additionalCallInfo; otherwise both stay empty.
                            for (int i = 0; i < evtData.extensions.privateData.@private.Any.Length; i++)
                            {
                                dataInfo = deserializer.Deserialize(typeof(additionalCallInfo).Name, evtData.extensions.privateData.@private.Any[i].InnerXml);
                                if (dataInfo != null)
                                {
                                    break;
                                }
                            }
                            if (dataInfo is additionalCallInfo)
                            {
                                calledName = ((additionalCallInfo)dataInfo).calledPartyInfo.callerName;
                                callingName = ((additionalCallInfo)dataInfo).callingPartyInfo.callerName;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        AdapterLogger.LogError("OnCallInformationEvent", "Exception occured while called and calling party name", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                    }
                    #endregion

                    // The client gets deviceInfo, the two names (possibly empty), the calling
                    // device value, the connection, the permitted services and the services array,
                    // which may be null. A null callingDevice, deviceInfo or servicesPermitted
                    // throws here, and the outer catch only logs it.
                    _client.CallInformationReceived(evtData.deviceInfo.Value,
                                                                         calledName,
                                                                         ((DeviceID)evtData.callingDevice.Item).Value,
                                                                         callingName,
                                                                         evtData.connection,
                                                                         evtData.servicesPermitted.callControlServices, additionalServices);
                    AdapterLogger.LogDebug("OnCallInformationEvent", string.Format("Client notified of {0} for call id : {1}", "CallInformationReceived", evtData.connection.Items[0].ToString()));
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnCallInformationEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));

            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        /// <summary>
        /// Handles On call originated event
        /// </summary>
        /// <param name="obj">OriginatedEvent- calledConnection</param>
        public void OnCallOriginatedEvent(object obj)
        {
            // Unlike the other call handlers, this one checks its fields on the caller's thread.
            // callingDevice and originatedConnection must both be present. Otherwise the client
            // gets an IncompleteServerResponse error, called stays null and no thread starts.
            var evtData = (OriginatedEvent)obj;
            DeviceID called = null;

            if (evtData.callingDevice != null && evtData.originatedConnection != null)
            {
                DeviceID caller = (DeviceID)evtData.callingDevice.Item;
                called = (DeviceID)evtData.calledDevice.Item;
            }
            else
            {
                _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse"));
            }
            if (called != null && called.Value.Length == 3)
            {
                Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
                {
                    return;
                }));
                eventthread.SetApartmentState(ApartmentState.STA);
                eventthread.Start(obj);
            }

        }

        /// <summary>
        /// Handles On call established event
        /// </summary>
        /// <param name="obj">EstablishedEvent- callInfo.connectedcall,retrievedcall,servicesPermitted,establishedConnection</param>
        public void OnCallEstablishedEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    // A wrong event type throws inside the thread and is logged by the outer catch
                    // without notifying the client.
                    EstablishedEvent establishedEvent = (EstablishedEvent)obj;

                    //Additional field check to ignore the event for older server
                    try
                    {
                        // This is the same filter as in OnCallDeliveredEvent: an event with either
                        // associated device is dropped silently.
                        if (establishedEvent.associatedCalledDevice != null || establishedEvent.associatedCallingDevice != null)
                        {
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        AdapterLogger.LogError("OnCallEstablishedEvent", "Exception occured while filtering the unwanted duplicate event", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                    }

                    #region Retrieving the AdditionalInfo
                    // Unlike OnCallInformationEvent, the three-slot array is always created here,
                    // so the client always receives an array. Slots are filled by the same index
                    // and intValue rules.
                    AdditionalServiceType[] additionalServices = new AdditionalServiceType[3];

                    try
                    {
                        if (establishedEvent.extensions.privateData != null && establishedEvent.extensions.privateData.@private != null)
                        {
                            object value1, value2, value3;
                            value1 = null;
                            value2 = null;
                            value3 = null;
                            if (establishedEvent.extensions.privateData.@private.Any.Length > 0)
                            {
                                value1 = deserializer.Deserialize(typeof(additionalInfo).Name, establishedEvent.extensions.privateData.@private.Any[0].OuterXml);
                            }
                            if (establishedEvent.extensions.privateData.@private.Any.Length > 1)
                            {
                                value2 = deserializer.Deserialize(typeof(additionalInfo).Name, establishedEvent.extensions.privateData.@private.Any[1].OuterXml);
                            }
                            if (establishedEvent.extensions.privateData.@private.Any.Length > 2)
                            {
                                value3 = deserializer.Deserialize(typeof(additionalInfo).Name, establishedEvent.extensions.privateData.@private.Any[2].OuterXml);
                            }
                            if (value1 != null && value1 is additionalInfo)
                            {
                                if (((additionalInfo)value1).intValue == 1 && ((additionalInfo)value1).booleanFlag)
                                {
                                    additionalServices[0] = AdditionalServiceType.CALLRECORDING;
                                }
                            }
                            if (value2 != null && value2 is additionalInfo)
                            {
                                if (((additionalInfo)value2).intValue == 2 && ((additionalInfo)value2).booleanFlag)
                                {
                                    additionalServices[1] = AdditionalServiceType.RECORDINGMANUAL;
                                }
                            }
                            if (value3 != null && value3 is additionalInfo)
                            {
                                // As in OnCallInformationEvent, element 2 with intValue 3 and
                                // booleanFlag set on this adapter's monitor stores the established
                                // connection's id in confPrimaryID and fills no slot.
                                if (((additionalInfo)value3).intValue == 3 && ((additionalInfo)value3).booleanFlag && adapter.MonitorId == establishedEvent.monitorCrossRefID)
                                {
                                    confPrimaryID = establishedEvent.establishedConnection.Items[0].ToString();
                                }
                            }
                        }

                        // Here voiceUnitCall always sets slot 2, because the array always exists.
                        if (establishedEvent.callCharacteristics != null)
                        {
                            if (establishedEvent.callCharacteristics.voiceUnitCall)
                            {
                                additionalServices[2] = AdditionalServiceType.ISCALLCURRENTLYBEINGRECORDED;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        AdapterLogger.LogError("OnCallEstablishedEvent", "Exception occured while retrieving the additionalInfo...", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                    }
                    #endregion

                    DeviceID calledDeviceID = null;
                    DeviceID owner = null;
                    // Both the called and calling devices are needed. If either is missing, no
                    // call notification is sent and nothing is logged.
                    if (establishedEvent.calledDevice != null && establishedEvent.callingDevice != null)
                    {
                        calledDeviceID = (DeviceID)establishedEvent.calledDevice.Item;
                        owner = (DeviceID)establishedEvent.callingDevice.Item;
                    }

                    // isHeld is true only for the hold state. Every other local state reports the
                    // call as not held.
                    bool isHeld = false;
                    if (establishedEvent.localConnectionInfo == LocalConnectionState.hold)
                    {
                        isHeld = true;
                    }
                    #region For Two Steps Transfer and Single Step Transfer
                    /*For Transfers the connectedCall should have the orginating call id,which back to back coming call from the redirected party*/
                    string oldConnectionId = "";
                    // The global call linkage id is compared with the established connection id to
                    // tell a consultation leg from a plain connected call. For example, linkage
                    // "L7" with connection "C9" gives ConsultedCall("L7", "C9", calling, called,
                    // services), while equal ids give ConnectedCall.
                    if (establishedEvent.establishedConnection != null)
                    {
                        if (establishedEvent.callLinkageData != null && establishedEvent.callLinkageData != null && establishedEvent.callLinkageData.globalCallData.globalCallLinkageID != null && establishedEvent.callLinkageData.globalCallData.globalCallLinkageID.Item != null)
                        {
                            oldConnectionId = establishedEvent.callLinkageData.globalCallData.globalCallLinkageID.Item;
                        }
                        if (calledDeviceID != null && owner != null)
                        {
                            if (oldConnectionId != establishedEvent.establishedConnection.Items[0].ToString())
                            {
                                _client.ConsultedCall(oldConnectionId, establishedEvent.establishedConnection.Items[0].ToString(), owner.Value, calledDeviceID.Value, establishedEvent.servicesPermitted.callControlServices);
                                AdapterLogger.LogDebug("OnCallEstablishedEvent", string.Format("Client notified of {0} with original call id : {1} and consulted call id : {2}", "ConsultedCall", oldConnectionId, establishedEvent.establishedConnection.Items[0].ToString()));
                            }
                            else
                            {
                                // ConnectedCall receives the called device value in both of its
                                // first two positions and the calling device third. It also gets
                                // this user's Config.uName and userData decoded as UTF-8; a null
                                // userData.Item throws before the client is called.
                                _client.ConnectedCall(calledDeviceID.Value,calledDeviceID.Value, owner.Value, establishedEvent.establishedConnection, MediaClassComponents.audio, isHeld, additionalServices, _client.Config.uName, ConvertByteArrayToString((byte[])establishedEvent.userData.Item), establishedEvent.servicesPermitted.callControlServices, establishedEvent.cause);
                                AdapterLogger.LogDebug("OnCallEstablishedEvent", string.Format("Client notified of {0} with call id : {1}", "ConnectedCall", establishedEvent.establishedConnection.Items[0].ToString()));
                            }
                        }
                    }
                    else
                    {
                        // A missing establishedConnection is reported to the client as an
                        // AdapterError with this message, and no call notification follows.
                        _client.AdapterErrorOccured(new AdapterError("Connection Id missing in Established Event server response..."));
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnCallEstablishedEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        /// <summary>
        /// Handles On call cleared event
        /// </summary>
        /// <param name="obj">ConnectionClearedEvent- callInfo, servicesPermitted </param>
        public void OnCallClearedEvent(object obj)
        {
            // The cast and the releasingDevice check run on the caller's thread. A clear whose
            // releasing device value is null starts no thread and sends nothing.
            var evtData = (ConnectionClearedEvent)obj;
            if (((DeviceID)evtData.releasingDevice.Item).Value != null)
            {
                Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
                {
                    try
                    {
                        // If the dropped connection is the primary call of a tracked conference,
                        // the clear is swallowed here. OnConferencedEvent sends ClearedCall for
                        // the primary call itself when the conference ends or the local
                        // participant is dropped. The empty check stops conferences with no
                        // primary call from matching.
                        Conferencce conf = Conferences.Find(c => !string.IsNullOrEmpty(c.PrimaryCall) && c.PrimaryCall == evtData.droppedConnection.Items[0].ToString());
                        if (conf != null)
                        {
                            return;
                        }

                        if (conf == null)
                        {
                            // Otherwise the client receives the dropped connection, the permitted
                            // services and the cause unchanged.
                            _client.ClearedCall(evtData.droppedConnection, evtData.servicesPermitted.callControlServices, evtData.cause);
                            AdapterLogger.LogDebug("OnCallClearedEvent", string.Format("Client notified of {0} with call id : {1}", "ClearedCall", evtData.droppedConnection.Items[0].ToString()));
                        }
                    }
                    catch (Exception ex)
                    {
                        AdapterLogger.LogError("OnCallClearedEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                    }
                }));
                eventthread.SetApartmentState(ApartmentState.STA);
                eventthread.Start(obj);
            }
        }
        /// <summary>
        /// Handles On call hold event
        /// </summary>
        /// <param name="obj">HeldEvent- callInfo, servicesPermitted</param>
        public void OnCallHeldEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    HeldEvent heldevent = (HeldEvent)obj;

                    // The held call's global linkage id serves as the conference id. An event
                    // without callLinkageData or globalCallData throws here and is only logged, so
                    // neither HeldCall nor a participant update is sent.
                    string conferenceId = heldevent.callLinkageData.globalCallData.globalCallLinkageID.Item;
                    Conferencce conference = Conferences.Find(confId => confId.ConnectionId == conferenceId);
                    // The conference path runs only when the linkage id is non-empty, matches a
                    // tracked conference and the held connection is not that conference's primary
                    // call. Everything else, including a hold on the primary call itself, is
                    // reported as an ordinary HeldCall.
                    if (!string.IsNullOrEmpty(conferenceId) &&
                        conference != null && heldevent.heldConnection.Items[0].ToString() != conference.PrimaryCall)
                    {
                        // The participant whose DeviceId value equals the holding device is marked
                        // held, and the whole conference is sent. If no participant matches, the
                        // loop ends and the client is told nothing.
                        foreach (Participant participant in conference.Participants)
                        {
                            if (participant.DeviceId.Value == ((DeviceID)heldevent.holdingDevice.Item).Value)
                            {
                                participant.IsHeld = true;
                                _client.ConferenceParticipantHeld(conference, true);
                                AdapterLogger.LogDebug("OnCallHeldEvent", string.Format("Client notified of {0} with participant id : {1}", "ConferenceParticipantHeld(true)", participant.Id));
                                return;
                            }
                        }
                    }
                    else
                    {
                        _client.HeldCall(heldevent.heldConnection, MediaClassComponents.audio, heldevent.servicesPermitted.callControlServices);
                        AdapterLogger.LogDebug("OnCallHeldEvent", string.Format("Client notified of {0} with call id : {1}", "HeldCall", heldevent.heldConnection.Items[0].ToString()));
                    }
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnCallHeldEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);

        }

        /// <summary>
        /// Handle On call retrieved event
        /// </summary>
        /// <param name="obj">RetriedEvent- callInfo,servicesPermitted</param>
        public void OnCallRetrievedEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    RetrievedEvent evtData = (RetrievedEvent)obj;

                    // As in OnCallHeldEvent, the linkage id is the conference id, and a missing
                    // linkage throws and is only logged.
                    string conferenceId = evtData.callLinkageData.globalCallData.globalCallLinkageID.Item;
                    Conferencce conference = Conferences.Find(confId => confId.ConnectionId == conferenceId);
                    // A retrieve of a conference participant's leg updates the participant. A
                    // retrieve of the primary call, or of a call in no tracked conference, becomes
                    // an ordinary RetrievedCall.
                    if (!string.IsNullOrEmpty(conferenceId) &&
                        conference != null && evtData.retrievedConnection.Items[0].ToString() != conference.PrimaryCall)
                    {
                        foreach (Participant participant in conference.Participants)
                        {
                            // The participant is matched on the retrieving device's value. It is
                            // marked not held, the conference is sent with false, and if no
                            // participant matches nothing is sent.
                            if (participant.DeviceId.Value == ((DeviceID)evtData.retrievingDevice.Item).Value)
                            {
                                participant.IsHeld = false;
                                _client.ConferenceParticipantHeld(conference, false);
                                AdapterLogger.LogDebug("OnCallRetrievedEvent", string.Format("Client notified of {0} with participant id : {1}", "ConferenceParticipantHeld(false)", participant.Id));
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
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnCallRetrievedEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        /// <summary>
        /// Handles On call failed event
        /// </summary>
        /// <param name="obj">FailedEvent- callInfo,servicesPermitted, cause</param>
        public void OnCallFailedEvent(object obj)
        {
            // Null or non-FailedEvent input is ignored, with no log and no notification.
            if (obj != null)
            {
                if (obj is FailedEvent)
                {
                    Thread eventthread;
                    Thread deviceOnHookThread;
                    {
                        FailedEvent evtData = (FailedEvent)obj;
                        // The failing device's value picks the path. A non-null value sends
                        // FailedCall on one thread and returns; a null value falls through to the
                        // DeviceOnHook thread below. A null failingDevice itself throws here, on
                        // the caller's thread.
                        if (((DeviceID)evtData.failingDevice.Item).Value != null)
                        {
                            ParameterizedThreadStart failedCallThreadStart = new ParameterizedThreadStart(delegate(object eventdata)
                            {
                                try
                                {
                                    DeviceID called = (DeviceID)evtData.calledDevice.Item;
                                    DeviceID caller = (DeviceID)evtData.callingDevice.Item;
                                    // FailedCall gets the called device value, the failed
                                    // connection and the permitted services. A missing
                                    // calledDevice or servicesPermitted throws inside the
                                    // thread and is logged.
                                    _client.FailedCall(called.Value, evtData.failedConnection, "", evtData.servicesPermitted.callControlServices);
                                    AdapterLogger.LogDebug("OnCallFailedEvent", string.Format("Client notified of {0} with call id : {1}", "FailedCall", evtData.failedConnection.Items[0].ToString()));
                                }
                                catch (Exception ex)
                                {
                                    AdapterLogger.LogError("OnCallFailedEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                                }
                                return;
                            });
                            eventthread = new Thread(failedCallThreadStart);
                            eventthread.SetApartmentState(ApartmentState.STA);
                            eventthread.Start(obj);
                            return;
                        }
                    }

                    ParameterizedThreadStart deviceOnHookThreadStart = new ParameterizedThreadStart(delegate(object eventdata)
                    {
                        try
                        {
                            // DeviceOnHook carries no call data, so the client learns only
                            // that the device went on hook.
                            _client.DeviceOnHook();
                            AdapterLogger.LogDebug("OnCallFailedEvent", string.Format("Client notified of {0}", "DeviceOnHook"));
                        }
                        catch (Exception ex)
                        {
                            AdapterLogger.LogError("OnCallFailedEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                        }
                        return;
                    });
                    deviceOnHookThread = new Thread(deviceOnHookThreadStart);
                    deviceOnHookThread.SetApartmentState(ApartmentState.STA);
                    deviceOnHookThread.Start(obj);

                }
            }
        }

        /// <summary>
        /// Handle on service initiated event
        /// </summary>
        /// <param name="obj">ServiceInitiatedEvent- initiatedConnection, servicesPermitted, initiatedConnection</param>
        public void OnServiceInitiatedEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    // The cast only checks the event type. None of the event's fields is passed
                    // on, and DeviceOffHook carries no data.
                    ServiceInitiatedEvent serviceInitiatedEvent = (ServiceInitiatedEvent)obj;
                    _client.DeviceOffHook();
                    AdapterLogger.LogDebug("OnServiceInitiatedEvent", string.Format("Client notified of {0}", "DeviceOffHook"));
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnServiceInitiatedEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        /// <summary>
        /// Handle On AVM Message Event
        /// </summary>
        /// <param name="obj">avmMessageEvent- senderDevice,messageNumber,state,messageId</param>
        public void OnAVMNewMessageEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    AVMNewMessageEvent evtData = (AVMNewMessageEvent)obj;
                    // The sender's device value, the message id and the message state go to the
                    // client. A null senderDevice throws and is logged without notifying.
                    _client.NewVoiceMessage(evtData.senderDevice.Value, evtData.messageId, evtData.state);
                    AdapterLogger.LogDebug("OnAVMNewMessageEvent", string.Format("Client notified of {0} with message id : {1}", "NewVoiceMessage", evtData.messageId).ToString());
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnAVMNewMessageEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        /// <summary>
        /// Handle On Voice Message State Changed event
        /// </summary>
        /// <param name="obj">AVMMessageStateChangedEvent- messageId,state</param>
        public void OnAVMMessageStateChangedEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    AVMMessageStateChangedEvent evtData = (AVMMessageStateChangedEvent)obj;
                    // Only the message id and its new state are forwarded.
                    _client.VoiceMessageStateChanged(evtData.messageId, evtData.newState);
                    AdapterLogger.LogDebug("OnAVMMessageStateChangedEvent", string.Format("Client notified of {0} with message id : {1}", "VoiceMessageStateChanged", evtData.messageId).ToString());
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnAVMMessageStateChangedEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        /// <summary>
        /// Handle On Voice Message Snapshot Event
        /// </summary>
        /// <param name="obj">AVMSnapshotEvent- snapshotData</param>
        public void OnAVMSnapshotEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    AVMSnapshotEvent evtData = (AVMSnapshotEvent)obj;
                    // The snapshot entries are copied into a new list. A null snapshotDataList
                    // gives the client an empty list, not null.
                    List<AVMsnapshotData> snapshotDataList = new List<AVMsnapshotData>();
                    if (evtData.snapshotDataList != null)
                    {
                        foreach (AVMsnapshotData item in evtData.snapshotDataList)
                        {
                            snapshotDataList.Add(item);
                        }
                    }
                    _client.VoiceMessageSnapshotReceived(snapshotDataList);
                    AdapterLogger.LogDebug("OnAVMSnapshotEvent", string.Format("Client notified of {0}", "VoiceMessageSnapshotReceived"));
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnAVMSnapshotEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        /// <summary>
        /// Handles On AVM Greeting Snapshot Event
        /// </summary>
        /// <param name="obj">AVMGreetingSnapshotEvent- state,messageId,snapshotDataList</param>
        public void OnAVMGreetingSnapshotEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    AVMGreetingSnapshotEvent evtData = (AVMGreetingSnapshotEvent)obj;
                    // The greeting entries are copied the same way, so a null list reaches the
                    // client as an empty list.
                    List<AVMGreetingSnapshotData> snapshotDataList = new List<AVMGreetingSnapshotData>();
                    if (evtData.snapshotDataList != null)
                    {
                        foreach (AVMGreetingSnapshotData item in evtData.snapshotDataList)
                        {
                            snapshotDataList.Add(item);
                        }
                    }
                    _client.GreetingsSnapshotReceived(snapshotDataList);
                    AdapterLogger.LogDebug("OnAVMGreetingSnapshotEvent", string.Format("Client notified of {0}", "GreetingsSnapshotReceived"));
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnAVMGreetingSnapshotEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        /// <summary>
        /// Handle On AVM Get VoiceMail Config event
        /// </summary>
        /// <param name="obj">AVMGetVoicemailConfigEvent- mailboxOwner, emailAddress</param>
        public void OnAVMGetVoicemailConfigEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    AVMGetVoicemailConfigEvent evtData = (AVMGetVoicemailConfigEvent)obj;
                    // The whole event object is passed on unchanged.
                    _client.VoicemailConfigReceived(evtData);
                    AdapterLogger.LogDebug("OnAVMGetVoicemailConfigEvent", string.Format("Client notified of {0}", "VoicemailConfigReceived"));
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnAVMGetVoicemailConfigEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        /// <summary>
        /// Handles On OutOfService Event
        /// </summary>
        /// <param name="obj">OutOfServiceEvent</param>
        public void OnOutOfServiceEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    OutOfServiceEvent outOfServiceEvent = (OutOfServiceEvent)obj;
                    // The cause is forwarded and also written to the debug log.
                    _client.SystemOutOfService(outOfServiceEvent.cause);
                    AdapterLogger.LogDebug("OnOutOfServiceEvent", string.Format("Client notified of {0} with cause : {1}", "SystemOutOfService", outOfServiceEvent.cause.ToString()));
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnOutOfServiceEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);

                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        /// <summary>
        /// Handles On Back In Service event
        /// </summary>
        /// <param name="obj">BackInServiceEvent</param>
        public void OnBackInServiceEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    BackInServiceEvent evtData = (BackInServiceEvent)obj;
                    // Only the cause is forwarded; unlike the out-of-service handler, the log line
                    // does not include it.
                    _client.SystemBackInService(evtData.cause);
                    AdapterLogger.LogDebug("OnBackInServiceEvent", string.Format("Client notified of {0}", "SystemBackInService"));
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnBackInServiceEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        /// <summary>
        /// Handles the onCallLog event
        /// </summary>
        /// <param name="obj">CallLogEvent</param>
        public void OnCallLogEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    // Casting null gives null, so a null event is dropped silently here. Several
                    // later handlers report a null event as an AdapterError instead.
                    CallLogEvent evtData = (CallLogEvent)obj;
                    if (evtData != null)
                    {
                        _client.ReceivedCallLog(evtData);
                        AdapterLogger.LogDebug("OnCallLogEvent", string.Format("Client notified of {0}", "ReceivedCallLog"));
                    }
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnCallLogEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        /// <summary>
        /// Convert the byte array value to string
        /// </summary>
        /// <param name="input">Takes in Byte array as String</param>
        /// <returns>String converter</returns> 
        public string ConvertByteArrayToString(byte[] input)
        {
            // Decodes the bytes as UTF-8; for example, {0x48, 0x69} gives "Hi". Invalid byte
            // sequences do not throw but become the replacement character, and a null array throws
            // ArgumentNullException.
            UTF8Encoding encoding = new System.Text.UTF8Encoding();
            return encoding.GetString(input);
        }

        /// <summary>
        /// Convert the byte array string to hex string
        /// </summary>
        /// <param name="ba"> Byte array as input </param>
        /// <returns> Hex converted </returns>
        public static string ByteArrayToHexString(byte[] ba)
        {
            // Each byte becomes exactly two lowercase hex digits, so the result is twice the
            // array's length; {0x0A, 0xFF} gives "0aff". A null array throws at ba.Length.
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
            {
                hex.AppendFormat("{0:x2}", b);
            }
            return hex.ToString();
        }


        /// <summary>
        /// Convert the hex to string
        /// </summary>
        /// <param name="hex"> Converts hex to string </param>
        /// <returns> String converted </returns>
        public string FromHexToStr(string hex)
        {
            // Dashes are stripped first, so "41-42" and "4142" both give bytes 0x41 and 0x42 and
            // the text "AB". The byte count is Length / 2, so an odd trailing digit is dropped.
            // ASCII decoding turns any byte above 0x7F into '?'.
            hex = hex.Replace("-", "");
            byte[] raw = new byte[hex.Length / 2];
            for (int i = 0; i < raw.Length; i++)
            {
                raw[i] = System.Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return System.Text.Encoding.ASCII.GetString(raw);
        }

        /// <summary>
        /// Convert the ascii to hex string
        /// </summary>
        /// <param name="asciiString">Takes in the ascii string as input</param>
        /// <returns> string converted </returns>
        public string ConvertToHex(string asciiString)
        {
            string hex = "";
            foreach (char c in asciiString)
            {
                // Each character's UTF-16 code is written as lowercase hex with at least two
                // digits: 'A' (65) gives "41". A character above 0xFF gives more digits, such as
                // 0x20AC giving "20ac", so FromHexToStr and HexString2Ascii, which read fixed
                // pairs, do not split such output back into the same characters.
                int tmp = c;
                hex += String.Format("{0:x2}", (uint)System.Convert.ToUInt32(tmp.ToString()));
            }
            return hex;
        }
        /// <summary>
        /// Builds or updates the tracked conference for each conference event and reports it to the
        /// client. Unlike the other handlers it runs on the caller's thread, so the caller waits
        /// while the client callbacks made here complete.
        /// </summary>
        internal void OnConferencedEvent(object obj)
        {
            try
            {

                ConferencedEvent conference = (ConferencedEvent)obj;


                Conferencce currentConference = null;
                // The correlator data, decoded as UTF-8, is the conference id. It is the key in
                // Conferences, and the held, retrieved, muted, locked and active-speaker handlers
                // match against it.
                string connectionId = ConvertByteArrayToString((byte[])conference.correlatorData.Item);
                AdapterLogger.LogDebug("OnConferencedEvent", string.Format("Received conference event for conference with conference id : {0} and Montor id : {1}", connectionId, conference.monitorCrossRefID));

                bool found = false;
                // Linear search by ConnectionId; the first match is used.
                foreach (Conferencce conf in Conferences)
                {
                    if (conf.ConnectionId == connectionId)
                    {
                        currentConference = conf;
                        found = true;
                        AdapterLogger.LogDebug("OnConferencedEvent", string.Format("Conference with conference id : {0} found in adapter conference list.", connectionId));
                        break;
                    }
                    if (found)
                    {
                        break;
                    }
                }

                bool isMeetMeConference = false;
                if (!found)
                {
                    // The meet-me flag is set only when the private string bytes decode to exactly
                    // "true"; any other text, such as "True", leaves it false. It is read only
                    // when the conference is first created, so later events cannot change it.
                    if (conference.extensions != null && conference.extensions.privateData != null && conference.extensions.privateData.@string != null)
                    {
                        string isMeetMeString = ConvertByteArrayToString(conference.extensions.privateData.@string);
                        if (isMeetMeString == "true")
                        {
                            isMeetMeConference = true;
                        }
                    }

                    string userData = string.Empty;
                    if (conference.userData.Item != null)
                    {
                        userData = ConvertByteArrayToString((byte[])conference.userData.Item);
                    }

                    // A new conference takes confPrimaryID as its primary call, which is whatever
                    // call an earlier information or established event marked last.
                    currentConference = new Conferencce(confPrimaryID, connectionId, isMeetMeConference, userData);
                    Conferences.Add(currentConference);
                    AdapterLogger.LogDebug("OnConferencedEvent", string.Format("Creating conference with conference id : {0}  , primary call id : {1}   and  adding to adapter conference list. isMeetMeConference = {2}", connectionId, confPrimaryID, isMeetMeConference.ToString()));
                }
                else
                {
                    if (currentConference != null)
                    {
                        // For a conference already tracked, the primary call is overwritten with
                        // the current confPrimaryID on every event.
                        currentConference.PrimaryCall = confPrimaryID;
                    }
                }

                // A non-empty connection list updates the participants. A missing or empty list
                // means the conference is over and is handled in the next branch.
                if (conference.conferenceConnections != null && conference.conferenceConnections.Length > 0)
                {
                    foreach (ConnectionListItem item in conference.conferenceConnections)
                    {
                        if (item.endpoint.Item != null)
                        {

                            // A new endpoint becomes a participant with its device value and the
                            // first item of its new connection. An endpoint the conference already
                            // Contains is not added again.
                            if (!currentConference.Contains(((DeviceID)item.endpoint.Item).Value))
                            {
                                if (item.newConnection.Items != null)
                                {
                                    string newParticipantId = item.newConnection.Items[0].ToString();
                                    Participant participant = new Participant(((DeviceID)item.endpoint.Item).Value, newParticipantId);
                                    participant.DeviceId = (DeviceID)item.endpoint.Item;
                                    currentConference.Add(participant);
                                    // The originator is worked out again after each addition, so
                                    // it can be found as soon as the matching participant has
                                    // joined.
                                    SetConferenceOriginator(currentConference, conference, currentConference.IsMeetMeConference);
                                }
                            }
                            // resultingConnectionInfo updates dropped and muted state for the
                            // endpoint's participant, whether it was just added or already known.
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
                    // This is the only place in the class that removes a conference. The client
                    // gets ClearedCall for the conference's primary call id, standing in for the
                    // ClearedCall that OnCallClearedEvent swallowed for that call.
                    Conferencce obsoleteConference = Conferences.Find(conf => conf.ConnectionId == currentConference.ConnectionId);
                    if (obsoleteConference != null)
                    {
                        Conferences.Remove(obsoleteConference);
                        _client.ClearedCall(new ConnectionID { Items = new object[] { currentConference.PrimaryCall } }, conference.servicesPermitted.callControlServices, conference.cause);
                        AdapterLogger.LogDebug("OnConferencedEvent", string.Format("Conference with conference id : {0} removed from conference list", obsoleteConference.ConnectionId));
                        return;
                    }
                }

               // get audit trail info and update participant properties
               
               if (conference.extensions != null && conference.extensions.privateData != null && conference.extensions.privateData.@private != null)
               {
                   // Participant names and held state come from the first private element, parsed
                   // as additionalConferenceInfo. Entries whose number matches no participant are
                   // skipped.
                   object dataInfo = deserializer.Deserialize(typeof(additionalConferenceInfo).Name, conference.extensions.privateData.@private.Any[0].InnerXml);
                   if (dataInfo is additionalConferenceInfo && ((additionalConferenceInfo)dataInfo).participants != null)
                   {
                       foreach (conferenceParticipantInfo participantInfo in ((additionalConferenceInfo)dataInfo).participants)
                       {
                           Participant participant = currentConference.Find(participantInfo.participantNumber);
                           if (participant != null)
                           {
                               string updatedParticipantName = string.Empty;
                               // A name equal to the extension is shown as it is. Otherwise the
                               // extension is appended, so name "Reception" for extension "201"
                               // becomes "Reception (201)".
                               if (participantInfo.participantName.Equals(participant.Extn))
                               {
                                   updatedParticipantName = participantInfo.participantName;
                               }
                               else
                               {
                                   updatedParticipantName = participantInfo.participantName + " (" + participant.Extn + ")";
                               }
                               participant.Name = updatedParticipantName;

                               // Only HELD and ACTIVE change IsHeld; any other call state keeps
                               // the previous value.
                               if (participantInfo.callState == CallStateInfo.HELD)
                               {
                                   participant.IsHeld = true;
                               }

                               if (participantInfo.callState == CallStateInfo.ACTIVE)
                               {
                                   participant.IsHeld = false;
                               }
                           }
                       }
                   }

               }


                try
                {
                    // If the participant for the local extension is marked dropped, the client
                    // gets ClearedCall for the primary call instead of ConferencedCall. The
                    // conference stays in the list.
                    bool isLocalDevicePartOfCurrentConf = false;
                    foreach (Participant participant in currentConference.Participants)
                    {
                        if (participant.Extn == _client.Config.extn && participant.IsDropped)
                        {
                            isLocalDevicePartOfCurrentConf = true;
                            break;
                        }
                    }

                    if (isLocalDevicePartOfCurrentConf)
                    {
                        _client.ClearedCall(new ConnectionID { Items = new object[] { currentConference.PrimaryCall } }, conference.servicesPermitted.callControlServices, conference.cause);
                        AdapterLogger.LogDebug("OnConferencedEvent", string.Format("Client notified of {0} for conference with conference id : {1} and primary call id : {2} . This event is specifically induced by adapter in the case where the ClearedCall for the conference call comes before the ConferencedEvent from 1xp Server.", "ClearedCall", currentConference.ConnectionId, currentConference.PrimaryCall));

                        return;
                    }

                    // Otherwise the whole conference object, with its updated participants,
                    // originator and flags, is sent.
                    _client.ConferencedCall(currentConference, conference.servicesPermitted.callControlServices);
                    AdapterLogger.LogDebug("OnConferencedEvent", string.Format("Client notified of {0} for conference with conference id : {1} and primary call id : {2}", "ConferencedCall", currentConference.ConnectionId, currentConference.PrimaryCall));
                }
                catch (Exception ex)
                {
                    // Failures while notifying are logged here, apart from failures while building
                    // the conference, which reach the outer catch.
                    AdapterLogger.LogError("OnConferencedEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
               
            }
            catch (Exception ex)
            {
                AdapterLogger.LogError("OnConferencedEvent", "Exception occured while processsing OnConferencedEvent", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Sets both flags from flowDirection on every call. none marks the participant dropped and
        /// not muted; receive marks it muted and not dropped; any other value clears both. A null
        /// participant is ignored.
        /// </summary>
        private static void UpdateParticipant(ConnectionListItem item, Participant participant)
        {
            if (participant != null)
            {
                participant.IsDropped = item.resultingConnectionInfo.flowDirection == flowDirectionEnum.none;
                participant.IsMuted = item.resultingConnectionInfo.flowDirection == flowDirectionEnum.receive; 
            }
        }

        /// <summary>
        /// Chooses the conference's Originator. For a meet-me conference, the user data after its
        /// first five characters is compared with Config.BridgeNumber; on a match, the participant
        /// with this user's extension becomes originator. For an ad hoc conference, the participant
        /// whose extension equals the conferencing device's value is chosen. With no match,
        /// Originator keeps its earlier value.
        /// </summary>
        private void SetConferenceOriginator(Conferencce conference, ConferencedEvent evtData, bool isMeetMeConference)
        {
            if (isMeetMeConference)
            {
                string userDataMeetMeConference = ConvertByteArrayToString((byte[])evtData.userData.Item);
                string meetMeBridgeNumber = string.Empty;
                // Text of five characters or more is cut after index 5; for example, "ABCDE7000"
                // leaves "7000". Shorter text leaves meetMeBridgeNumber unchanged.
                if (userDataMeetMeConference.Length >= 5)
                {
                    meetMeBridgeNumber = userDataMeetMeConference.Substring(5, userDataMeetMeConference.Length - 5);
                }
                if (_client.Config.BridgeNumber == meetMeBridgeNumber)
                {
                    foreach (Participant participant in conference.Participants)
                    {
                        if (participant.Extn == _client.Config.extn)
                        {
                            conference.Originator = participant;
                            break;
                        }
                    }
                }
            }
            else
            {
                foreach (Participant participant in conference.Participants)
                {
                    if (evtData.conferencingDevice != null)
                    {
                        string conferencingDeviceExtn = ((DeviceID)evtData.conferencingDevice.Item).Value;
                        if (participant.Extn == conferencingDeviceExtn)
                        {
                            conference.Originator = participant;
                            break;
                        }
                    }
                    else
                    {
                        // A missing conferencing device raises one AdapterError and ends the loop.
                        _client.AdapterErrorOccured(new AdapterError("Conferencing device is null.Adhoc Conference should always contain the conferencing device..."));
                        break;
                    }
                        
                }
            }
        }
        internal void OnGetScheduledConferenceSnapshotEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    GetScheduledConferenceSnapshotEvent evtData = (GetScheduledConferenceSnapshotEvent)obj;
                    // A null event is dropped silently, with no error sent.
                    if (evtData != null)
                    {
                        _client.ConferenceScheduleSnapshotReceived(evtData);
                        AdapterLogger.LogDebug("OnGetScheduledConferenceSnapshotEvent", string.Format("Client notified of {0}", "Conference Schedule Snapshot Event"));
                    }
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnGetScheduledConferenceSnapshotEvent", "Exception occured while notifying client of Conference Schedule Snapshot Event", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }
        internal void OnScheduledConferenceEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    ScheduledConferenceEvent evtData = (ScheduledConferenceEvent)obj;
                    if (evtData != null)
                    {

                        // The detail's eventType picks Added, Updated or Deleted, and any other
                        // type sends nothing. Without a detail, a non-empty failureMessage is
                        // delivered through ScheduledConferenceUpdated. With neither, the client
                        // gets nothing, though the debug line is still written.
                        if (evtData.scheduledConferenceDetail != null)
                        {
                            if (evtData.scheduledConferenceDetail.eventType == DataChangeType.DataInserted)
                            {
                                _client.ScheduledConferenceAdded(evtData);
                            }
                            else if (evtData.scheduledConferenceDetail.eventType == DataChangeType.DataUpdated)
                            {
                                _client.ScheduledConferenceUpdated(evtData);
                            }
                            else if (evtData.scheduledConferenceDetail.eventType == DataChangeType.DataDeleted)
                            {
                                _client.ScheduledConferenceDeleted(evtData);
                            }

                        }
                        else if (!string.IsNullOrEmpty(evtData.failureMessage))
                        {
                            _client.ScheduledConferenceUpdated(evtData);
                        }

                        AdapterLogger.LogDebug("OnScheduledConferenceEvent", string.Format("Client notified of {0}", "Conference Schedule Event"));
                    }
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnScheduledConferenceEvent", "Exception occured while notifying client of Conference Schedule Event", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        internal void OnCallMutedEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    MicrophoneMuteEvent evtData = (MicrophoneMuteEvent)obj;
                    // invokingExtn is the value compared with participant Ids below. For a plain
                    // call it is also the value passed to CallMuted.
                    string invokingExtn = ((DeviceID)evtData.invokingDevice.Item).Value;
                    Conferencce conference = null;
                    // auditoryApparatus carries the conference id. When it is empty or matches no
                    // tracked conference, the event is treated as a plain call mute.
                    if (!string.IsNullOrEmpty(evtData.auditoryApparatus))
                    {
                        conference = Conferences.Find(confId => confId.ConnectionId == evtData.auditoryApparatus);
                    }

                    if (conference != null)
                    {
                        Participant mutedParticipant = null;
                        foreach (Participant participant in conference.Participants)
                        {
                            // The first participant whose Id equals the invoking value takes the
                            // new mute state. If none matches, no participant changes, but the
                            // conference flags are still worked out again and the client is still
                            // notified.
                            if (participant.Id == invokingExtn)
                            {
                                participant.IsMuted = evtData.microphoneMuteOn;
                                mutedParticipant = participant;
                                break;
                            }
                        }

                        // isAllMuted is true when every participant except the originator is
                        // muted, not counting dropped participants.
                        bool isAllMuted = true;
                        foreach (Participant participant in conference.Participants)
                        {
                            if (conference.Originator != null && conference.Originator.Id == participant.Id)
                            {
                                continue;
                            }

                            if (!participant.IsMuted && !participant.IsDropped)
                            {
                                isAllMuted = false;
                                break;
                            }
                        }

                        // isUnMutedAll is the mirror test: no participant except the originator is
                        // muted, again not counting dropped participants.
                        bool isUnMutedAll = true;
                        foreach (Participant participant in conference.Participants)
                        {
                            if (conference.Originator != null && conference.Originator.Id == participant.Id)
                            {
                                continue;
                            }

                            if (participant.IsMuted && !participant.IsDropped)
                            {
                                isUnMutedAll = false;
                                break;
                            }
                        }

                        // Worked cases: an originator plus participant A muted and B unmuted gives
                        // both flags false, so conference.IsMuted keeps its old value. If every
                        // participant except the originator is dropped, both flags are true and
                        // IsMuted ends false, because the unmute assignment runs second.
                        if (isAllMuted)
                        {
                            conference.IsMuted = true;
                        }

                        if (isUnMutedAll)
                        {
                            conference.IsMuted = false;
                        }

                        // The client receives the conference and the event's own mute flag, not
                        // conference.IsMuted.
                        _client.ConferenceParticipantMuted(conference, evtData.microphoneMuteOn);

                        if (mutedParticipant != null)
                        {
                            AdapterLogger.LogDebug("OnCallMutedEvent", string.Format("Client notified of {0} ({1}) for conference with conference id : {2} and particpant id : {3}", "ConferenceParticipantMuted", evtData.microphoneMuteOn.ToString(), conference.ConnectionId, mutedParticipant.Id));

                        }
                        return;
                    }

                    _client.CallMuted(invokingExtn, evtData.microphoneMuteOn);
                    AdapterLogger.LogDebug("OnCallMutedEvent", string.Format("Client notified of {0} for call with call id : {1}", "CallMuted", invokingExtn));

                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnCallMutedEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        internal void OnCallParkedEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    QueuedEvent evtData = (QueuedEvent)obj;
                    // A queued connection with at least one item is required. Otherwise an
                    // IncompleteServerResponse :QueuedEvent error is sent.
                    if (evtData.queuedConnection != null && evtData.queuedConnection.Items != null && evtData.queuedConnection.Items.Length > 0)
                    {
                        int slotId = 0;
                        // The parking slot is the queue item's text parsed as an int. Text that
                        // does not parse, such as "A1", leaves slotId at 0, so the client also
                        // receives 0 for slots that cannot be parsed. A null queue.Item throws and
                        // is logged.
                        int.TryParse(evtData.queue.Item.ToString(), out slotId);
                        _client.CallParked(evtData.queuedConnection.Items[0].ToString(), slotId);
                        AdapterLogger.LogDebug("OnCallParkedEvent", string.Format("Client notified of {0} with parked call id : {1} and parking slot : {2}", "CallParked", evtData.queuedConnection.Items[0].ToString(), slotId.ToString()));

                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :QueuedEvent"));
                    }
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnCallParkedEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }
        internal void OnConferenceLockedEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    ConferenceLockedEvent evtData = (ConferenceLockedEvent)obj;
                    // An empty id is reported as an error. An id that matches no tracked
                    // conference is ignored without notice.
                    if (!string.IsNullOrEmpty(evtData.confUniqueId))
                    {
                        Conferencce conference = Conferences.Find(c => c.ConnectionId == evtData.confUniqueId);
                        if (conference != null)
                        {
                            // The lock state is stored on the conference before the conference
                            // object is passed to the client.
                            conference.IsLocked = evtData.isConfLocked;
                            _client.ConferenceLocked(conference);
                            AdapterLogger.LogDebug("OnConferenceLockedEvent", string.Format("Client notified of {0} ({1}) with conference id : {2}", "ConferenceLocked", evtData.isConfLocked.ToString(), conference.ConnectionId));
                        }

                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :ConferenceLockedEvent"));
                    }
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnConferenceLockedEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }
        internal void OnConferenceActiveSpeakerEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    ConferenceActiveSpeakerEvent evtData = (ConferenceActiveSpeakerEvent)obj;
                    if (!string.IsNullOrEmpty(evtData.conferenceId))
                    {
                        Conferencce conference = Conferences.Find(c => c.ConnectionId == evtData.conferenceId);
                        if (conference != null)
                        {
                            // When a speaker id is given, every participant's IsActiveSpeaker is
                            // cleared first, so at most one flag ends up set. If FindById finds no
                            // match, all flags stay cleared while conference.ActiveSpeaker keeps
                            // the previous participant. With no speaker id nothing changes, but
                            // the client is still notified.
                            if (!string.IsNullOrEmpty(evtData.activeSpeakerParticipantId))
                            {
                                foreach (Participant participant in conference.Participants)
                                {
                                    participant.IsActiveSpeaker = false;
                                }
                                Participant activeParticipant = conference.FindById(evtData.activeSpeakerParticipantId);
                                if (activeParticipant != null)
                                {
                                    conference.ActiveSpeaker = activeParticipant;
                                    activeParticipant.IsActiveSpeaker = true;
                                }

                            }
                            _client.ConferenceActiveSpeaker(conference);
                            AdapterLogger.LogDebug("OnConferenceActiveSpeakerEvent", string.Format("Client notified of {0} ({1}) with conference id : {2}", "OnConferenceActiveSpeakerEvent", evtData.activeSpeakerParticipantId.ToString(), conference.ConnectionId));
                        }

                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :OnConferenceActiveSpeakerEvent"));
                    }
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnConferenceLockedEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        internal void OnLogoutEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    logoutEvent evtData = (logoutEvent)obj;
                    if (evtData != null)
                    {
                        // The logout reason is forwarded unchanged. A null event becomes an
                        // AdapterError.
                        _client.UserLoggedOut(evtData.logoutReason);
                        AdapterLogger.LogDebug("OnLogoutEvent", string.Format("Client notified of {0} with reason : {1}", "UserLoggedOut", evtData.logoutReason.ToString()));
                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :LogoutEvent"));
                    }
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnLogoutEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }
        internal void OnARSRecordCallStartedEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    ARSRecordCallStartedEvent evtData = (ARSRecordCallStartedEvent)obj;
                    if (evtData != null)
                    {
                        // The recorded connection's first item is read before the client call, so
                        // an event without one throws and is logged without notifying. The client
                        // receives the whole event.
                        string callId = evtData.recordedConnection.Items[0].ToString();
                        _client.CallRecordingStarted(evtData);
                        AdapterLogger.LogDebug("OnARSRecordCallStartedEvent", string.Format("Client notified of {0} with call id : {1}", "CallRecordingStarted", callId));
                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :ARSrecordCallStartedEvent"));
                    }
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnARSRecordCallStartedEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }
        internal void OnARSRecordCallStoppedEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    ARSRecordCallStoppedEvent evtData = (ARSRecordCallStoppedEvent)obj;
                    if (evtData != null)
                    {
                        string callId = evtData.recordedConnection.Items[0].ToString();
                        // Unlike the started handler, only the call id is passed to the client.
                        _client.CallRecordingStopped(callId);
                        AdapterLogger.LogDebug("OnARSRecordCallStoppedEvent", string.Format("Client notified of {0} with call id : {1}", "CallRecordingStopped", callId));
                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :ARSrecordCallStoppedEvent"));
                    }
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnARSRecordCallStoppedEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }
        internal void OnXMPPPresenceChangeEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                presenceStates evtData = (presenceStates)obj;
                if (evtData != null)
                {
                    // The presence array is copied into a new List for the client. This body has
                    // no try/catch and writes no debug log.
                    List<PresenceState> presenceStateList = new List<PresenceState>();
                    foreach (PresenceState item in evtData.presenceState)
                    {
                        presenceStateList.Add(item);
                    }
                    _client.ContactXMPPPresenceChange(presenceStateList);
                }
                else
                {
                    _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :XMPP Presence Event"));
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }
        internal void OnTelephonyPresenceChangeEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                telephonyPresenceEvent evtData = (telephonyPresenceEvent)obj;
                if (evtData != null)
                {
                    // The event object goes to the client unchanged. A null event becomes an
                    // AdapterError.
                    _client.ContactTelephonyPresenceChange(evtData);
                }
                else
                {
                    _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :Telephony Presence Event"));
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }
        internal void OnDirectoryChangeEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                directoryEvent evtData = (directoryEvent)obj;
                if (evtData != null)
                {
                    // The event object goes to the client unchanged, with no debug log.
                    _client.DirectoryUpdated(evtData);
                }
                else
                {
                    _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :Directory Event"));
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        internal void OnServerLinkDown()
        {
            // A parameterless ThreadStart is used because no event object is involved.
            Thread eventthread = new Thread(new ThreadStart(delegate()
            {
                try
                {
                    if (_client != null)
                    {
                        // The heartbeat timer is stopped only when Config.LogoutOnHeartbeatFailure
                        // is set, and the client is told of the link loss either way. With a null
                        // _client nothing is stopped or sent, but the debug line is still written.
                        if (_client.Config != null && _client.Config.LogoutOnHeartbeatFailure)
                        {
                            adapter.StopHeartbeatTimer();
                        }
                        _client.ServerLinkDown();
                    }
                    AdapterLogger.LogDebug("OnServerLinkDown", string.Format("Client notified of {0}", "OnServerLinkDown"));
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnServerLinkDown", "Exception occured while notifying client of OnServerLinkDown", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start();
        }

        internal void OnServerLinkUp()
        {
            Thread eventthread = new Thread(new ThreadStart(delegate()
            {
                try
                {
                    // ServerLinkUp carries no data. Unlike the link-down handler, the heartbeat
                    // timer is not touched here.
                    _client.ServerLinkUp();
                    AdapterLogger.LogDebug("OnServerLinkUp", string.Format("Client notified of {0}", "OnServerLinkUp"));
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnServerLinkUp", "Exception occured while notifying client of OnServerLinkUp", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start();
        }

        internal void OnIMToReceiveEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                IMToReceiveEvent evtData = (IMToReceiveEvent)obj;
                if (evtData != null)
                {
                    // Only the message text and the sender of the im payload are forwarded. A null
                    // event becomes an AdapterError.
                    _client.IMReceived(evtData.im.message, evtData.im.from);
                }
                else
                {
                    _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :Directory Event"));
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        internal void PhotoChangedEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                     PhotoChangedEvent evtData = (PhotoChangedEvent)obj;
                     if (evtData != null)
                     {
                         // The event object is passed whole; a null event becomes an AdapterError.
                         _client.PhotoChange(evtData);
                     }
                     else
                     {
                         _client.AdapterErrorOccured(new AdapterError("PhotoChangedEvent :Photo Changed Event"));
                     }
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("PhotoChangedEvent", "Exception occured while notifying client of PhotoChangedEvent", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
             
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        internal void OnServerRestart()
        {
            Thread eventthread = new Thread(new ThreadStart(delegate()
            {
                try
                {
                    // ServerRestart carries no data.
                    _client.ServerRestart();
                    AdapterLogger.LogDebug("OnServerLinkUp", string.Format("Client notified of {0}", "ServerRestart"));
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnServerLinkUp", "Exception occured while notifying client of OnServerRestart", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start();
        }

        internal void DoNotDisturbSelfPresence(object obj)
        {
            Thread eventthread = new Thread(new ThreadStart(delegate()
            {
                try
                {
                    // Here the event is cast inside the thread, so a wrong type is logged and not
                    // thrown to the caller. Only doNotDisturbOn is passed on.
                    DoNotDisturbEvent doNotDisturbEvt = (DoNotDisturbEvent)obj;
                    _client.DoNotDisturbSelfPresence(doNotDisturbEvt.doNotDisturbOn);
                    AdapterLogger.LogDebug("DoNotDisturbSelfPresence", string.Format("Client notified of {0}", "DoNotDisturbSelfPresence"));
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("DoNotDisturbSelfPresence", "Exception occured while notifying client of DoNotDisturbSelfPresence", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start();
        }

        internal void OnUserConfigDataChangedEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                UserConfigDataChangedEvent evtData = (UserConfigDataChangedEvent)obj;
                if (evtData != null)
                {
                   // The event object goes to the client unchanged. A null event becomes an
                   // AdapterError.
                   _client.UserConfigDataChanged(evtData);
                }
                else
                {
                    _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :UserConfigDataChanged Event"));
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        internal void OnIPOConfigDataChangedEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                IPOConfigDataChangedEvent evtData = (IPOConfigDataChangedEvent)obj;
                if (evtData != null)
                {
                    // The event object goes to the client unchanged. A null event becomes an
                    // AdapterError.
                    _client.IPOConfigDataChanged(evtData);
                }
                else
                {
                    _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :IPOConfigDataChanged Event"));
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        internal void OnAVMVoicemailStatusEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                AVMVoicemailStatusEvent evtData = (AVMVoicemailStatusEvent)obj;
                if (evtData != null)
                {
                    // The event object goes to the client unchanged. A null event becomes an
                    // AdapterError.
                    _client.AVMVoicemailStatusChanged(evtData);
                }
                else
                {
                    _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :AVMVoicemailStatus Event"));
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        internal void OnDirectoryGroupChangedEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    directoryGroupChangeEvent evtData = (directoryGroupChangeEvent)obj;
                    if (evtData != null)
                    {
                        // The event object is passed whole, and any exception is logged by the
                        // catch below.
                        _client.DirectoryGroupChanged(evtData);
                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :OnDirectoryGroupChangedEvent Event"));
                    }
                }
                catch (Exception ex)
                {
                    AdapterLogger.LogError("OnDirectoryGroupChangedEvent", "Exception occured while notifying client of group change event", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }

                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        internal void OnHASwitchEvent(object obj) {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate (object eventdata) {
                try {
                    HASwitchEvent evtData = (HASwitchEvent)obj;
                    if (evtData != null) {
                        // Only the primaryServerActive flag is forwarded.
                        _client.PrimaryServerStateChanged(evtData.primaryServerActive);
                    } else {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :OnHASwitchEvent Event"));
                    }
                } catch (Exception ex) {
                    AdapterLogger.LogError("OnDirectoryGroupChangedEvent", "Exception occured while notifying client of group change event", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }

                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        
        }

        internal void OnHAConfigurationChangeEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate (object eventdata) {
                try {
                    HAConfigurationChangeEvent evtData = (HAConfigurationChangeEvent)obj;
                    if (evtData != null) {
                        // The primary and secondary server entries are passed as separate
                        // arguments. A null haConfiguration throws and is logged.
                        _client.HAConfigurationChanged(evtData.haConfiguration.primaryServer, evtData.haConfiguration.secondaryServer);
                    }
                    else {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :HAConfigurationChangeEvent Event"));
                    }
                }
                catch (Exception ex) {
                    AdapterLogger.LogError("OnHAConfigurationChangeEvent", "Exception occured while notifying client of HA configuration change event", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }

                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        internal void OnXMPPServiceStatusChangeEvent(object obj)
        {
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate (object eventdata) {
                try {
                    XMPPServiceStatusChangeEvent evtData = (XMPPServiceStatusChangeEvent)obj;
                    if (evtData != null) {
                        // The status becomes a bool: true only for XMPP_SERVICE_STARTED, and false
                        // for every other value.
                        _client.XMPPServiceStatusChanged((evtData.xmppServiceStatus == XMPPServiceStatus.XMPP_SERVICE_STARTED) ? true : false);
                    }
                    else {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :XMPPServiceStatusChangeEvent Event"));
                    }
                }
                catch (Exception ex) {
                    AdapterLogger.LogError("OnXMPPServiceStatusChangeEvent", "Exception occured while notifying client of XMPP Service Status Change Event", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }

                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }

        internal void OnErrorEvent(object obj)
        {
         
            Thread eventthread = new Thread(new ParameterizedThreadStart(delegate(object eventdata)
            {
                try
                {
                    Error evtData = (Error)obj;
                    if (evtData != null)
                    {
                        // Only INVALID_CLIENT_SESSION_ID reaches the client, as UserLogoutRequired
                        // with the code. Every other error code is only written to the debug log
                        // with its value.
                        if (evtData.errorCode == OpenApiErrorCode.INVALID_CLIENT_SESSION_ID)
                        {
                            _client.UserLogoutRequired(evtData.errorCode);
                        }
                        AdapterLogger.LogDebug("OnErrorEvent", string.Format("Client notified of {0} with : {1}", evtData.errorCode,evtData.errorValue));
                    }
                    else
                    {
                        _client.AdapterErrorOccured(new AdapterError("IncompleteServerResponse :OnErrorEvent"));
                    }
                }
                catch (Exception ex)
                {
                    // The exception is written to the console as well as logged.
                    Console.WriteLine(ex.ToString());
                    AdapterLogger.LogError("OnErrorEvent", "Exception occured while notifying client", "EXCEPTION MESSAGE : " + ex.Message, "STACKTRACE : " + ex.StackTrace);
                }
                return;
            }));
            eventthread.SetApartmentState(ApartmentState.STA);
            eventthread.Start(obj);
        }
	}
}
