// Stand-in for Xamarin.Forms (not served here): the application, its pages and their alerts. The platform
// (stubs/Android) shows the pages and alerts that these hand to it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Forms
{
    /// <summary>
    /// Routes page alerts through MessagingCenter, under the alert signal name, to subscribers such
    /// as the platform.
    /// </summary>
    public class Application : BindableObject
    {
        Page _mainPage;

        public Application()
        {
            Current = this;
        }

        public static Application Current { get; set; }

        public Page MainPage
        {
            get { return _mainPage; }
            set
            {
                _mainPage = value;
                OnPropertyChanged();
            }
        }
    }

    public class Page : VisualElement
    {
        public const string AlertSignalName = "Xamarin.SendAlert";

        /// <summary>
        /// Returns a completed task at once, whereas Xamarin.Forms completes it only when the alert
        /// is dismissed.
        /// </summary>
        public Task DisplayAlert(string title, string message, string cancel)
        {
            MessagingCenter.Send(this, AlertSignalName, new AlertArguments(title, message, cancel));
            return Task.CompletedTask;
        }

        public void SendAppearing()
        {
            OnAppearing();
        }

        protected virtual void OnAppearing()
        {
        }
    }

    public class ContentPage : Page
    {
        View _content;

        public View Content
        {
            get { return _content; }
            set
            {
                _content = value;
                _content.BindingContext = BindingContext;
            }
        }

        protected override void OnBindingContextChanged()
        {
            if (_content != null)
                _content.BindingContext = BindingContext;
        }
    }

    public class AlertArguments
    {
        public AlertArguments(string title, string message, string cancel)
        {
            Title = title;
            Message = message;
            Cancel = cancel;
        }

        public string Title { get; private set; }
        public string Message { get; private set; }
        public string Cancel { get; private set; }
    }

    public static class MessagingCenter
    {
        static readonly List<Tuple<string, Delegate>> Subscriptions = new List<Tuple<string, Delegate>>();

        /// <summary>
        /// Ignores the subscriber, unlike Xamarin.Forms, which ties each subscription to it.
        /// </summary>
        public static void Subscribe<TSender, TArgs>(object subscriber, string message, Action<TSender, TArgs> callback) where TSender : class
        {
            lock (Subscriptions)
                Subscriptions.Add(Tuple.Create(message, (Delegate)callback));
        }

        public static void Send<TSender, TArgs>(TSender sender, string message, TArgs args) where TSender : class
        {
            List<Action<TSender, TArgs>> callbacks;
            lock (Subscriptions)
                callbacks = Subscriptions.Where(s => s.Item1 == message).Select(s => s.Item2).OfType<Action<TSender, TArgs>>().ToList();
            foreach (var callback in callbacks)
                callback(sender, args);
        }
    }
}
