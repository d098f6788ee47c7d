/*
 * Builds the account creation form in code, bound by name to RegistrationViewModel. It has email,
 * password and repeated-password entries, a keep-password switch, an error label and a create
 * button.
 */
using MelteBex.CustomControls;
using MelteBex.ViewModels;
using Xamarin.Forms;

namespace MelteBex.Views
{
    public class RegistrationPage : ContentPage
    {
        public RegistrationPage(RegistrationViewModel viewModel)
        {
            var header = new Label();
            header.SetBinding(Label.TextProperty, nameof(viewModel.CreateAccountHeader));

            var email = new EntryOnlyBottomLine();
            email.SetBinding(Entry.PlaceholderProperty, nameof(viewModel.EmailPlaceholder));
            email.SetBinding(Entry.TextProperty, nameof(viewModel.Email));

            var password = new EntryOnlyBottomLine { IsPassword = true };
            password.SetBinding(Entry.PlaceholderProperty, nameof(viewModel.PasswordPlaceholder));
            password.SetBinding(Entry.TextProperty, nameof(viewModel.Password));

            // The repeated password goes to its own RepeatPassword property, kept apart from
            // Password on the view model.
            var repeatPassword = new EntryOnlyBottomLine { IsPassword = true };
            repeatPassword.SetBinding(Entry.PlaceholderProperty, nameof(viewModel.RepeatPasswordPlaceholder));
            repeatPassword.SetBinding(Entry.TextProperty, nameof(viewModel.RepeatPassword));

            var savePassword = new Switch();
            savePassword.SetBinding(Switch.IsToggledProperty, nameof(viewModel.SavePassword));

            // Shows whatever ErrorMessage the view model holds; a null or empty message shows no
            // text.
            var error = new Label();
            error.SetBinding(Label.TextProperty, nameof(viewModel.ErrorMessage));

            var nextButton = new Button();
            // The text comes from NextButtonTextRegistration, not from NextButtonText as on the
            // login page.
            nextButton.SetBinding(Button.TextProperty, nameof(viewModel.NextButtonTextRegistration));
            nextButton.SetBinding(Button.CommandProperty, nameof(viewModel.MakeRegistration));
            // The create button is hidden whenever NextButtonVisible is false.
            nextButton.SetBinding(VisualElement.IsVisibleProperty, nameof(viewModel.NextButtonVisible));

            Content = new StackLayout { Children = { header, email, password, repeatPassword, savePassword, error, nextButton } };
            // The bindings above read their values only once this context is assigned.
            BindingContext = viewModel;
        }
    }
}
