/*
 * Builds the API key page in code: a header, a key entry and a button, each bound by property name
 * to ApiKeyLoginViewModel.
 */
using MelteBex.CustomControls;
using MelteBex.ViewModels;
using Xamarin.Forms;

namespace MelteBex.Views
{
    public class ApiLoginPage : ContentPage
    {
        public ApiLoginPage(ApiKeyLoginViewModel viewModel)
        {
            var header = new Label();
            // nameof only supplies the property name; the binding looks it up on BindingContext.
            header.SetBinding(Label.TextProperty, nameof(viewModel.ApiHeaderText));

            var apiKey = new EntryOnlyBottomLine();
            apiKey.SetBinding(Entry.TextProperty, nameof(viewModel.ApiKey));

            var nextButton = new Button();
            nextButton.SetBinding(Button.TextProperty, nameof(viewModel.NextButtonText));
            nextButton.SetBinding(Button.CommandProperty, nameof(viewModel.MakeApiLogin));

            Content = new StackLayout { Children = { header, apiKey, nextButton } };
            // The bindings above get their values from the view model only once it is assigned
            // here.
            BindingContext = viewModel;
        }
    }
}
