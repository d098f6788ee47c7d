/*
 * Builds the login form in code and binds each control by name to LoginViewModel. The controls are
 * email and password entries, a keep-password switch, an error label, and buttons for logging in,
 * a forgotten password and changing account. App passes in a view model whose Email, and sometimes
 * Password, is already set, so both fields show those values once the context is assigned.
 */
using MelteBex.CustomControls;
using MelteBex.ViewModels;
using Xamarin.Forms;

namespace MelteBex.Views
{
    public class LoginPage : ContentPage
    {
        public LoginPage(LoginViewModel viewModel)
        {
            var header = new Label();
            header.SetBinding(Label.TextProperty, nameof(viewModel.PleaseWriteAccountInformationHeader));

            var email = new EntryOnlyBottomLine();
            email.SetBinding(Entry.PlaceholderProperty, nameof(viewModel.EmailPlaceholder));
            // Entry text binds two-way by default in Xamarin.Forms, so typing updates Email on the
            // view model.
            email.SetBinding(Entry.TextProperty, nameof(viewModel.Email));

            // IsPassword is set directly here, not bound, so this entry always masks its text.
            var password = new EntryOnlyBottomLine { IsPassword = true };
            password.SetBinding(Entry.PlaceholderProperty, nameof(viewModel.PasswordPlaceholder));
            password.SetBinding(Entry.TextProperty, nameof(viewModel.Password));

            var savePassword = new Switch();
            // IsToggled is also two-way by default, so flipping the switch writes SavePassword
            // back to the view model.
            savePassword.SetBinding(Switch.IsToggledProperty, nameof(viewModel.SavePassword));

            var error = new Label();
            error.SetBinding(Label.TextProperty, nameof(viewModel.ErrorMessage));

            var nextButton = new Button();
            nextButton.SetBinding(Button.TextProperty, nameof(viewModel.NextButtonText));
            nextButton.SetBinding(Button.CommandProperty, nameof(viewModel.MakeLogin));
            // The login button is hidden whenever NextButtonVisible is false.
            nextButton.SetBinding(VisualElement.IsVisibleProperty, nameof(viewModel.NextButtonVisible));

            var forgotButton = new Button();
            forgotButton.SetBinding(Button.TextProperty, nameof(viewModel.ForgotEmailLabelText));
            forgotButton.SetBinding(Button.CommandProperty, nameof(viewModel.ForgetEmail));

            var changeAccountButton = new Button();
            changeAccountButton.SetBinding(Button.TextProperty, nameof(viewModel.ChangeAccountLabelText));
            // The change-account button runs the view model's Exit command.
            changeAccountButton.SetBinding(Button.CommandProperty, nameof(viewModel.Exit));

            // Children are shown top to bottom in this order, since a StackLayout stacks
            // vertically by default.
            Content = new StackLayout { Children = { header, email, password, savePassword, error, nextButton, forgotButton, changeAccountButton } };
            BindingContext = viewModel;
        }
    }
}
