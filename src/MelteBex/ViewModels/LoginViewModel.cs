/*
 * Backs the email and password login screen. Each change to Email, Password or SavePassword
 * revalidates the form and updates the continue button and the error text. MakeLogin stores the
 * save-password choice, logs in through the API service and, on success, replaces the main page
 * with a garage list backed by the real API; a failed login shows an alert. Exit resets the stored
 * user data and returns to the API-key login page, and ForgetEmail triggers a restore-password
 * email.
 */
using MelteBex.Models;
using MelteBex.Services;
using MelteBex.Validators;
using MelteBex.Views;
using System.Windows.Input;
using Xamarin.Forms;

namespace MelteBex.ViewModels
{
    public class LoginViewModel : BaseViewModel
    {
        private string email;
        private string password;
        private bool savePassword;

        public string errorMessage;
        public bool nextButtonVisible;

        public string Email
        {
            get { return email; }
            // Validate runs even when the value is unchanged, and also when other code fills Email
            // before the page is shown, as the garage list's Exit does.
            set { SetProperty(ref email, value); Validate(); }
        }

        public string Password
        {
            get { return password; }
            set { SetProperty(ref password, value); Validate(); }
        }
        public bool SavePassword
        {
            get { return savePassword; }
            // SavePassword does not change the outcome of Validate; setting it only reruns the
            // checks.
            set { SetProperty(ref savePassword, value); Validate(); }
        }

        public string ErrorMessage
        {
            get { return errorMessage; }
            set { SetProperty(ref errorMessage, value); }
        }

        public string EmailPlaceholder
        {
            get { return TextResources.Email; }
        }

        public string PasswordPlaceholder
        {
            get { return TextResources.Password; }
        }

        public bool NextButtonVisible
        {
            get { return nextButtonVisible; }
            set { SetProperty(ref nextButtonVisible, value); }
        }
        public string NextButtonText { get { return TextResources.Continue; } }

        public string ForgotEmailLabelText { get { return TextResources.ForgotEmailLabelText; } }
        public string ChangeAccountLabelText { get { return TextResources.ChangeAccountLabelText; } }
        public string PleaseWriteAccountInformationHeader { get { return TextResources.PleaseWriteAccountInformation; } }

        public ICommand MakeLogin { get; }

        public ICommand ForgetEmail { get; }

        public ICommand Exit { get; }

        public LoginViewModel()
        {
            MakeLogin = new Command(async () =>
            {
                // The save-password choice is stored before the login attempt, so it persists even
                // when the login fails.
                await UserInfo.Get().SetSavePassword(savePassword);

                LoginResult loginResult = await _apiService.Login(Email, Password);
                if (loginResult.Success)
                {
                    // Passing false means the garage list and its toggles go through the API
                    // service.
                    GarageListViewModel garageListViewModel = new GarageListViewModel(false);
                    GarageListPage garageListPage = new GarageListPage(garageListViewModel);

                    Application.Current.MainPage = garageListPage;
                }
                else
                {
                    // Every failed login uses the API-unavailable text as the alert title, with
                    // the API's own error message as the body.
                    await Application.Current.MainPage.DisplayAlert(
                        TextResources.ApiIsNotAvailable, loginResult.ErrorMessage, "Ok");
                }
            });

            Exit = new Command(async () =>
            {
                // The reset of stored user data is awaited before the API-key login page is shown.
                await UserInfo.Reset();
                ApiKeyLoginViewModel loginViewModel = new ApiKeyLoginViewModel();
                ApiLoginPage loginPage = new ApiLoginPage(loginViewModel);
                Application.Current.MainPage = loginPage;
            });

            ForgetEmail = new Command(async () => 
            {
                // The confirmation alert is awaited first, so the email is only sent after the
                // user dismisses it.
                await Application.Current.MainPage.DisplayAlert(TextResources.PasswordEmailSendOk, "", "Ok");
                await EmailService.SendRestorePasswordEmail();
            });
        }

        /// <summary>
        /// Both checks can set ErrorMessage, and the password check runs second, so an invalid
        /// email with an empty password shows the password message. The message is cleared and the
        /// button shown only when both checks pass.
        /// </summary>
        void Validate()
        {
            bool canPress = true;

            if (!EmailValidator.EmailIsValid(Email))
            {
                canPress = false;
                ErrorMessage = TextResources.EmailNotValid;
            }

            if (string.IsNullOrWhiteSpace(Password))
            {
                canPress = false;
                ErrorMessage = TextResources.PleaseFillPassword;
            }

            
            if (canPress)
            {
                ErrorMessage = "";
                NextButtonVisible = true;
            } else
            {
                NextButtonVisible = false;
            }
        }
    }
}
