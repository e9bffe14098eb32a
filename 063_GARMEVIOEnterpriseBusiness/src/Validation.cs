/*
 * Checks an email address against a fixed pattern and returns false with a user-facing message
 * when the address is empty or does not match.
 */
using System.Text.RegularExpressions;

namespace GARMEVIO.Enterprise.Business
{
    public class Validation
    {
        private const string RegExEmail = @"^([0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])?@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$";

        public static bool ValidateEmailAddress(string emailAddress, out string errorMessage)
        {
            // A null address throws here instead of returning false.
            if (emailAddress.Length == 0)
            {
                errorMessage = @"e-mail address is required.";
                return false;
            }
            if (!Regex.IsMatch(emailAddress, RegExEmail))
            {
                errorMessage =
                    "e-mail address must be valid e-mail address format.\n For example 'someone@example.com' ";
                return false;
            }
            errorMessage = "";
            return true;
        }
    }
}
