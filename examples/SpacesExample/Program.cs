/*
 * Drives two CSDKSpacesAdapter instances from a console program, each reporting to its own Printer
 * listener. Main initializes both, validates one address on the first adapter, sends one message
 * from the first to the second and deinitializes both, waiting after each step for the expected
 * callback counts. Waiting is done by Pump, which runs a WPF dispatcher loop on this thread so
 * that callbacks posted to it are delivered, polling the condition every 10 ms and giving up after
 * 10 seconds.
 */
using System;
using System.Windows.Threading;
using DesktopIntegration.ASCOM;
using ServerConnector;

namespace SpacesExample
{
    class Printer : ISpacesEvents
    {
        readonly string name;
        /// <summary>
        /// Counters that Main's wait conditions read; each callback increments its own counter
        /// before printing.
        /// </summary>
        public int Completions, Received, Unavailable;
        public Printer(string name) { this.name = name; }
        public void OnInstantMessageReceived(string sender, string message, string date) { Received++; Console.WriteLine("{0}: OnInstantMessageReceived({1}, {2}, {3})", name, sender, message, date); }
        public void OnInitializationComplete(bool success, int code) { Completions++; Console.WriteLine("{0}: OnInitializationComplete({1}, {2})", name, success, code); }
        public void OnMessagingServiceUnavailable() { Unavailable++; Console.WriteLine("{0}: OnMessagingServiceUnavailable()", name); }
    }

    class Program
    {
        /// <summary>
        /// PushFrame blocks until the timer clears frame.Continue; on timeout nothing is reported,
        /// and Main moves on to its next step regardless.
        /// </summary>
        static void Pump(Func<bool> done)
        {
            var frame = new DispatcherFrame();
            var timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(10) };
            DateTime deadline = DateTime.Now.AddSeconds(10);
            timer.Tick += (s, e) => { if (done() || DateTime.Now > deadline) { timer.Stop(); frame.Continue = false; } };
            timer.Start();
            Dispatcher.PushFrame(frame);
        }

        static void Main()
        {
            var alice = new CSDKSpacesAdapter();
            var bob = new CSDKSpacesAdapter();
            var alicePrinter = new Printer("alice");
            var bobPrinter = new Printer("bob");
            alice.AddListener(alicePrinter);
            bob.AddListener(bobPrinter);
            alice.Initialize("alice@example.com", "alice@example.com", new string[0]);
            bob.Initialize("bob@example.com", "bob@example.com", new string[0]);
            Pump(() => alicePrinter.Completions == 1 && bobPrinter.Completions == 1);
            alice.ValidateEmailAddresses(new[] { "bob@example.com" });
            // Waits for a second OnInitializationComplete on the first listener, the callback this
            // program expects once validation finishes.
            Pump(() => alicePrinter.Completions == 2);
            Console.WriteLine("alice: IsEmailAddressValid(bob@example.com) = " + alice.IsEmailAddressValid("bob@example.com"));
            alice.SendMessage("bob@example.com", "Hello Bob");
            // Waits until the second listener has counted one received message.
            Pump(() => bobPrinter.Received == 1);
            alice.Deintialize();
            bob.Deintialize();
            Pump(() => alicePrinter.Unavailable == 1 && bobPrinter.Unavailable == 1);
        }
    }
}
