/*
 * Wraps a client messaging SDK in a COM-visible adapter, so a host can sign in with an access
 * token, exchange instant messages keyed by email address, and check which addresses the service
 * accepts. Initialize builds the user configuration and then the client, whose asynchronous user
 * creation attaches the messaging-service handlers. When the service reports it is available, the
 * pending addresses are validated and registered listeners receive OnInitializationComplete.
 * Conversations the service reports are collected and mapped by the other participant's address,
 * and their messages are forwarded to every listener. SendMessage reuses a mapped conversation or
 * starts one, and validation results build the list that IsEmailAddressValid searches.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Galdevia.ClientServices;
using Galdevia.ClientServices.Media;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using DesktopIntegration.Adapter;
using System.Text;
using System.Net.Security;
using System.Windows.Threading;
using DesktopIntegration.ASCOM;


namespace ServerConnector
{
    /// <summary>
    /// The class is exposed to COM under a fixed GUID, and ClassInterfaceType.None means no class
    /// interface is generated, so COM callers reach its members only through ISpacesAdapter.
    /// </summary>
    [Guid("243FEF48-1F01-42D4-9CB0-8500A8A99AF8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(ISpacesAdapter))]
    [ComVisible(true)]
    public class CSDKSpacesAdapter:ISpacesAdapter
    {
        /// <summary>
        /// Holds the addresses passed to Initialize until the messaging service becomes available
        /// and they can be validated.
        /// </summary>
        private  List<string> _emailAddresses;
        /// <summary>
        /// Gets the first valid address from each validation response. It is never cleared, so
        /// repeated validations keep appending to it, including duplicates.
        /// </summary>
        List<string> _validEmailAddresses = new List<string>();
        private  string _selfEmailAddress;
        private  string _accessToken;
        private  Client _spacesClient;
        private  User _userInstance;
        /// <summary>
        /// Holds every conversation the service reports, each one subscribed for MessagesAdded when
        /// it is added.
        /// </summary>
        private List<Conversation> _conversations = new List<Conversation>();
        /// <summary>
        /// In the conversations-added handler the first conversation mapped for an address wins,
        /// while SendMessage assigns through the indexer and replaces any existing entry.
        /// </summary>
        private Dictionary<string, Conversation> _emailToConversationMap = new Dictionary<string, Conversation>();
        private ILogger logger = LoggingService.GetLogger(typeof(HehServer), "SoftConsole");
        /// <summary>
        /// Listeners are notified in the order they were added and are never removed. A listener
        /// added after a callback has fired does not receive that callback.
        /// </summary>
        public List<ISpacesEvents> m_listeners = new List<ISpacesEvents>();
        private MessagingService _messagingService;
        private UserConfiguration _userConfiguration;
        private ZangConfiguration _zangConfiguration;
        private ClientConfiguration _clientConfiguration;
        private ConversationRetrievalWatcher _conversationRetrievalWatcher = new ConversationRetrievalWatcher();
        /// <summary>
        /// One watcher is reused for every validation request. The ValidateEmailAddresses overloads
        /// keep a single handler subscribed to it.
        /// </summary>
        private AddressValidationWatcher addressValidationWatcher = new AddressValidationWatcher();

        /// <summary>
        /// The order matters. The token is stored before SetUserConfiguration, which hands it to
        /// the credential provider, and that configuration must exist before CreateClientInstance
        /// passes it to CreateUser. A null emailsToValidate makes ToList throw
        /// ArgumentNullException.
        /// </summary>
        public void Initialize(string accessToken,string selfEmail, string[] emailsToValidate)
        {
            logger.LogError("Galdevia Spaces", "Initialize called NEW DOMAIN");
            _selfEmailAddress = selfEmail;
            _accessToken = accessToken;
            _emailAddresses = emailsToValidate.ToList();
            SetUserConfiguration();
            CreateClientInstance();
        }

        /// <summary>
        /// Only stops the user. The client, the conversations and the event subscriptions stay in
        /// place.
        /// </summary>
        public void Deintialize()
        {
            logger.LogError("Galdevia Spaces", "Deinitialize called");
            // Until CreateUser succeeds, _userInstance is null and there is no user to stop.
            _userInstance?.Stop();
        }

        public void AddListener(ISpacesEvents evt)
        {
            m_listeners.Add(evt);
        }

        public List<string> ActiveConversationNames
        {
            // Keys are the other participants' addresses, one per conversation reported by the
            // messaging service or started by SendMessage.
            get { return _emailToConversationMap.Keys.ToList(); }
        }
        /// <summary>
        /// The setter replaces only the list. The address-to-conversation map keeps its entries.
        /// </summary>
        public List<Conversation> ActiveConversations
        {
            get { return _conversations; }
            set { _conversations = value; }
        }

        private void _messagingService_MessagingProviderConversationsAdded(object sender, MessagingProviderConversationsEventArgs e)
        {
            logger.LogError("Galdevia Spaces", "_messagingService_MessagingProviderConversationsAdded called.");
            try
            {
                foreach (var conversation in e.MessagingConversations)
                {
                    // Conversations are appended without a duplicate check, so a conversation
                    // reported twice is stored and subscribed twice.
                    _conversations.Add(conversation);
                    conversation.MessagesAdded += Con_MessagesAdded;
                    // The key is the first active participant whose address differs from our own.
                    // A conversation with no other participant, or with one already mapped, is not mapped.
                    var otherParticipant = conversation.ActiveParticipants.Find(x=>x.Address != _selfEmailAddress);
                    if (otherParticipant != null && !_emailToConversationMap.ContainsKey(otherParticipant.Address))
                        _emailToConversationMap.Add(otherParticipant.Address, conversation); 
                }
            }
            catch(Exception exp)
            {
                logger.LogError("Galdevia Spaces", "Exception in _messagingService_MessagingProviderConversationsAdded - "+exp.ToString());
            }
        }

        /// <summary>
        /// Listeners form the outer loop, so each listener gets every message in the batch; two
        /// listeners and three messages give six calls. For an incoming message, the address used
        /// is the first recipient that is not our own; if there is none the result is null and the
        /// message is skipped, as is an empty address.
        /// </summary>
        private void Con_MessagesAdded(object sender, MessageListEventArgs e)
        {
            logger.LogError("Galdevia Spaces", $"Event raise Con_MessagesAdded called. Message count {e.Messages.Count}");
            foreach (ISpacesEvents listener in m_listeners)
            {
                foreach (Galdevia.ClientServices.Message message in e.Messages)
                {
                    logger.LogError("Galdevia Spaces", $"Processing message {message.Body.ToString()}");
                    string messageSenderEmail = "";
                    if (message.IsFromMe == true)
                        messageSenderEmail = _selfEmailAddress;
                    else
                        messageSenderEmail = message.Recipients.Find(x=>x.Address != _selfEmailAddress)?.Address;
                    if (messageSenderEmail != null && messageSenderEmail != "")
                    {
                        logger.LogError("Galdevia Spaces", $"Message received from {messageSenderEmail}");
                        // Only the literal <p> and </p> tags are removed, so "<p>Hi</p>" arrives
                        // as "Hi" while any other markup passes through unchanged.
                        StringBuilder messageBody = new StringBuilder(message.Body);
                        messageBody.Replace("<p>","");
                        messageBody.Replace("</p>","");
                        // The received time is converted to local time and formatted with
                        // DateTime's default ToString, which follows the current culture.
                        listener.OnInstantMessageReceived(messageSenderEmail, messageBody.ToString(), message.ReceivedDate.ToLocalTime().ToString());
                        logger.LogError("Galdevia Spaces", $"OnInstantMessageReceived event raised");
                    }
                }
            }
        }

        private void CreateClientInstance()
        {
            logger.LogError("Galdevia Spaces", $"CreateClientInstance called");
            // The SDK configuration directory is a fixed path, created on first use.
            if (!Directory.Exists("C:\\CSKConfigDir"))
            {
                Directory.CreateDirectory("C:\\CSKConfigDir");
            }
            _clientConfiguration = new ClientConfiguration("C:\\CSKConfigDir");
            // A new GUID is generated each time a client is created, so every client instance
            // identifies itself differently.
            _clientConfiguration.UserAgentInstanceId = GenerateUserAgentInstanceId();
            SecurityPolicyConfiguration securityPolicyConfiguration = new SecurityPolicyConfiguration();
            // A failed TLS server identity check stops the connection instead of continuing, and
            // certificate revocation checking is required.
            securityPolicyConfiguration.ContinueOnTlsServerIdentityFailure = false;
            securityPolicyConfiguration.RevocationCheckPolicy = SecurityPolicy.REQUIRED;
            _clientConfiguration.SecurityPolicyConfiguration = securityPolicyConfiguration;

            MediaConfiguration mediaconfig = new MediaConfiguration();
            Galdevia.ClientServices.Media.VoIPConfigurationAudio audio_conf = new Galdevia.ClientServices.Media.VoIPConfigurationAudio();
            Galdevia.ClientServices.Media.VoIPConfigurationVideo video_conf = new Galdevia.ClientServices.Media.VoIPConfigurationVideo();
            mediaconfig.VoIPAudioConfig = audio_conf;
            mediaconfig.VoIPVideoConfig = video_conf;

            // Any user left from an earlier client is removed from that client before a new one is created.
            if (_userInstance != null)
            {
                _spacesClient.RemoveUser(_userInstance, true);
            }
            // Dispatcher.CurrentDispatcher is the dispatcher of the thread that calls Initialize,
            // and one is created if that thread has none.
            _spacesClient = new Client(_clientConfiguration,Dispatcher.CurrentDispatcher);
            // User creation completes asynchronously. The messaging handlers are attached only
            // after it succeeds; on failure listeners are told initialization failed.
            _spacesClient.CreateUser(_userConfiguration, (userCreated, userEx) => {
                    if (userEx != null)
                    {
                        logger.LogError("Galdevia Spaces", $"user creation Failed");
                        foreach (ISpacesEvents listener in m_listeners)
                        {
                            // On failure the exception's HResult is passed as the listener's
                            // status code.
                            listener.OnInitializationComplete(false, userEx.HResult);
                        }
                        return;
                    }

                    logger.LogError("Galdevia Spaces", $"User creation successful.");
                    _userInstance = userCreated;
                    // The user is started before the messaging handlers are attached.
                    _userInstance.Start();
                    _messagingService = _userInstance.MessagingService;
                    _messagingService.MessagingServiceUnavailable += _messagingService_MessagingServiceUnavailable;
                    _messagingService.MessagingServiceAvailable += _messagingService_MessagingServiceAvailable;
                    _messagingService.MessagingProviderConversationsAdded += _messagingService_MessagingProviderConversationsAdded;
                    logger.LogError("Galdevia Spaces", $"user creation successful. exit");
                });
            logger.LogError("Galdevia Spaces", $"CreateClientInstance Exist");
        }

        private void CreateUserHandler(User user, UserCreatedException error)
        {
            logger.LogError("Galdevia Spaces", $"CreateUserHandler called");
        }

        /// <summary>
        /// This runs on each availability event, so addresses are validated again every time the
        /// service comes back. Initialization completion is reported later by the validation
        /// callback, or immediately when there is nothing to validate.
        /// </summary>
        private void _messagingService_MessagingServiceAvailable(object sender, EventArgs e)
        {
            logger.LogError("Galdevia Spaces", $"_messagingService_MessagingServiceAvailable called");

            if (_emailAddresses.Count > 0)
                ValidateEmailAddresses(_emailAddresses);
            else
            {
                logger.LogError("Galdevia Spaces", $"No email address found to validate.");
                foreach (ISpacesEvents listener in m_listeners)
                {
                    listener.OnInitializationComplete(true, 0);
                }
            }
        }

        /// <summary>
        /// Each change notification reports success to every listener, so a watcher that raises
        /// this more than once produces more than one OnInitializationComplete.
        /// </summary>
        private void AddressValidationWatcher_DataRetrievalCollectionChanged(object sender, DataCollectionChangedEventArgs<AddressValidationResponse> e)
        {
            logger.LogError("Galdevia Spaces", $"AddressValidationWatcher_DataRetrievalCollectionChanged called");

            foreach (var i in  e.ChangedItems)
            {
                // A response with no valid address adds nothing; only index 0 of each response's
                // valid list is kept.
                if (i.ValidAddresses.Count > 0)
                    _validEmailAddresses.Add(i.ValidAddresses[0]);
            }
            logger.LogError("Galdevia Spaces", $"Total {_validEmailAddresses.Count} valid emails.");

            foreach (ISpacesEvents listener in m_listeners)
            {
                listener.OnInitializationComplete(true, 0);
            }
        }

        /// <summary>
        /// Forwards the outage to every listener. Unlike the available path, nothing is revalidated
        /// here.
        /// </summary>
        void _messagingService_MessagingServiceUnavailable(object sender, EventArgs e)
        {
            logger.LogError("Galdevia Spaces", $"_messagingService_MessagingServiceUnavailable called");
            foreach (ISpacesEvents listener in m_listeners)
            {
                listener.OnMessagingServiceUnavailable();
            }
        }

        /// <summary>
        /// Reads _accessToken, so it must run after that field is assigned in Initialize.
        /// </summary>
        private  void SetUserConfiguration()
        {
            _userConfiguration = new UserConfiguration();
            _zangConfiguration = new ZangConfiguration();
            _zangConfiguration.Enabled = true;
            _zangConfiguration.Secret = "YOUR_CLIENT_SECRET";
            _zangConfiguration.ClientId = "YOUR_CLIENT_ID";
            _zangConfiguration.Scope = "email+profile+spaces";
            _zangConfiguration.RedirectUri = "http://localhost";
            _zangConfiguration.AuthorizationServerInfo = new ServerInfo("https://accounts.avayacloud.com", 443, true);
            // Authentication methods are listed in preference order, with AUTO first and
            // OFFER_CODE as the alternative.
            _zangConfiguration.AuthenticationMethodPreferences = new AuthenticationMethod[]{ AuthenticationMethod.AUTO, AuthenticationMethod.OFFER_CODE };
            _zangConfiguration.CredentialProvider = new SpacesCredentialProvider(_accessToken);
            _zangConfiguration.SpacesServerInfo = new ServerInfo("https://spacesapis.avayacloud.com", 443, true);
            _userConfiguration.ZangConfiguration = _zangConfiguration;
        }

        private static string GenerateUserAgentInstanceId()
        {
            return System.Guid.NewGuid().ToString();
        }

        /// <summary>
        /// _messagingService is set only after user creation succeeds, so calling this earlier
        /// throws NullReferenceException when a new conversation is needed.
        /// </summary>
        public void SendMessage(string email,string msgText)
        {
            logger.LogError("Galdevia Spaces", "Galdevia Spaces: sending message called");
            Conversation conv = null;
            // The lookup uses the dictionary's default comparer, so it is case-sensitive, unlike
            // IsEmailAddressValid.
            if (_emailToConversationMap.Keys.Contains(email))
            {
                conv = _emailToConversationMap[email];
            }
            if (conv == null)
            {
                logger.LogError("Galdevia Spaces", "Creating new conversation");
                // A conversation created here is mapped at once, so later messages to this address
                // reuse it. It is tracked when the service reports it through the ConversationsAdded event.
                conv = _messagingService.CreateConversation(MessagingProviderType.ZANG);
                _emailToConversationMap[email] = conv;
                // Errors from adding the participant are ignored. The message below is created
                // without waiting for Start to finish.
                conv.AddParticipantAddresses(new List<string>() { email }, (sender, list, exception) => { });
                conv.Start((exception) =>
                {
                    if (exception != null)
                    {
                        logger.LogError("Galdevia Spaces", exception.ToString());
                    }
                });
            }
            logger.LogError("Galdevia Spaces", "Creating new message");
            var message = conv.CreateMessage();
            // Any error from setting the body is discarded and the send goes ahead.
            message.SetBodyAndReportTyping(msgText, (exception) => { });
            message.Send((exception) =>
            {
                if (exception != null)
                {
                    logger.LogError("Galdevia Spaces", "Exception while sending message." + exception.ToString());
                }
            });
            // Send reports failure only through its callback, so this entry does not confirm
            // delivery.
            logger.LogError("Galdevia Spaces", "Message sent");
        }

        public  void ValidateEmailAddresses(string[] emails)
        {
            // Removing the handler before adding it keeps exactly one subscription no matter how
            // often validation runs.
            addressValidationWatcher.DataRetrievalCollectionChanged -= AddressValidationWatcher_DataRetrievalCollectionChanged;
            addressValidationWatcher.DataRetrievalCollectionChanged += AddressValidationWatcher_DataRetrievalCollectionChanged;
            // A null or empty array is ignored silently, and no completion is reported to
            // listeners.
            if (emails != null && emails.Length > 0)
                _messagingService.ValidateAddresses(addressValidationWatcher, emails.ToList());
        }

        public void ValidateEmailAddresses(List<string> emails)
        {
            addressValidationWatcher.DataRetrievalCollectionChanged -= AddressValidationWatcher_DataRetrievalCollectionChanged;
            addressValidationWatcher.DataRetrievalCollectionChanged += AddressValidationWatcher_DataRetrievalCollectionChanged;
            // As with the array overload, nothing is sent and no listener is notified when the
            // list is null or empty.
            if (emails != null && emails.Count > 0)
            {
                logger.LogError("Galdevia Spaces", $"Validating emails. Total - {emails.Count}");
                _messagingService.ValidateAddresses(addressValidationWatcher, emails);
            }
        }

        public bool IsEmailAddressValid(string email)
        {
            // The match uses the invariant culture and ignores case, so two addresses that differ
            // only in letter case count as the same.
            return _validEmailAddresses.Contains(email, StringComparer.InvariantCultureIgnoreCase);
        }
    }
}
