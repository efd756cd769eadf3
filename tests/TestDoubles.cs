// Test doubles: a RecordingNotification that records every INotification callback, and a TestAdapter.
using System.Collections.Generic;
using System.Linq;
using AdapterExample;
using DesktopIntegration.Adapter;

namespace Galdevia.Tests
{
    /// <summary>The example client's notification, recording each callback; safe to call from any thread.</summary>
    public class RecordingNotification : PrintingNotification
    {
        readonly List<string> calls = new List<string>();

        public RecordingNotification(string sessionId)
            : base(sessionId, new ClientConfig { applicationID = "Galdevia Tests", appVersion = "1.0" })
        {
            Output = text => { lock (calls) calls.Add(text); };
        }

        /// <summary>A copy of the calls recorded so far, in order.</summary>
        public List<string> Calls
        {
            get { lock (calls) return calls.ToList(); }
        }
    }

    public class TestAdapter : IAdapter
    {
        public bool IsUserLoggedIn { get; set; } = true;
        public string MonitorId { get; set; } = "1";
        public void StopHeartbeatTimer() { }
    }
}
