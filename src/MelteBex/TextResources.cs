/*
 * German interface text kept as compile-time constants. A const value is copied into every
 * assembly that uses it, so after changing one, rebuild the assemblies that reference it.
 */
namespace MelteBex
{
    public static class TextResources
    {
        public const string ApiIsNotAvailable = "Der Server ist nicht erreichbar";
        public const string ApiKeyHeaderText = "Bitte geben Sie Ihren API-Schlüssel ein";
        /// <summary>
        /// This constant and Continue hold the same text but are separate constants, so changing
        /// one leaves the other as it is.
        /// </summary>
        public const string ApiLoginNextButtonText = "Weiter";
        public const string ChangeAccountLabelText = "Konto wechseln";
        public const string Continue = "Weiter";
        public const string Email = "E-Mail";
        public const string EmailNotValid = "Bitte geben Sie eine gültige E-Mail-Adresse ein";
        public const string Exit = "Abmelden";
        public const string ForgotEmailLabelText = "Passwort vergessen?";
        public const string NextButtonTextRegistration = "Konto erstellen";
        public const string Off = "Aus";
        public const string On = "An";
        public const string Password = "Passwort";
        public const string PasswordEmailSendOk = "Ihr Passwort wurde Ihnen per E-Mail gesendet";
        public const string PasswordsNotMatch = "Die Passwörter stimmen nicht überein";
        public const string PleaseCheckEmailOrPassword = "Bitte prüfen Sie E-Mail-Adresse und Passwort";
        public const string PleaseCreateAccountHeader = "Bitte erstellen Sie Ihr Konto";
        public const string PleaseFillPassword = "Bitte geben Sie ein Passwort ein";
        public const string PleaseWriteAccountInformation = "Bitte melden Sie sich mit Ihrem Konto an";
        public const string RepeatPassword = "Passwort wiederholen";
        public const string SearchFieldPlaceholder = "Garage suchen";
    }
}
