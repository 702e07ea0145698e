/*
 * Checks sign-in credentials, new passwords, secret answers and phone numbers, returning a status
 * value instead of throwing. The credential, password and phone checks start from Success and OR
 * one flag into the result for each rule that fails, so a caller sees every failure at once. The
 * secret-answer check instead reports a single outcome. Length limits come from Constants, and no
 * method keeps state, so the methods can be called in any order.
 */
using PineCone.Helper;
using PineCone.Model;
using System;
using System.Linq;

namespace PineCone.Business
{
    public static class Validations
    {
        /// <summary>
        /// The login is tested as given, while the password is trimmed first; both treat null,
        /// empty and whitespace-only as empty. For example, login "bob" with password "   " gives
        /// Success with EmptyPassword added.
        /// </summary>
        public static AuthDataValidation GetValidationStatus(string login, string password)
        {
            var result = AuthDataValidation.Success;
            if (String.IsNullOrWhiteSpace(login))
                result |= AuthDataValidation.EmtyUserId;
            password = password?.Trim();
            if (String.IsNullOrWhiteSpace(password))
                result |= AuthDataValidation.EmptyPassword;

            return result;
        }

        /// <summary>
        /// Every failed rule is added rather than stopping at the first, so a null or empty
        /// newPassword also raises MinCharacterLength and all three content flags. When resetMode
        /// is false and currentPassword is null or empty, CurrentPasswordIsEmpty is added.
        /// </summary>
        public static PasswordValidation ValidatePassword(string newPassword,
            string confirmPassword = null,
            string currentPassword = null, //for resetmode == false
            string userId = null,
            bool resetMode = false)
        {

            PasswordValidation result = PasswordValidation.Success;
            //Common
            if (String.IsNullOrEmpty(newPassword))
                result |= PasswordValidation.NewPasswordIsEmpty;

            //If not in reset mode (forget password)
            if (String.IsNullOrEmpty(currentPassword) && !resetMode)
                result |= PasswordValidation.CurrentPasswordIsEmpty;

            //If there is a current password, check if in use
            if (!String.IsNullOrEmpty(currentPassword) && String.Equals(newPassword, currentPassword))
                result |= PasswordValidation.AlreadyInUse;


            //Common
            if (String.IsNullOrEmpty(newPassword) || newPassword.Length < Constants.PaswordValidationMinLength)
                result |= PasswordValidation.MinCharacterLength;

            // Null becomes empty so the LINQ and IndexOfAny calls below need no null check; the
            // empty case was already flagged above.
            newPassword = newPassword ?? String.Empty;

            if (!newPassword.Any(Char.IsDigit))
                result |= PasswordValidation.ContainsNoNumber;

            if (!newPassword.Any(Char.IsLetter))
                result |= PasswordValidation.ContainsNoLetter;

            // Only the five characters in this literal count as special, so a password whose only
            // symbol is '%' keeps ContainsNoCharacter set.
            if (newPassword.IndexOfAny("!@#$_".ToCharArray()) < 0)
                result |= PasswordValidation.ContainsNoCharacter;

            // The userId comparison ignores case, so "Alice1!" matches userId "alice1!"; a null
            // userId never matches the non-null newPassword.
            if (String.Equals(newPassword, userId, StringComparison.OrdinalIgnoreCase))
                result |= PasswordValidation.UserIdMatch;

            //If confirm password is supplied (batch mode) - if not don't bother
            if (confirmPassword != null && !string.Equals(newPassword, confirmPassword))
            {
                // This is raised only when confirmPassword is non-null; an empty confirm string
                // still counts as supplied and is compared exactly and case-sensitively.
                result |= PasswordValidation.PasswordDoesntMatch;
            }

            return result;
        }

        /// <summary>
        /// This has the same content rules with no confirm or reset handling. AlreadyInUse is
        /// tested unconditionally after the null-to-empty step, so an empty currentPassword matches
        /// a null or empty newPassword, while a null currentPassword never matches.
        /// </summary>
        public static PasswordValidation ValidatePassword(string newPassword, string currentPassword, string userId)
        {
            PasswordValidation result = PasswordValidation.Success;
            //Common
            if (String.IsNullOrEmpty(newPassword))
                result |= PasswordValidation.NewPasswordIsEmpty;

            //Common
            if (String.IsNullOrEmpty(newPassword) || newPassword.Length < Constants.PaswordValidationMinLength)
                result |= PasswordValidation.MinCharacterLength;

            newPassword = newPassword ?? String.Empty;

            if (!newPassword.Any(Char.IsDigit))
                result |= PasswordValidation.ContainsNoNumber;

            if (!newPassword.Any(Char.IsLetter))
                result |= PasswordValidation.ContainsNoLetter;

            if (newPassword.IndexOfAny("!@#$_".ToCharArray()) < 0)
                result |= PasswordValidation.ContainsNoCharacter;

            if (String.Equals(newPassword, userId, StringComparison.OrdinalIgnoreCase))
                result |= PasswordValidation.UserIdMatch;

            if (String.Equals(newPassword, currentPassword))
                result |= PasswordValidation.AlreadyInUse;

            return result;
        }


        /// <summary>
        /// Unlike the other checks, this assigns one outcome. A trimmed null or empty answer gives
        /// Blank; otherwise a trimmed length over SecretAnswerMaxLength gives MaxLengthExceeded, so
        /// surrounding spaces never count toward the limit.
        /// </summary>
        public static SecretAnswerValition ValidateSecretAnswer(string answer)
        {
            var result = SecretAnswerValition.Success;
            var ans = answer?.Trim();
            if (String.IsNullOrEmpty(ans))
                result = SecretAnswerValition.Blank;
            else if (ans.Length > Constants.SecretAnswerMaxLength)
                result = SecretAnswerValition.MaxLengthExceeded;

            return result;
        }

        /// <summary>
        /// A null or empty number sets Blank. All over an empty string is true, so NotDigitsOnly is
        /// not added, but the length check below still adds ValidLengthNotReached whenever
        /// PhoneNumberValidLength is positive.
        /// </summary>
        public static PhoneNumberValition ValidatePhoneNumber(string phoneNumber)
        {
            PhoneNumberValition result = PhoneNumberValition.Success;
            if (String.IsNullOrEmpty(phoneNumber))
            {
                result |= PhoneNumberValition.Blank;
            }

            phoneNumber = phoneNumber ?? String.Empty;

            //Check numeric
            if (!phoneNumber.All(c => Char.IsDigit(c)))
                result |= PhoneNumberValition.NotDigitsOnly;

            // The length must equal PhoneNumberValidLength exactly. Separators are not stripped,
            // so "555-1234" sets NotDigitsOnly and is measured with its dash included.
            if(phoneNumber.Length > Constants.PhoneNumberValidLength)
                result |= PhoneNumberValition.MaxLengthExceeded;
            else if(phoneNumber.Length < Constants.PhoneNumberValidLength)
                result |= PhoneNumberValition.ValidLengthNotReached;

            return result;
        }
    }
}
