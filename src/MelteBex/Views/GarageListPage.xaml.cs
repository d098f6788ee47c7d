/*
 * Shows the garage list bound to a GarageListViewModel and loads its items whenever the page
 * appears with an empty list.
 */
using MelteBex.Models;
using MelteBex.ViewModels;
using Xamarin.Forms;

namespace MelteBex.Views
{
    public partial class GarageListPage : ContentPage
    {
        GarageListViewModel viewModel;

        public GarageListPage()
        {
            InitializeComponent();

            BindingContext = viewModel = new GarageListViewModel(false);
        }

        /// <summary>
        /// Only this constructor clears the ListView selection after each tap, so a tapped row does
        /// not stay selected.
        /// </summary>
        public GarageListPage(GarageListViewModel vm)
        {
            InitializeComponent();

            viewModel = vm;

            BindingContext = viewModel;

            ItemsListView.ItemTapped += (sender, e) =>
            {
                if (e.Item == null)
                {
                    return;
                }

                ((ListView) sender).SelectedItem = null;
            };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Loading runs only while Items is empty, so reappearing with existing items does not
            // fetch again.
            if (viewModel.Items.Count == 0)
            {
                viewModel.LoadItemsCommand.Execute(null);
            }
        }
    }
}
