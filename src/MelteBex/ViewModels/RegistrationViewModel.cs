/*
 * Backs the account creation screen. Each input setter re-runs Validate, which sets an error text
 * and decides whether the next button is shown. MakeRegistration stores the credentials through
 * the inherited API service, saves the SavePassword flag and sends a registration mail built from
 * the stored data. It then replaces the main page with the garage list. Because the mail reads
 * UserInfo, it must follow the Register call that writes email and password.
 */
using System;
using System.Windows.Input;
using MelteBex.Models;
using MelteBex.Services;
using MelteBex.Validators;
using MelteBex.Views;
using Xamarin.Forms;

namespace MelteBex.ViewModels
{
    public class RegistrationViewModel : BaseViewModel
    {
        private string email;
        private string password;
        private string repeatPassword;
        public string errorMessage;
        public bool nextButtonVisible;

        private bool savePassword;

        public string Email
        {
            get => email;
            set
            {
                SetProperty(ref email, value);
                Validate();
            }
        }

        public string Password
        {
            get => password;
            set
            {
                SetProperty(ref password, value);
                Validate();
            }
        }

        public string RepeatPassword
        {
            get => repeatPassword;
            set
            {
                SetProperty(ref repeatPassword, value);
                Validate();
            }
        }

        public string ErrorMessage
        {
            get => errorMessage;
            set => SetProperty(ref errorMessage, value);
        }

        /// <summary>
        /// Starts false and becomes true only once Validate passes after some setter has run.
        /// </summary>
        public bool NextButtonVisible
        {
            get => nextButtonVisible;
            set => SetProperty(ref nextButtonVisible, value);
        }

        public bool SavePassword
        {
            get => savePassword;
            set
            {
                SetProperty(ref savePassword, value);
                Validate();
            }
        }

        public string CreateAccountHeader
        {
            get => TextResources.PleaseCreateAccountHeader;
        }

        public string EmailPlaceholder
        {
            get => TextResources.Email;
        }

        public string PasswordPlaceholder
        {
            get => TextResources.Password;
        }

        public string RepeatPasswordPlaceholder
        {
            get => TextResources.RepeatPassword;
        }

        public string NextButtonTextRegistration
        {
            get => TextResources.NextButtonTextRegistration;
        }

        public ICommand MakeRegistration { get; }

        public RegistrationViewModel()
        {
            // Register already writes email and password to UserInfo; the email is written again
            // below, and SavePassword is stored only after registration succeeds.
            MakeRegistration = new Command(async () =>
            {
                var result = await _apiService.Register(this.Email, this.Password);

                if (result.Success)
                {
                    var userInfo = UserInfo.Get();
                    await userInfo.SetSavePassword(this.SavePassword);
                    await userInfo.SetEmail(this.Email);

                    await EmailService.SendRegistrationEmail();
                    var vm = new GarageListViewModel(false);

                    var listPage = new GarageListPage(vm);
                    Application.Current.MainPage = listPage;
                }
                else
                {
                    await Application.Current.MainPage.DisplayAlert("Registration error",
                        result.ErrorMessage, "Ok");
                }
            });
        }

        /// <summary>
        /// Runs the checks in a fixed order, and each failing check overwrites ErrorMessage, so the
        /// last failure wins: with an invalid email and mismatched passwords the user sees
        /// EmailNotValid. Only when every check passes is the message cleared and the next button
        /// shown.
        /// </summary>
        private void Validate()
        {
            var result = true;

            // Whitespace-only passwords count as empty.
            if (string.IsNullOrWhiteSpace(this.Password) || string.IsNullOrWhiteSpace(this.RepeatPassword))
            {
                result = false;
                this.ErrorMessage = TextResources.PleaseFillPassword;
            }

            // The comparison is ordinal, so 'abc' and 'ABC' do not match; two nulls compare equal
            // here but have already failed the emptiness check above.
            if (!string.Equals(this.Password, this.RepeatPassword, StringComparison.Ordinal))
            {
                result = false;
                this.ErrorMessage = TextResources.PasswordsNotMatch;
            }

            if (!EmailValidator.EmailIsValid(this.Email))
            {
                result = false;
                this.ErrorMessage = TextResources.EmailNotValid;
            }

            if (result == false)
            {
                this.NextButtonVisible = false;
            }
            else
            {
                this.ErrorMessage = "";
                this.NextButtonVisible = true;
            }
        }
    }
}
