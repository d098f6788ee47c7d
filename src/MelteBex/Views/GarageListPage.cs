/*
 * Builds the garage list page in code: a search entry, a list with one cell per item, and an exit
 * button, all bound by property name to GarageListViewModel.
 */
using MelteBex.CustomControls;
using MelteBex.ViewModels;
using Xamarin.Forms;

namespace MelteBex.Views
{
    public partial class GarageListPage
    {
        ListView ItemsListView;

        void InitializeComponent()
        {
            var search = new EntryWithoutBottomLine();
            search.SetBinding(Entry.PlaceholderProperty, nameof(GarageListViewModel.SearchFieldPlaceholder));
            search.SetBinding(Entry.TextProperty, nameof(GarageListViewModel.SearchText));

            ItemsListView = new ListView { ItemTemplate = new DataTemplate(CreateGarageCell) };
            ItemsListView.SetBinding(ListView.ItemsSourceProperty, nameof(GarageListViewModel.Items));

            var exitButton = new Button();
            exitButton.SetBinding(Button.TextProperty, nameof(GarageListViewModel.ExitLabelText));
            exitButton.SetBinding(Button.CommandProperty, nameof(GarageListViewModel.Exit));

            Content = new StackLayout { Children = { search, ItemsListView, exitButton } };
        }

        /// <summary>
        /// The DataTemplate calls this once for each row. The row's item becomes the cell's
        /// BindingContext, so the name, button text, colours and ToggleOpen command are resolved on
        /// that item.
        /// </summary>
        static object CreateGarageCell()
        {
            var name = new Label();
            name.SetBinding(Label.TextProperty, nameof(GarageViewModel.Name));

            var openButton = new Button();
            openButton.SetBinding(Button.TextProperty, nameof(GarageViewModel.ButtonText));
            openButton.SetBinding(Button.TextColorProperty, nameof(GarageViewModel.ButtonTextColor));
            openButton.SetBinding(VisualElement.BackgroundColorProperty, nameof(GarageViewModel.ButtonBackgroundColor));
            openButton.SetBinding(Button.CommandProperty, nameof(GarageViewModel.ToggleOpen));

            return new ViewCell { View = new StackLayout { Children = { name, openButton } } };
        }
    }
}
