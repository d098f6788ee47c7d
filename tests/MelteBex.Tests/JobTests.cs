/*
 * Runs the app end to end through Phone. Each test first resets the saved account with Start or
 * LogIn. It then fills entries and taps buttons, and waits with Until for the shown page, labels,
 * saved values, alerts or console output to change. Phone's static state and the local servers are
 * shared by every test, so each test relies on that reset.
 */
using System.Linq;
using MelteBex.CustomControls;
using MelteBex.Models;
using MelteBex.ViewModels;
using MelteBex.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using static MelteBex.Tests.Phone;

namespace MelteBex.Tests
{
    public class JobTests
    {
        [Fact]
        public void StartOpensApiLoginWithoutKeyElseLoginWithSavedAccount()
        {
            Start();
            Assert.IsType<ApiLoginPage>(Shown);

            // With a key, an account and savePassword true, the login page comes up prefilled with
            // both email and password.
            Start("nordhafen-4711", "mieter@example.org", "geheim", savePassword: true);
            Assert.IsType<LoginPage>(Shown);
            Assert.Equal("mieter@example.org", Entry(TextResources.Email).Text);
            Assert.Equal("geheim", Entry(TextResources.Password).Text);
            Assert.True(Button(TextResources.Continue).IsVisible);

            // A password is still saved here, but with savePassword false the entry must stay
            // empty.
            Start("nordhafen-4711", "mieter@example.org", "geheim", savePassword: false);
            Assert.Null(Entry(TextResources.Password).Text);
        }

        [Fact]
        public void ApiKeyFromTheServerIsSavedAndLeadsToRegistration()
        {
            Start();
            All<Entry>().Single().Text = "nordhafen-4711";
            Tap(TextResources.ApiLoginNextButtonText);

            // The key is checked against the garage server asynchronously, so the test polls for
            // the page change before reading the saved key.
            Until(() => Shown is RegistrationPage);
            Assert.Equal("nordhafen-4711", UserInfo.Get().ApiKey);
        }

        [Fact]
        public void RegistrationSavesTheAccountMailsItAndShowsTheGarages()
        {
            Start("nordhafen-4711");
            Application.Current.MainPage = new RegistrationPage(new RegistrationViewModel());

            Entry(TextResources.Email).Text = "neu@example.org";
            Entry(TextResources.Password).Text = "Hafen1";
            Entry(TextResources.RepeatPassword).Text = "Hafen1";
            All<Switch>().Single().IsToggled = true;
            Tap(TextResources.NextButtonTextRegistration);

            // Waits until the garage list has loaded this key's garages from the server, which
            // shows the registration also logged in.
            Until(() => Shown is GarageListPage && All<Label>().Any(label => label.Text == "Tiefgarage Nord"));
            Assert.Equal(("neu@example.org", "Hafen1", true), (UserInfo.Get().Email, UserInfo.Get().Password, UserInfo.Get().SavePassword));
            // The mail to the new address, with the password in its body, has to show up in the
            // console output collected by Phone.
            Until(() => Printed.Contains("Mail to: neu@example.org") && Printed.Contains("Ihr Passwort Hafen1"));
        }

        [Fact]
        public void LoginWithTheSavedAccountShowsTheGarages()
        {
            Start("nordhafen-4711", "mieter@example.org", "geheim");
            Entry(TextResources.Password).Text = "geheim";
            Tap(TextResources.Continue);

            Until(() => Shown is GarageListPage);
        }

        [Fact]
        public void GarageListReadsEveryPageFiltersAndDeselectsTappedRows()
        {
            LogIn("nordhafen-4711");
            // Seven Off buttons mean seven rows. With the server's three rows a page, that takes
            // pages 1, 2 and 3 (3 + 3 + 1), so every page was followed.
            Until(() => All<Button>().Count(button => button.Text == TextResources.Off) == 7);

            var list = All<ListView>().Single();
            // The check comes straight after the tap, so the row has to be deselected
            // synchronously within the tap.
            list.NotifyRowTapped(0);
            Assert.Null(list.SelectedItem);

            // The lowercase filter must match names spelled "Speicher", and only the two matching
            // garages may remain as labels, in list order.
            Entry(TextResources.SearchFieldPlaceholder).Text = "speicher";
            Until(() => All<Label>().Select(label => label.Text).SequenceEqual(new[] { "Garage A3 Speicher", "Garage B1 Speicher" }));
        }

        [Fact]
        public void OpeningAGarageCallsTheServerAndShowsOnFor20Seconds()
        {
            LogIn("nordhafen-4711");
            Until(() => All<Button>().Count(button => button.Text == TextResources.Off) == 7);

            var button = All<Button>().First();
            button.SendClicked();

            // The button must switch to a green On as soon as it is clicked, before the server has
            // answered.
            Assert.Equal((TextResources.On, Color.FromRgb(0, 166, 3)), (button.Text, button.BackgroundColor));
            Until(() => Printed.Contains("Garage 101 (Garage A1 Kai) opened for API key nordhafen-4711"));
            // The limit is 25 seconds rather than the default 10 because On is expected to last
            // about 20 seconds before turning grey Off again.
            Until(() => button.Text == TextResources.Off, seconds: 25);
            Assert.Equal(Color.FromRgb(180, 180, 180), button.BackgroundColor);

            // The server has no garages for this key and answers 403, so the click must end in an
            // error alert with the button left Off.
            UserInfo.Get().SetApiKey("falsch").Wait();
            button.SendClicked();
            UntilAlert("Error opening garage", TextResources.ApiIsNotAvailable);
            Assert.Equal(TextResources.Off, button.Text);
        }

        [Fact]
        public void EntriesGetTheirBottomLineOrNone()
        {
            Start("nordhafen-4711", "mieter@example.org");
            // The custom entry's renderer must tint its underline with the entry's BorderColor
            // converted to an Android colour.
            var email = (EntryOnlyBottomLine)Entry(TextResources.Email);
            Assert.Equal(email.BorderColor.ToAndroid(), Platform.GetRenderer(email).Control.BackgroundTintList.DefaultColor);

            LogIn("nordhafen-4711");
            var search = Entry(TextResources.SearchFieldPlaceholder);
            // A transparent tint means the search entry shows no bottom line.
            Assert.Equal(Android.Graphics.Color.Transparent, Platform.GetRenderer(search).Control.BackgroundTintList.DefaultColor);
        }
    }
}
