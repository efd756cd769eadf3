// Stand-in for the outside client SDK (Galdevia.ClientServices): the configuration types the
// ServerConnector adapter sets. The stand-in keeps these values but contacts no server.
using System;

namespace Galdevia.ClientServices
{
    public class ClientConfiguration
    {
        public ClientConfiguration(string dataDirectory) { DataDirectory = dataDirectory; }
        public string DataDirectory { get; private set; }
        public string UserAgentInstanceId { get; set; }
        public SecurityPolicyConfiguration SecurityPolicyConfiguration { get; set; }
    }

    public enum SecurityPolicy { DISABLED, BEST_EFFORT, REQUIRED }

    public class SecurityPolicyConfiguration
    {
        public bool ContinueOnTlsServerIdentityFailure { get; set; }
        public SecurityPolicy RevocationCheckPolicy { get; set; }
    }

    public class ServerInfo
    {
        public ServerInfo(string url, int port, bool secure) { Url = url; Port = port; Secure = secure; }
        public string Url { get; private set; }
        public int Port { get; private set; }
        public bool Secure { get; private set; }
    }

    public enum AuthenticationMethod { AUTO, OFFER_CODE }

    /// <summary>Supplies the access token a user signs in with.</summary>
    public interface ICredentialProvider
    {
        string AccessToken { get; }
    }

    public class ZangConfiguration
    {
        public bool Enabled { get; set; }
        public string Secret { get; set; }
        public string ClientId { get; set; }
        public string Scope { get; set; }
        public string RedirectUri { get; set; }
        public ServerInfo AuthorizationServerInfo { get; set; }
        public ServerInfo SpacesServerInfo { get; set; }
        public AuthenticationMethod[] AuthenticationMethodPreferences { get; set; }
        public ICredentialProvider CredentialProvider { get; set; }
    }

    public class UserConfiguration
    {
        public ZangConfiguration ZangConfiguration { get; set; }
    }

    public class UserCreatedException : Exception
    {
        public UserCreatedException(string message) : base(message) { }
    }
}

namespace Galdevia.ClientServices.Media
{
    public class VoIPConfigurationAudio { }

    public class VoIPConfigurationVideo { }

    public class MediaConfiguration
    {
        public VoIPConfigurationAudio VoIPAudioConfig { get; set; }
        public VoIPConfigurationVideo VoIPVideoConfig { get; set; }
    }
}
