/*
 * Each theory feeds its InlineData rows into one Validations method and compares the returned
 * enum, and one fact checks secret answers directly. Expected values join flags with |, so a row
 * passes only when exactly that set of failed rules comes back.
 */
using PineCone.Business;
using PineCone.Model;
using Xunit;

namespace PineCone.Tests
{
    // The input rules of Business/Validations.cs: each rule's failing and passing case.
    public class ValidationsTests
    {
        /// <summary>
        /// The null row expects both flags at once. A blank password alone yields only
        /// EmptyPassword, so whitespace-only input counts as empty.
        /// </summary>
        [Theory]
        [InlineData("member", "secret", AuthDataValidation.Success)]
        [InlineData(" ", "secret", AuthDataValidation.EmtyUserId)]
        [InlineData("member", "  ", AuthDataValidation.EmptyPassword)]
        [InlineData(null, null, AuthDataValidation.EmtyUserId | AuthDataValidation.EmptyPassword)]
        public void LoginNeedsUserIdAndPassword(string login, string password, AuthDataValidation expected)
        {
            Assert.Equal(expected, Validations.GetValidationStatus(login, password));
        }

        /// <summary>
        /// The third row expects four flags together. UserIdMatch for "abc" against "ABC" means the
        /// user id comparison ignores case, and a null current password is allowed.
        /// </summary>
        [Theory]
        [InlineData("Abcdef1!", "old", "member", PasswordValidation.Success)]
        [InlineData("Abcdef1!", "Abcdef1!", "member", PasswordValidation.AlreadyInUse)]
        [InlineData("abc", null, "ABC", PasswordValidation.MinCharacterLength | PasswordValidation.ContainsNoNumber | PasswordValidation.ContainsNoCharacter | PasswordValidation.UserIdMatch)]
        public void PasswordRulesWithoutConfirmation(string newPassword, string current, string userId, PasswordValidation expected)
        {
            Assert.Equal(expected, Validations.ValidatePassword(newPassword, current, userId));
        }

        [Fact]
        public void SecretAnswerIsNotBlankAndAtMostFiftyCharacters()
        {
            Assert.Equal(SecretAnswerValition.Blank, Validations.ValidateSecretAnswer(null));
            Assert.Equal(SecretAnswerValition.Blank, Validations.ValidateSecretAnswer("   "));
            Assert.Equal(SecretAnswerValition.MaxLengthExceeded, Validations.ValidateSecretAnswer(new string('a', 51)));
            // The padded string is 54 characters yet passes, so the 50-character limit applies
            // after surrounding spaces are trimmed.
            Assert.Equal(SecretAnswerValition.Success, Validations.ValidateSecretAnswer("  " + new string('a', 50) + "  "));
        }

        /// <summary>
        /// "12345-7890" is exactly ten characters, so it fails only the digits-only rule. Null
        /// reports both Blank and ValidLengthNotReached.
        /// </summary>
        [Theory]
        [InlineData("1234567890", PhoneNumberValition.Success)]
        [InlineData(null, PhoneNumberValition.Blank | PhoneNumberValition.ValidLengthNotReached)]
        [InlineData("12345", PhoneNumberValition.ValidLengthNotReached)]
        [InlineData("12345678901", PhoneNumberValition.MaxLengthExceeded)]
        [InlineData("12345-7890", PhoneNumberValition.NotDigitsOnly)]
        public void PhoneNumberIsTenDigits(string phoneNumber, PhoneNumberValition expected)
        {
            Assert.Equal(expected, Validations.ValidatePhoneNumber(phoneNumber));
        }
    }
}
