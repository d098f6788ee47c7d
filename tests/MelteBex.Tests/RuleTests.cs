/*
 * Tests the rules that gate buttons and refuse bad input. The registration and login view models
 * are checked directly for their error message and button visibility after each change. The rest
 * drive the app through Phone against the local servers. They fix which error is reported first.
 * They also check that a refused key, login or garage list leaves the app on its page, with
 * nothing saved or listed.
 */
using System.Linq;
using MelteBex.Models;
using MelteBex.ViewModels;
using MelteBex.Views;
using Xamarin.Forms;
using Xunit;
using static MelteBex.Tests.Phone;

namespace MelteBex.Tests
{
    public class RuleTests
    {
        [Fact]
        public void RegistrationShowsTheButtonOnlyForAValidEmailAndTwoEqualPasswords()
        {
            // With a valid email and no password yet, the missing password is reported.
            var viewModel = new RegistrationViewModel { Email = "neu@example.org" };
            Assert.Equal((TextResources.PleaseFillPassword, false), (viewModel.ErrorMessage, viewModel.NextButtonVisible));

            viewModel.Password = "Hafen1";
            // These differ only in case, so the check must treat them as different.
            viewModel.RepeatPassword = "hafen1";
            Assert.Equal((TextResources.PasswordsNotMatch, false), (viewModel.ErrorMessage, viewModel.NextButtonVisible));

            // Now both the email and the repeat are wrong, and the email error wins over the
            // mismatch.
            viewModel.Email = "neu.example.org";
            Assert.Equal((TextResources.EmailNotValid, false), (viewModel.ErrorMessage, viewModel.NextButtonVisible));

            viewModel.Email = "neu@example.org";
            viewModel.RepeatPassword = "Hafen1";
            Assert.Equal(("", true), (viewModel.ErrorMessage, viewModel.NextButtonVisible));
        }

        [Fact]
        public void LoginShowsTheButtonOnlyForAValidEmailAndAPassword()
        {
            // The email is invalid too, but the missing password is reported first.
            var viewModel = new LoginViewModel { Email = "mieter" };
            Assert.Equal((TextResources.PleaseFillPassword, false), (viewModel.ErrorMessage, viewModel.NextButtonVisible));

            viewModel.Password = "geheim";
            Assert.Equal((TextResources.EmailNotValid, false), (viewModel.ErrorMessage, viewModel.NextButtonVisible));

            viewModel.Email = "mieter@example.org";
            Assert.Equal(("", true), (viewModel.ErrorMessage, viewModel.NextButtonVisible));
        }

        [Fact]
        public void AKeyTheServerDoesNotKnowIsRefused()
        {
            // For an unknown key the garage server returns a page without a table. The app must
            // then alert with the requested query, stay on the key page and save no key.
            Start();
            All<Entry>().Single().Text = "falsch";
            Tap(TextResources.ApiLoginNextButtonText);

            UntilAlert("Api key error", "remote?api_key=falsch");
            Assert.IsType<ApiLoginPage>(Shown);
            Assert.Null(UserInfo.Get().ApiKey);
        }

        [Fact]
        public void AWrongLoginIsRefused()
        {
            Start("nordhafen-4711", "mieter@example.org", "geheim");
            // A password differing from the saved one only by the case of its first letter must be
            // refused.
            Entry(TextResources.Password).Text = "Geheim";
            Tap(TextResources.Continue);

            UntilAlert(TextResources.ApiIsNotAvailable, TextResources.PleaseCheckEmailOrPassword);
            Assert.IsType<LoginPage>(Shown);
        }

        [Fact]
        public void ForgotMailsThePasswordAndChangeAccountForgetsIt()
        {
            Start("nordhafen-4711", "vergesslich@example.org", "geheim");
            // The empty message accepts any success alert; the mail itself is checked in Printed
            // below.
            Tap(TextResources.ForgotEmailLabelText);
            UntilAlert(TextResources.PasswordEmailSendOk, "");
            Until(() => Printed.Contains("Mail to: vergesslich@example.org") && Printed.Contains("Wiederherstellung des Passworts"));

            // Changing the account must return to the key page and forget the saved email.
            Tap(TextResources.ChangeAccountLabelText);
            Until(() => Shown is ApiLoginPage);
            Assert.Null(UserInfo.Get().Email);
        }

        [Fact]
        public void ExitFromTheGaragesLeadsToTheKeyForTheDemoKeyElseToTheLogin()
        {
            // With key "123" Exit goes back to the key page; with another key it goes to a
            // prefilled login page.
            LogIn("123");
            Tap(TextResources.Exit);
            Assert.IsType<ApiLoginPage>(Shown);

            LogIn("nordhafen-4711");
            Tap(TextResources.Exit);
            Assert.IsType<LoginPage>(Shown);
            Assert.Equal("mieter@example.org", Entry(TextResources.Email).Text);
        }

        [Fact]
        public void GaragesOfAKeyTheServerDoesNotKnowShowAnError()
        {
            // The server returns no table for this key, so an error alert must appear and the list
            // stay empty.
            LogIn("falsch");

            UntilAlert("Error getting garages", "");
            Assert.Empty(All<ListView>().Single().TemplatedItems);
        }
    }
}
