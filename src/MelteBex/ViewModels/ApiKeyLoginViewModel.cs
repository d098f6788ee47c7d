/*
 * Backs the API key entry screen. MakeApiLogin checks the entered key against the portal and, on
 * success, stores it in UserInfo and replaces the application's main page with a registration
 * page; otherwise it shows an alert with the failure text.
 */
using System.Windows.Input;
using MelteBex.Models;
using MelteBex.Views;
using Xamarin.Forms;

namespace MelteBex.ViewModels
{
    public class ApiKeyLoginViewModel : BaseViewModel
    {
        private string login;
        private string password;
        private string apiKey;

        public string Login
        {
            get => login;
            set => SetProperty(ref login, value);
        }

        public string Passwort
        {
            get => password;
            set => SetProperty(ref password, value);
        }

        public string ApiKey
        {
            // Never returns null, so an untouched entry is checked as an empty key.
            get => apiKey ?? "";
            set => SetProperty(ref apiKey, value);
        }

        public string ApiHeaderText
        {
            get => TextResources.ApiKeyHeaderText;
        }

        public string NextButtonText
        {
            get => TextResources.ApiLoginNextButtonText;
        }

        public ICommand MakeApiLogin { get; }

        public ApiKeyLoginViewModel()
        {
            MakeApiLogin = new Command(async () =>
            {
                var checkingResult = await _apiService.CheckApiKey(this.ApiKey);

                if (checkingResult.Success)
                {
                    var userInfo = UserInfo.Get();
                    // The key is persisted before navigating because later garage requests read it
                    // from UserInfo.
                    await userInfo.SetApiKey(this.ApiKey);
                    var vm = new RegistrationViewModel();
                    var registrationPage = new RegistrationPage(vm);
                    Application.Current.MainPage = registrationPage;
                }
                else
                {
                    await Application.Current.MainPage.DisplayAlert("Api key error",
                        checkingResult.ErrorMessage, "Ok");
                }
            });
        }
    }
}
