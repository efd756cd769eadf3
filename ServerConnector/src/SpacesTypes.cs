using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Galdevia.ClientServices;
using DesktopIntegration.ASCOM;

namespace ServerConnector
{
    /// <summary>The COM interface of CSDKSpacesAdapter.</summary>
    [Guid("5B0C3E7A-2F4D-4C69-9A1E-7D3B8F6A2C41")]
    [ComVisible(true)]
    public interface ISpacesAdapter
    {
        void Initialize(string accessToken, string selfEmail, string[] emailsToValidate);
        void Deintialize();
        void AddListener(ISpacesEvents evt);
        List<string> ActiveConversationNames { get; }
        List<Conversation> ActiveConversations { get; set; }
        void SendMessage(string email, string msgText);
        void ValidateEmailAddresses(string[] emails);
        bool IsEmailAddressValid(string email);
    }

    /// <summary>Hands the access token given to Initialize to the client SDK.</summary>
    public class SpacesCredentialProvider : ICredentialProvider
    {
        public SpacesCredentialProvider(string accessToken) { AccessToken = accessToken; }
        public string AccessToken { get; private set; }
    }
}

namespace DesktopIntegration.ASCOM
{
    /// <summary>The callbacks of ISpacesAdapter, implemented by the COM caller.</summary>
    [Guid("9E4A1D62-83C7-4B0F-A5D2-1C6E0B7F3A98")]
    [ComVisible(true)]
    public interface ISpacesEvents
    {
        void OnInstantMessageReceived(string senderEmail, string message, string receivedDate);
        void OnInitializationComplete(bool success, int errorCode);
        void OnMessagingServiceUnavailable();
    }

    /// <summary>The COM server that hosts the adapters; its type names their log lines.</summary>
    public class HehServer
    {
    }
}
