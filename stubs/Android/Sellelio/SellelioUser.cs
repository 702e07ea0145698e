// Stand-in of the chat SDK's SellelioUser: the user's details, kept in memory.
using Android.Runtime;

namespace Com.Sellelio.Consumer.Sdk
{
    [Register("com/sellelio/consumer/sdk/SellelioUser", DoNotGenerateAcw = true)]
    public class SellelioUser : Java.Lang.Object
    {
        internal SellelioUser() { }

        internal string ExternalId { get; set; }
        internal string FirstName { get; private set; }
        internal string LastName { get; private set; }
        internal string Email { get; private set; }
        internal string Phone { get; private set; }
        internal string PhoneCountryCode { get; private set; }

        // The id that lets the same user find their conversations again.
        public string RestoreId { get; internal set; }

        public SellelioUser SetFirstName(string firstName)
        {
            FirstName = firstName;
            return this;
        }

        public SellelioUser SetLastName(string lastName)
        {
            LastName = lastName;
            return this;
        }

        public SellelioUser SetEmail(string email)
        {
            Email = email;
            return this;
        }

        // Parameter order as the app calls it: number, then country code.
        public SellelioUser SetPhone(string phone, string countryCode)
        {
            Phone = phone;
            PhoneCountryCode = countryCode;
            return this;
        }
    }
}
