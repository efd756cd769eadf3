// Stand-in for the outside client SDK (Galdevia.ClientServices): messaging through the in-process
// message hub. A conversation has one view per signed-in participant; a sent message is added to
// every participant's view, and a participant without a view gets one, reported through
// MessagingProviderConversationsAdded.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galdevia.ClientServices
{
    public enum MessagingProviderType { ZANG }

    public class MessagingService
    {
        private readonly User user;
        private readonly List<Conversation> conversations = new List<Conversation>();

        internal MessagingService(User user) { this.user = user; }

        public event EventHandler MessagingServiceAvailable;
        public event EventHandler MessagingServiceUnavailable;
        public event EventHandler<MessagingProviderConversationsEventArgs> MessagingProviderConversationsAdded;

        public Conversation CreateConversation(MessagingProviderType providerType)
        {
            return new Conversation(user, MessageHub.NextConversationId(), new List<string> { user.Address });
        }

        /// <summary>An address is valid when it has an address's form and its user has signed in.</summary>
        public void ValidateAddresses(AddressValidationWatcher watcher, List<string> addresses)
        {
            var responses = addresses.Select(a => new AddressValidationResponse(
                MessageHub.IsAddress(a) && MessageHub.Find(a) != null ? new List<string> { a } : new List<string>())).ToList();
            user.Client.Post(() => watcher.Raise(new DataCollectionChangedEventArgs<AddressValidationResponse>(responses)));
        }

        internal void RaiseAvailability(bool available)
        {
            user.Client.Post(() =>
            {
                EventHandler handler = available ? MessagingServiceAvailable : MessagingServiceUnavailable;
                if (handler != null) handler(this, EventArgs.Empty);
            });
        }

        internal void Report(Conversation conversation)
        {
            conversations.Add(conversation);
            user.Client.Post(() =>
            {
                var handler = MessagingProviderConversationsAdded;
                if (handler != null) handler(this, new MessagingProviderConversationsEventArgs(new List<Conversation> { conversation }));
            });
        }

        /// <summary>This user's view of a conversation, created and reported if there is none yet.</summary>
        internal Conversation ViewOf(Conversation conversation)
        {
            Conversation view = conversations.Find(c => c.Id == conversation.Id);
            if (view == null)
            {
                view = new Conversation(user, conversation.Id, conversation.ActiveParticipants.Select(p => p.Address).ToList());
                Report(view);
            }
            return view;
        }
    }

    public class Participant
    {
        internal Participant(string address) { Address = address; }
        public string Address { get; private set; }
    }

    public class Conversation
    {
        private readonly User user;

        internal Conversation(User user, int id, List<string> addresses)
        {
            this.user = user;
            Id = id;
            ActiveParticipants = addresses.Select(a => new Participant(a)).ToList();
        }

        internal int Id { get; private set; }
        public List<Participant> ActiveParticipants { get; private set; }
        public event EventHandler<MessageListEventArgs> MessagesAdded;

        public void AddParticipantAddresses(List<string> addresses, Action<Conversation, List<Participant>, Exception> completionHandler)
        {
            var added = new List<Participant>();
            foreach (string address in addresses)
            {
                if (!ActiveParticipants.Exists(p => string.Equals(p.Address, address, StringComparison.OrdinalIgnoreCase)))
                    added.Add(new Participant(address));
            }
            ActiveParticipants.AddRange(added);
            user.Client.Post(() => completionHandler(this, added, null));
        }

        public void Start(Action<Exception> completionHandler)
        {
            user.MessagingService.Report(this);
            user.Client.Post(() => completionHandler(null));
        }

        internal void Post(Action action)
        {
            user.Client.Post(action);
        }

        public Message CreateMessage()
        {
            return new Message(this);
        }

        /// <summary>Adds the message to the view of every participant who is signed in.</summary>
        internal void Deliver(string body)
        {
            DateTime date = DateTime.UtcNow;
            var recipients = ActiveParticipants.ToList();
            foreach (Participant participant in recipients)
            {
                User member = string.Equals(participant.Address, user.Address, StringComparison.OrdinalIgnoreCase) ? user : MessageHub.Find(participant.Address);
                if (member == null)
                    continue;
                Conversation view = member == user ? this : member.MessagingService.ViewOf(this);
                var message = new Message(view, body, member == user, recipients, date);
                member.Client.Post(() =>
                {
                    var handler = view.MessagesAdded;
                    if (handler != null) handler(view, new MessageListEventArgs(new List<Message> { message }));
                });
            }
        }
    }

    public class Message
    {
        private readonly Conversation conversation;

        internal Message(Conversation conversation) { this.conversation = conversation; IsFromMe = true; }

        internal Message(Conversation conversation, string body, bool isFromMe, List<Participant> recipients, DateTime receivedDate)
        {
            this.conversation = conversation;
            Body = body;
            IsFromMe = isFromMe;
            Recipients = recipients;
            ReceivedDate = receivedDate;
        }

        public string Body { get; private set; }
        public bool IsFromMe { get; private set; }
        /// <summary>The conversation's participants when the message was sent, the sender included.</summary>
        public List<Participant> Recipients { get; private set; }
        public DateTime ReceivedDate { get; private set; }

        public void SetBodyAndReportTyping(string body, Action<Exception> completionHandler)
        {
            Body = body;
            conversation.Post(() => completionHandler(null));
        }

        public void Send(Action<Exception> completionHandler)
        {
            conversation.Deliver(Body);
            conversation.Post(() => completionHandler(null));
        }
    }

    public class MessageListEventArgs : EventArgs
    {
        internal MessageListEventArgs(List<Message> messages) { Messages = messages; }
        public List<Message> Messages { get; private set; }
    }

    public class MessagingProviderConversationsEventArgs : EventArgs
    {
        internal MessagingProviderConversationsEventArgs(List<Conversation> conversations) { MessagingConversations = conversations; }
        public List<Conversation> MessagingConversations { get; private set; }
    }

    public class AddressValidationResponse
    {
        internal AddressValidationResponse(List<string> validAddresses) { ValidAddresses = validAddresses; }
        public List<string> ValidAddresses { get; private set; }
    }

    public class DataCollectionChangedEventArgs<T> : EventArgs
    {
        internal DataCollectionChangedEventArgs(List<T> changedItems) { ChangedItems = changedItems; }
        public List<T> ChangedItems { get; private set; }
    }

    public class AddressValidationWatcher
    {
        public event EventHandler<DataCollectionChangedEventArgs<AddressValidationResponse>> DataRetrievalCollectionChanged;

        internal void Raise(DataCollectionChangedEventArgs<AddressValidationResponse> e)
        {
            var handler = DataRetrievalCollectionChanged;
            if (handler != null) handler(this, e);
        }
    }

    public class ConversationRetrievalWatcher { }
}
