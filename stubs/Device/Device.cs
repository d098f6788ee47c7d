// Stand-in for the phone (no Android device or emulator here): starts the app's MainLauncher activity through
// stubs/Android, prints the page that it shows and each alert, and takes typed lines:
//   "N text" types the text into entry N; "N" taps button N or row N, or toggles switch N; "" prints the page again.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace MelteBex.Stubs
{
    public static class Device
    {
        static readonly List<Action<string>> Controls = new List<Action<string>>();
        static string title;

        public static void Main()
        {
            var activityType = typeof(MelteBex.Droid.MainActivity).Assembly.GetTypes()
                .First(type => type.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            title = activityType.GetCustomAttribute<ActivityAttribute>().Label;
            var activity = (Activity)Activator.CreateInstance(activityType);

            MessagingCenter.Subscribe<Page, AlertArguments>(activity, Page.AlertSignalName, (page, alert) =>
            {
                lock (Controls)
                    Console.WriteLine($"\n*** {alert.Title}\n*** {alert.Message}\n*** [{alert.Cancel}]");
            });
            activity.PerformCreate(null);
            Application.Current.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage))
                    Task.Delay(500).ContinueWith(task => Show());
            };

            Thread.Sleep(500);
            Show();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var parts = line.Trim().Split(new[] { ' ' }, 2);
                int number;
                lock (Controls)
                {
                    if (int.TryParse(parts[0], out number) && number >= 1 && number <= Controls.Count)
                        Controls[number - 1](parts.Length > 1 ? parts[1] : "");
                }
                Thread.Sleep(500);
                Show();
            }
        }

        static void Show()
        {
            lock (Controls)
            {
                Controls.Clear();
                var page = Application.Current.MainPage;
                Console.WriteLine($"\n===== {title}: {page.GetType().Name} =====");
                // A page that is not a ContentPage throws here, while a device would show it.
                Print(((ContentPage)page).Content, "");
                Console.Write("> ");
            }
        }

        /// <summary>
        /// Only the view types below are printed; any other view, and everything inside it, is left
        /// out, though a device would show it.
        /// </summary>
        static void Print(View view, string indent)
        {
            if (!view.IsVisible)
                return;

            if (view is StackLayout layout)
            {
                foreach (var child in layout.Children)
                    Print(child, indent);
            }
            else if (view is Label label && !string.IsNullOrEmpty(label.Text))
            {
                Console.WriteLine(indent + label.Text);
            }
            else if (view is Entry entry)
            {
                var text = entry.IsPassword ? new string('*', entry.Text?.Length ?? 0) : entry.Text;
                var line = Platform.GetRenderer(entry)?.Control.BackgroundTintList?.DefaultColor;
                Console.WriteLine($"{indent}[{Add(value => entry.Text = value)}] {entry.Placeholder}: {text}   (line {line})");
            }
            else if (view is Switch toggle)
            {
                Console.WriteLine($"{indent}[{Add(value => toggle.IsToggled = !toggle.IsToggled)}] switch: {(toggle.IsToggled ? "on" : "off")}");
            }
            else if (view is Button button)
            {
                var colours = button.BackgroundColor.A > 0 ? $" ({button.TextColor.ToAndroid()} on {button.BackgroundColor.ToAndroid()})" : "";
                Console.WriteLine($"{indent}[{Add(value => button.SendClicked())}] < {button.Text} >{colours}");
            }
            else if (view is ListView list)
            {
                var rows = list.TemplatedItems;
                for (var i = 0; i < rows.Count; i++)
                {
                    var index = i;
                    Console.WriteLine($"{indent}[{Add(value => list.NotifyRowTapped(index))}] row {index + 1}{(list.SelectedItem == rows[index].BindingContext ? " (selected)" : "")}");
                    Print(rows[index].View, indent + "    ");
                }
            }
        }

        static int Add(Action<string> action)
        {
            Controls.Add(action);
            return Controls.Count;
        }
    }
}
