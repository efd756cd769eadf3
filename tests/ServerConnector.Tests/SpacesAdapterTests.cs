/*
 * Tests CSDKSpacesAdapter sign-in, failed sign-in, messaging between two adapters and address
 * validation, with a Recorder as the listener. Callbacks arrive through the WPF dispatcher, so
 * Pump runs a nested dispatcher frame until a condition holds or 5 s pass. Each test adds the
 * listener, calls Initialize, pumps until the expected callback, asserts and calls Deintialize at
 * the end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;
using DesktopIntegration.ASCOM;
using NUnit.Framework;
using ServerConnector;

namespace ServerConnector.Tests
{
    public class SpacesAdapterTests
    {
        class Recorder : ISpacesEvents
        {
            /// <summary>
            /// Split by the success flag of OnInitializationComplete. Address validation reports
            /// through the same callback, so it also raises Completions.
            /// </summary>
            public int Completions, Failures;
            public List<string> Received = new List<string>();
            public void OnInstantMessageReceived(string sender, string message, string date) { Received.Add(sender + ": " + message); }
            public void OnInitializationComplete(bool success, int code) { if (success) Completions++; else Failures++; }
            public void OnMessagingServiceUnavailable() { }
        }

        /// <summary>
        /// A 10 ms timer checks the condition inside the frame that PushFrame blocks on, and
        /// clearing Continue returns control. A timeout doesn't fail here, so callers assert
        /// afterwards.
        /// </summary>
        static void Pump(Func<bool> done)
        {
            var frame = new DispatcherFrame();
            var timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(10) };
            DateTime deadline = DateTime.Now.AddSeconds(5);
            timer.Tick += (s, e) => { if (done() || DateTime.Now > deadline) { timer.Stop(); frame.Continue = false; } };
            timer.Start();
            Dispatcher.PushFrame(frame);
        }

        static CSDKSpacesAdapter SignIn(string address, Recorder recorder)
        {
            var adapter = new CSDKSpacesAdapter();
            adapter.AddListener(recorder);
            // The address goes in as both of the first two arguments, with no further entries.
            adapter.Initialize(address, address, new string[0]);
            // Waits for exactly one successful completion, so later validation completions are
            // counted from 1.
            Pump(() => recorder.Completions == 1);
            return adapter;
        }

        [Test]
        public void SignInCompletesWithOnInitializationComplete()
        {
            var recorder = new Recorder();
            var adapter = SignIn("carol@example.com", recorder);
            Assert.AreEqual(1, recorder.Completions);
            adapter.Deintialize();
        }

        [Test]
        public void RejectedAccessTokenReportsFailureAndDeinitializes()
        {
            var recorder = new Recorder();
            var adapter = new CSDKSpacesAdapter();
            adapter.AddListener(recorder);
            // A first argument that isn't an address is expected to be rejected and show up as a
            // single failure.
            adapter.Initialize("not-an-address", "frank@example.com", new string[0]);
            Pump(() => recorder.Failures == 1);
            Assert.AreEqual(1, recorder.Failures);
            Assert.DoesNotThrow(adapter.Deintialize);
        }

        [Test]
        public void SentMessageReachesTheOtherAdaptersListener()
        {
            var alice = SignIn("alice@example.com", new Recorder());
            var bobRecorder = new Recorder();
            var bob = SignIn("bob@example.com", bobRecorder);
            alice.SendMessage("bob@example.com", "Hello Bob");
            alice.SendMessage("bob@example.com", "Still there?");
            Pump(() => bobRecorder.Received.Count == 2);
            CollectionAssert.AreEqual(new[] { "alice@example.com: Hello Bob", "alice@example.com: Still there?" }, bobRecorder.Received);
            // Two messages from the same sender leave bob with one active conversation.
            Assert.AreEqual(1, bob.ActiveConversations.Count);
            alice.Deintialize();
            bob.Deintialize();
        }

        [Test]
        public void IsEmailAddressValidForValidatedAndUnknownAddress()
        {
            var recorder = new Recorder();
            var dave = SignIn("dave@example.com", recorder);
            var erin = SignIn("erin@example.com", new Recorder());
            dave.ValidateEmailAddresses(new[] { "erin@example.com", "nobody@example.com" });
            // Waiting for a second completion means the validation has reported back after the
            // sign-in.
            Pump(() => recorder.Completions == 2);
            Assert.IsTrue(dave.IsEmailAddressValid("erin@example.com"));
            Assert.IsFalse(dave.IsEmailAddressValid("nobody@example.com"));
            dave.Deintialize();
            erin.Deintialize();
        }
    }
}
