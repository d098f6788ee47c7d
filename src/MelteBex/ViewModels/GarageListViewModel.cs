/*
 * Drives the garage list screen. The constructor that takes the test flag builds the item
 * collection and both commands. LoadItemsCommand fetches garages, either from a fixed in-memory
 * list or from the API service, wraps each one in a GarageViewModel, filters by SearchText and
 * replaces the contents of Items. Changing SearchText reruns the load, so the list refilters as
 * the user types. Exit swaps the application's main page for one of two login pages.
 */
using MelteBex.Models;
using MelteBex.Services;
using MelteBex.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace MelteBex.ViewModels
{
    public class GarageListViewModel : BaseViewModel
    {
        public ObservableCollection<GarageViewModel> Items { get; }
        public ICommand LoadItemsCommand { get; set; }
        public ICommand Exit { get; set; }

        /// <summary>
        /// Backing field for SearchText; assign through the property so that the load command
        /// reruns.
        /// </summary>
        public string searchText;
        readonly bool _isTest;

        /// <summary>
        /// Each new value triggers a full reload rather than filtering the current Items, so
        /// outside test mode every search fetches from the API again.
        /// </summary>
        public string SearchText
        {
            get { return searchText; }
            set
            {
                SetProperty(ref searchText, value);
                if (LoadItemsCommand.CanExecute(null))
                {
                    LoadItemsCommand.Execute(null);
                }
            }
        }
        public string ExitLabelText { get { return TextResources.Exit; } }

        public string SearchFieldPlaceholder { get { return TextResources.SearchFieldPlaceholder; } }
        

        public GarageListViewModel()
        {

        }

        /// <summary>
        /// The flag is stored and also passed to each GarageViewModel, so when it is true the list
        /// and its toggles all run without the API.
        /// </summary>
        public GarageListViewModel(bool isTest)
        {
            Items = new ObservableCollection<GarageViewModel>();
            LoadItemsCommand = new Command(async () => await ExecuteLoadItemsCommand());

            Exit = new Command(() =>
            {
                // The login page depends on the stored ApiKey matching this exact literal; any
                // other key leads to the email login page with the stored email filled in.
                if (UserInfo.Get().ApiKey == "123")
                {
                    ApiKeyLoginViewModel loginViewModel = new ApiKeyLoginViewModel();

                    ApiLoginPage loginPage = new ApiLoginPage(loginViewModel);
                    Application.Current.MainPage = loginPage;
                } else
                {
                    LoginViewModel loginViewModel = new LoginViewModel();
                    loginViewModel.Email = UserInfo.Get().Email;
                    LoginPage loginPage = new LoginPage(loginViewModel);
                    Application.Current.MainPage = loginPage;
                }
            });

            _isTest = isTest;
        }

        /// <summary>
        /// Test mode returns three closed garages with ids 1 to 3; otherwise only the Garages list
        /// from the API result is returned.
        /// </summary>
        public async Task<IEnumerable<Garage>> GetGarages()
        {
            if (_isTest)
            {
                List<Garage> testGarages = new List<Garage>();
                testGarages.Add(new Garage(1, "Garage 1", false));
                testGarages.Add(new Garage(2, "Garage 2", false));
                testGarages.Add(new Garage(3, "Garage 3", false));
                return testGarages;
            }
            else
            {
                GetGaragesResult getGaragesResult = await _apiService.GetGarages();
                return getGaragesResult.Garages;
            }
        }

        async Task ExecuteLoadItemsCommand()
        {
            // A call that arrives while a load is running is dropped, not queued, so during fast
            // typing the filter from the last keystroke may not be applied.
            if (IsBusy)
                return;

            IsBusy = true;

            try
            {
                // Select is lazy, so the GarageViewModels are built during the foreach below,
                // after Items has been cleared.
                IEnumerable <GarageViewModel> garages = (await GetGarages()).Select(
                    m => new GarageViewModel(_isTest).Init(m));

                // Matching is a case-insensitive substring test on Name: "age 2" matches "Garage
                // 2", and a blank or whitespace search shows every garage.
                if (!string.IsNullOrWhiteSpace(SearchText))
                    garages = garages.Where(m => m.Name.ToUpper().Contains(SearchText.ToUpper()));

                Items.Clear();
                foreach (var item in garages)
                    Items.Add(item);
            }
            catch (Exception ex)
            {
                // Any failure while fetching or filtering ends in an alert with the exception
                // message; the finally block still clears IsBusy so the next load can run.
                await Application.Current.MainPage.DisplayAlert("Error getting garages", ex.Message, "Ok");
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
