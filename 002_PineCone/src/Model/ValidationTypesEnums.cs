/*
 * Result codes for validating phone numbers, login data, passwords and secret answers. In each
 * enum Success is zero and every failure is a distinct single bit, so several failures can be
 * OR-ed into one value; for example, MinCharacterLength | ContainsNoNumber gives 0x000C.
 */
namespace PineCone.Model
{
    public enum PhoneNumberValition
    {
        Success = 0,
        Blank = 2,
        MaxLengthExceeded = 4,
        NotDigitsOnly = 8,
        ValidLengthNotReached = 0x0010
    }


    public enum AuthDataValidation
    {
        Success = 0,
        EmptyPassword = 4,
        EmtyUserId = 8
    }

    public enum PasswordValidation
    {
        Success = 0,
        AlreadyInUse = 0x0002,
        MinCharacterLength = 0x0004,
        ContainsNoNumber = 0x0008,
        ContainsNoLetter = 0x0010,
        ContainsNoCharacter = 0x0020,
        UserIdMatch = 0x0040,
        PasswordDoesntMatch = 0x0080,
        NewPasswordIsEmpty = 0x0100,
        CurrentPasswordIsEmpty = 0x0200
    }

    public enum SecretAnswerValition
    {
        Success = 0,
        Blank = 1,
        MaxLengthExceeded = 2
    }
}
