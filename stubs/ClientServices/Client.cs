// Stand-in for the outside client SDK (Galdevia.ClientServices): the client, its users and the
// in-process message hub they share. It contacts no server; the access token a user signs in
// with is taken as the user's address, and every callback and event is posted through the
// Dispatcher the Client was given.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Threading;

namespace Galdevia.ClientServices
{
    public class Client
    {
        private readonly ClientConfiguration configuration;
        private readonly Dispatcher dispatcher;

        public Client(ClientConfiguration configuration, Dispatcher dispatcher)
        {
            this.configuration = configuration;
            this.dispatcher = dispatcher;
        }

        public void CreateUser(UserConfiguration userConfiguration, Action<User, UserCreatedException> completionHandler)
        {
            ZangConfiguration zang = userConfiguration.ZangConfiguration;
            string address = zang == null || zang.CredentialProvider == null ? null : zang.CredentialProvider.AccessToken;
            User user = null;
            UserCreatedException error = null;
            if (MessageHub.IsAddress(address))
                user = new User(address, this);
            else
                error = new UserCreatedException("The access token names no user address.");
            Post(() => completionHandler(user, error));
        }

        public void RemoveUser(User user, bool force)
        {
            MessageHub.SignOut(user);
        }

        internal void Post(Action action)
        {
            dispatcher.BeginInvoke(DispatcherPriority.Normal, action);
        }
    }

    public class User
    {
        internal User(string address, Client client)
        {
            Address = address;
            Client = client;
            MessagingService = new MessagingService(this);
        }

        internal string Address { get; private set; }
        internal Client Client { get; private set; }
        public MessagingService MessagingService { get; private set; }

        public void Start()
        {
            MessageHub.SignIn(this);
            MessagingService.RaiseAvailability(true);
        }

        public void Stop()
        {
            MessageHub.SignOut(this);
            MessagingService.RaiseAvailability(false);
        }
    }

    /// <summary>The users signed in in this process, by address.</summary>
    internal static class MessageHub
    {
        private static readonly Regex AddressForm = new Regex(@"^[^@\s]+@[^@\s.]+(\.[^@\s.]+)+$");
        private static readonly Dictionary<string, User> users = new Dictionary<string, User>(StringComparer.OrdinalIgnoreCase);
        private static int lastConversationId;

        public static bool IsAddress(string address)
        {
            return address != null && AddressForm.IsMatch(address);
        }

        public static void SignIn(User user)
        {
            lock (users) users[user.Address] = user;
        }

        public static void SignOut(User user)
        {
            lock (users)
            {
                User current;
                if (users.TryGetValue(user.Address, out current) && current == user)
                    users.Remove(user.Address);
            }
        }

        public static User Find(string address)
        {
            User user;
            lock (users) return users.TryGetValue(address, out user) ? user : null;
        }

        public static int NextConversationId()
        {
            lock (users) return ++lastConversationId;
        }
    }
}
