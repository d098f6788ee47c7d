/*
 * Chooses the start page from the stored user info and fills the login form from it.
 */
using MelteBex.Models;
using MelteBex.ViewModels;
using MelteBex.Views;
using Xamarin.Forms;

namespace MelteBex
{
    public class App : Application
    {
        public App()
        {
            var userInfo = UserInfo.Get();

            // A null key, as on a first run with no stored file, or an empty key sends the user to
            // the API key page.
            if (string.IsNullOrEmpty(userInfo.ApiKey))
            {
                MainPage = new ApiLoginPage(new ApiKeyLoginViewModel());
            }
            else
            {
                var loginViewModel = new LoginViewModel();
                loginViewModel.Email = userInfo.Email;
                // The saved password is filled in only when the user chose to keep it.
                if (userInfo.SavePassword)
                {
                    loginViewModel.Password = userInfo.Password;
                }
                MainPage = new LoginPage(loginViewModel);
            }
        }
    }
}
