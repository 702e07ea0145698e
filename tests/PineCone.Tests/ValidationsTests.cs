using PineCone.Business;
using PineCone.Model;
using Xunit;

namespace PineCone.Tests
{
    // The input rules of Business/Validations.cs: each rule's failing and passing case.
    public class ValidationsTests
    {
        [Theory]
        [InlineData("member", "secret", AuthDataValidation.Success)]
        [InlineData(" ", "secret", AuthDataValidation.EmtyUserId)]
        [InlineData("member", "  ", AuthDataValidation.EmptyPassword)]
        [InlineData(null, null, AuthDataValidation.EmtyUserId | AuthDataValidation.EmptyPassword)]
        public void LoginNeedsUserIdAndPassword(string login, string password, AuthDataValidation expected)
        {
            Assert.Equal(expected, Validations.GetValidationStatus(login, password));
        }

        [Theory]
        [InlineData("Abcdef1!", null, "old", null, false, PasswordValidation.Success)]
        [InlineData("", null, "old", null, false, PasswordValidation.NewPasswordIsEmpty | PasswordValidation.MinCharacterLength | PasswordValidation.ContainsNoNumber | PasswordValidation.ContainsNoLetter | PasswordValidation.ContainsNoCharacter)]
        [InlineData("Abcdef1!", null, null, null, false, PasswordValidation.CurrentPasswordIsEmpty)]
        [InlineData("Abcdef1!", null, null, null, true, PasswordValidation.Success)]
        [InlineData("Abcdef1!", null, "Abcdef1!", null, false, PasswordValidation.AlreadyInUse)]
        [InlineData("Abcdef1!", null, "abcdef1!", null, false, PasswordValidation.Success)]
        [InlineData("Abc1!", null, "old", null, false, PasswordValidation.MinCharacterLength)]
        [InlineData("Abcdefg!", null, "old", null, false, PasswordValidation.ContainsNoNumber)]
        [InlineData("1234567!", null, "old", null, false, PasswordValidation.ContainsNoLetter)]
        [InlineData("Abcdefg1", null, "old", null, false, PasswordValidation.ContainsNoCharacter)]
        [InlineData("Member_01", null, "old", "member_01", false, PasswordValidation.UserIdMatch)]
        [InlineData("Abcdef1!", "Abcdef1?", "old", null, false, PasswordValidation.PasswordDoesntMatch)]
        [InlineData("Abcdef1!", "Abcdef1!", "old", null, false, PasswordValidation.Success)]
        public void NewPasswordRules(string newPassword, string confirm, string current, string userId, bool resetMode, PasswordValidation expected)
        {
            Assert.Equal(expected, Validations.ValidatePassword(newPassword, confirmPassword: confirm, currentPassword: current, userId: userId, resetMode: resetMode));
        }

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
            Assert.Equal(SecretAnswerValition.Success, Validations.ValidateSecretAnswer("  " + new string('a', 50) + "  "));
        }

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
