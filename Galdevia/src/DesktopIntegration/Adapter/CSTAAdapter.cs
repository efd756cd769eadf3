/*
 * The adapter's start: created with the desktop client's INotification, Start opens the event
 * service (WebSocketService for a ws/wss server URL, else CSTAService on the HTTP callback URL)
 * and hands each event object the service adds to Events to the CSTAEventHandler handler for its type.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace DesktopIntegration.Adapter
{
    public class CSTAAdapter : IAdapter
    {
        /// <summary>
        /// Passed both to the event handler and to whichever service Start creates; the adapter
        /// itself makes no calls on it.
        /// </summary>
        private readonly INotification _client;
        private readonly CSTAEventHandler _handler;
        /// <summary>
        /// Keys are exact runtime types: lookup uses evt.GetType(), so an event of a subclass of a
        /// listed type is not matched. A duplicate key in the initializer would throw
        /// ArgumentException when the adapter is constructed.
        /// </summary>
        private readonly Dictionary<Type, Action<object>> _handlers;
        /// <summary>
        /// Null until Start runs, and replaced by each Start call.
        /// </summary>
        private ICSTAService _service;

        public CSTAAdapter(INotification client)
        {
            _client = client;
            // The handler is given this adapter as well, which exposes IsUserLoggedIn, MonitorId
            // and StopHeartbeatTimer through IAdapter.
            var h = _handler = new CSTAEventHandler(client, this);
            _handlers = new Dictionary<Type, Action<object>>
            {
                { typeof(DeliveredEvent), h.OnCallDeliveredEvent },
                { typeof(SnapshotDeviceData), h.OnSnapshotDataReceived },
                { typeof(CallInformationEvent), h.OnCallInformationEvent },
                { typeof(OriginatedEvent), h.OnCallOriginatedEvent },
                { typeof(EstablishedEvent), h.OnCallEstablishedEvent },
                { typeof(ConnectionClearedEvent), h.OnCallClearedEvent },
                { typeof(HeldEvent), h.OnCallHeldEvent },
                { typeof(RetrievedEvent), h.OnCallRetrievedEvent },
                { typeof(FailedEvent), h.OnCallFailedEvent },
                { typeof(ServiceInitiatedEvent), h.OnServiceInitiatedEvent },
                { typeof(AVMNewMessageEvent), h.OnAVMNewMessageEvent },
                { typeof(AVMMessageStateChangedEvent), h.OnAVMMessageStateChangedEvent },
                { typeof(AVMSnapshotEvent), h.OnAVMSnapshotEvent },
                { typeof(AVMGreetingSnapshotEvent), h.OnAVMGreetingSnapshotEvent },
                { typeof(AVMGetVoicemailConfigEvent), h.OnAVMGetVoicemailConfigEvent },
                { typeof(OutOfServiceEvent), h.OnOutOfServiceEvent },
                { typeof(BackInServiceEvent), h.OnBackInServiceEvent },
                { typeof(CallLogEvent), h.OnCallLogEvent },
                { typeof(ConferencedEvent), h.OnConferencedEvent },
                { typeof(GetScheduledConferenceSnapshotEvent), h.OnGetScheduledConferenceSnapshotEvent },
                { typeof(ScheduledConferenceEvent), h.OnScheduledConferenceEvent },
                { typeof(MicrophoneMuteEvent), h.OnCallMutedEvent },
                { typeof(QueuedEvent), h.OnCallParkedEvent },
                { typeof(ConferenceLockedEvent), h.OnConferenceLockedEvent },
                { typeof(ConferenceActiveSpeakerEvent), h.OnConferenceActiveSpeakerEvent },
                { typeof(logoutEvent), h.OnLogoutEvent },
                { typeof(ARSRecordCallStartedEvent), h.OnARSRecordCallStartedEvent },
                { typeof(ARSRecordCallStoppedEvent), h.OnARSRecordCallStoppedEvent },
                { typeof(presenceStates), h.OnXMPPPresenceChangeEvent },
                { typeof(telephonyPresenceEvent), h.OnTelephonyPresenceChangeEvent },
                { typeof(directoryEvent), h.OnDirectoryChangeEvent },
                { typeof(IMToReceiveEvent), h.OnIMToReceiveEvent },
                { typeof(PhotoChangedEvent), h.PhotoChangedEvent },
                { typeof(DoNotDisturbEvent), h.DoNotDisturbSelfPresence },
                { typeof(UserConfigDataChangedEvent), h.OnUserConfigDataChangedEvent },
                { typeof(IPOConfigDataChangedEvent), h.OnIPOConfigDataChangedEvent },
                { typeof(AVMVoicemailStatusEvent), h.OnAVMVoicemailStatusEvent },
                { typeof(directoryGroupChangeEvent), h.OnDirectoryGroupChangedEvent },
                { typeof(HASwitchEvent), h.OnHASwitchEvent },
                { typeof(HAConfigurationChangeEvent), h.OnHAConfigurationChangeEvent },
                { typeof(XMPPServiceStatusChangeEvent), h.OnXMPPServiceStatusChangeEvent },
                { typeof(Error), h.OnErrorEvent },
            };
        }

        /// <summary>True from Start until Stop, or until StopHeartbeatTimer on a link-down.</summary>
        public bool IsUserLoggedIn { get; private set; }

        /// <summary>The server's monitor id, compared with each event's monitorCrossRefID.</summary>
        public string MonitorId { get; set; }

        public bool Start(string serverUrl, string callbackUrl)
        {
            // Set before the service starts, so anything checking the flag while the service is
            // starting sees the user as logged in; the result of the service's Start then
            // overwrites it.
            IsUserLoggedIn = true;
            if (serverUrl.StartsWith("ws://", StringComparison.OrdinalIgnoreCase) || serverUrl.StartsWith("wss://", StringComparison.OrdinalIgnoreCase))
            {
                var webSocketService = new WebSocketService(_client, this);
                // Only the WebSocket service raises link up and link down; those events go
                // straight to the handler rather than through Events.
                webSocketService.LinkDown += _handler.OnServerLinkDown;
                webSocketService.LinkUp += _handler.OnServerLinkUp;
                _service = webSocketService;
            }
            else
            {
                _service = new CSTAService(_client, this);
            }
            // Subscribing before the service starts means events the service adds while starting
            // are dispatched too.
            _service.Events.CollectionChanged += OnEventsChanged;
            // The assignment is also the return value, so a failed start leaves the adapter
            // reporting the user as logged out.
            return IsUserLoggedIn = _service.Start(serverUrl, callbackUrl);
        }

        public bool Stop()
        {
            // Cleared before the service is stopped, so the flag is false even if the service's
            // Stop fails or throws.
            IsUserLoggedIn = false;
            // Before any Start there is no service, and Stop returns true without doing anything
            // else.
            return _service == null || _service.Stop();
        }

        /// <summary>The WebSocket heartbeat and reconnection stop once the user is no longer logged in.</summary>
        public void StopHeartbeatTimer()
        {
            // Only the flag changes; the service keeps running and its events are still
            // dispatched.
            IsUserLoggedIn = false;
        }

        private void OnEventsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Remove and Reset notifications carry no NewItems and are ignored; a Replace's new
            // items are dispatched like additions.
            if (e.NewItems == null) return;
            foreach (var evt in e.NewItems)
            {
                Action<object> handle;
                // Null items and types missing from the table are skipped without any log; a
                // matched handler runs synchronously on the thread that changed the collection.
                if (evt != null && _handlers.TryGetValue(evt.GetType(), out handle))
                    handle(evt);
            }
        }
    }
}
