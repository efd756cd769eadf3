namespace DesktopIntegration.Adapter
{
    /// <summary>
    /// This enum represents the different failures that can occur in calling the WebSocket.
    /// </summary>
    public enum WebSocketServiceExceptionType
    {
        /// <summary>
        /// The numeric values are fixed explicitly, so new kinds should take new numbers and
        /// existing ones should keep theirs.
        /// </summary>
        Unknown = 0,
        InvalidHandshakeResponse = 1,
        NetworkFailure = 2,
        ServerNotReachable = 3,
        UnsupportedProtocol = 4,
        UnsupportedScheme = 5,
        SSLNotSupported = 6,
        HandshakeNotComplete = 7,
        ErrorWritingDataToStream = 8,
        ErrorReadingDataFromStream = 9,
        IncorrectURL = 10,
        UnableToConnect = 11,
        EndOfStreamException = 12,
        SpecificIOException10054 = 13,
        SSLAuthenticationFailure = 14

        };


}
