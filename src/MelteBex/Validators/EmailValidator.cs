/*
 * Accepts a non-empty string with exactly one @, no whitespace, and a dot somewhere after the @.
 */
using System.Text.RegularExpressions;

namespace MelteBex.Validators
{
    public static class EmailValidator
    {
        public static bool EmailIsValid(string email)
        {
            return !string.IsNullOrEmpty(email) && Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
