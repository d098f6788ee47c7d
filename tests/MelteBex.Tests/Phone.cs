/*
 * Starts the app in-process, pointed at a local garage server and SMTP server. Console output and
 * alerts are captured so tests can assert on them. The static constructor runs once before any
 * member is used, so the variables, redirection and servers are in place before the first activity
 * is created. Start saves a given account state and then creates the activity, so the app picks
 * its first page from that state. The helpers walk the shown page's views and poll for
 * asynchronous results.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using MelteBex.Droid;
using MelteBex.Models;
using MelteBex.Stubs;
using MelteBex.Views;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelteBex.Tests
{
    // Starts the app as the device does, against both server stand-ins on 127.0.0.1, and works its controls.
    public static class Phone
    {
        /// <summary>
        /// Alerts can arrive while a test is polling, so every access locks the list.
        /// </summary>
        public static readonly List<AlertArguments> Alerts = new List<AlertArguments>();
        static readonly StringWriter printed = new StringWriter();
        /// <summary>
        /// Writes go through a synchronized wrapper because the servers and the app can write to
        /// the console from other threads.
        /// </summary>
        static readonly TextWriter console = TextWriter.Synchronized(printed);

        static Phone()
        {
            // A fresh temporary folder per run, so anything kept under the XDG data folder starts
            // empty.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory("MelteBex.Tests").FullName);
            // These point the app at the garage server started below on port 58080 and the mail
            // server on 58025.
            Environment.SetEnvironmentVariable("MELTEBEX_BASE_ADDRESS", "http://127.0.0.1:58080");
            Environment.SetEnvironmentVariable("MELTEBEX_HOST", "127.0.0.1:58080");
            Environment.SetEnvironmentVariable("MELTEBEX_SMTP_SERVER", "127.0.0.1");
            Environment.SetEnvironmentVariable("MELTEBEX_SMTP_PORT", "58025");
            // Redirected before the servers start so that their messages, such as opened garages,
            // land in Printed.
            Console.SetOut(console);
            GarageServer.Start("http://127.0.0.1:58080");
            MailServer.Start(58025);
            MessagingCenter.Subscribe<Page, AlertArguments>(Alerts, Page.AlertSignalName, (page, alert) =>
            {
                lock (Alerts)
                    Alerts.Add(alert);
            });
        }

        public static Page Shown => Application.Current.MainPage;

        /// <summary>
        /// Holds everything written since Phone first ran and is never cleared, so a Contains check
        /// can also match output of an earlier test.
        /// </summary>
        public static string Printed
        {
            get
            {
                lock (console)
                    return printed.ToString();
            }
        }

        /// <summary>
        /// Each setter is awaited so that the account is saved before the activity is created and
        /// chooses the first page from it.
        /// </summary>
        public static void Start(string apiKey = null, string email = null, string password = null, bool savePassword = false)
        {
            UserInfo.Reset().Wait();
            UserInfo.Get().SetApiKey(apiKey).Wait();
            UserInfo.Get().SetEmail(email).Wait();
            UserInfo.Get().SetPassword(password).Wait();
            UserInfo.Get().SetSavePassword(savePassword).Wait();
            lock (Alerts)
                Alerts.Clear();
            new MainActivity().PerformCreate(null);
        }

        /// <summary>
        /// savePassword is true so that the login page is prefilled and Continue can be tapped at
        /// once.
        /// </summary>
        public static void LogIn(string apiKey)
        {
            Start(apiKey, "mieter@example.org", "geheim", savePassword: true);
            Tap(TextResources.Continue);
            Until(() => Shown is GarageListPage);
        }

        /// <summary>
        /// Walks depth-first, parent before children, into StackLayouts and ListView row views
        /// only. For example, a layout holding a label and a two-row list yields the layout, the
        /// label, the list, then each row's views.
        /// </summary>
        public static IEnumerable<View> Views(View view)
        {
            var children = view is StackLayout layout ? layout.Children
                : view is ListView list ? list.TemplatedItems.Select(cell => cell.View) : Enumerable.Empty<View>();
            return new[] { view }.Concat(children.SelectMany(Views));
        }

        /// <summary>
        /// The cast throws if the shown page is not a ContentPage.
        /// </summary>
        public static IEnumerable<T> All<T>() where T : View => Views(((ContentPage)Shown).Content).OfType<T>();

        /// <summary>
        /// Throws unless exactly one entry has this placeholder.
        /// </summary>
        public static Entry Entry(string placeholder) => All<Entry>().Single(entry => entry.Placeholder == placeholder);

        public static Button Button(string text) => All<Button>().First(button => button.Text == text);

        public static void Tap(string text) => Button(text).SendClicked();

        /// <summary>
        /// Checks every 50 ms until the condition holds or the time is up. It then asserts once
        /// more, so a condition that turns true at the deadline still passes.
        /// </summary>
        public static void Until(Func<bool> condition, int seconds = 10)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
                Thread.Sleep(50);
            Assert.True(condition());
        }

        /// <summary>
        /// The message is matched with Contains, so an empty message accepts any alert with that
        /// title.
        /// </summary>
        public static void UntilAlert(string title, string message)
        {
            Until(() =>
            {
                lock (Alerts)
                    return Alerts.Any(alert => alert.Title == title && alert.Message.Contains(message));
            });
        }
    }
}
