// J12-J19 of ../shared/JOBS.md: the profile's seven sections, the preferred language and push
// notifications, and the phone number and new password that a sign-in can require. Each drives the
// app through the device (stubs/Device) against the backend stand-in (stubs/Server), both in this
// process, with the start and sign-in of SignInAndHomeTests.
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using PineCone.Server;
using StandIn;
using Xunit;

namespace PineCone.Tests
{
    /// <summary>
    /// The xUnit collection attribute keeps these tests from running in parallel with any other
    /// class in the "Device" collection, so they never use the in-process device at the same time.
    /// </summary>
    [Collection("Device")]
    public class ProfileTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new ProfileTests for each test, so every test gets its own
        /// SignInAndHomeTests and reuses its region picking, sign-in and member lookup.
        /// </summary>
        private readonly SignInAndHomeTests app = new SignInAndHomeTests();

        private Device Device => app.device;

        /// <summary>
        /// xUnit calls this after each test, and the whole cleanup is handed to the shared helper.
        /// </summary>
        public void Dispose() => app.Dispose();

        /// <summary>
        /// The member is looked up again on every call, so an assertion made after a tap sees what
        /// the server holds at that moment.
        /// </summary>
        private Member Member(string userId) => app.Member(userId);

        /// <summary>Anna signs in on a clean phone (United States, or the region at that position) and opens her profile.</summary>
        private string OpenProfile(int region = 1)
        {
            // Position 1 is the default, which the summary gives as the United States. Tests 127
            // and 287 pass 2 and 3 to get other regions.
            app.PickRegion(region);
            app.SignIn("anna", "annapass1");
            return Device.Click("profileButton");
        }

        /// <summary>The security code of the last text message the server sent.</summary>
        private string SentCode() => Regex.Match(app.server.Outbox.Last().Body, @"\d{6}").Value;

        /// <summary>
        /// A tap that fails validation must leave the server untouched. The first assertion on key
        /// "47" proves the cleared address was never sent.
        /// </summary>
        [Fact]
        public void PostalAddressIsUpdatedAndAnEmptyMandatoryFieldIsFlagged()
        {
            Assert.Contains("EditText \"12 Main Street\"", OpenProfile());
            Device.Click("my_profile_demographics_edit_button");
            Device.Clear("address1");
            Assert.Contains("This field is required.", Device.Click("my_profile_demographics_update_button"));
            Assert.Equal("12 Main Street", Member("anna").Values["47"]);

            Device.Type("address1", "7 Elm Road");
            // Picking position 1 in this list is later read back from key "50" as "2".
            Device.Select("residence_type", 1);
            Assert.Contains("Your postal address has been updated.", app.TapAgain("my_profile_demographics_update_button"));
            Assert.Equal("7 Elm Road", Member("anna").Values["47"]);
            Assert.Equal("2", Member("anna").Values["50"]);
        }

        /// <summary>In the United Kingdom the education is neither shown nor sent, and dates show
        /// day first; they are stored month first.</summary>
        [Fact]
        public void DemographicsTakeTheChosenValuesAndThePickedDateAndHideWhatTheCountryDoesNotAsk()
        {
            OpenProfile(region: 2);
            var screen = Device.Click("tab_demographics");
            Assert.Contains("marital_status", screen);
            Assert.DoesNotContain("education_attainment", screen);

            Device.Click("my_profile_demographics_edit_button");
            // The picker opens on the stored birth date. Picking 29 February 1984 then shows
            // "29/02/1984", day first, but stores "02/29/1984", month first, under key "150".
            Assert.Contains("DatePicker date=1985-05-14", Device.Click("date_of_birth"));
            Assert.Contains("\"29/02/1984\"", Device.Date(new DateTime(1984, 2, 29)));
            Device.Select("marital_status", 0);
            Assert.Contains("Your profile has been updated.", Device.Click("my_profile_demographics_update_button"));
            var values = Member("anna").Values;
            // After marital_status position 0 is chosen, key "172" holds "1". Key "171" is checked
            // in the same tuple without being edited in this test.
            Assert.Equal(("02/29/1984", "1", "3"), (values["150"], values["172"], values["171"]));
        }

        [Fact]
        public void HouseholdMembersAreAddedChangedAndDeleted()
        {
            OpenProfile();
            Device.Click("tab_household");
            Device.Click("my_profile_demographics_edit_button");
            Device.Click("date_view");
            Device.Date(new DateTime(2000, 1, 1));
            // Cancel must throw away the date just picked: the list keeps its earlier "03/02/2012"
            // and has no "01/01/2000".
            var cancelled = Device.Click("cancel_button");
            Assert.Contains("\"03/02/2012\"", cancelled);
            Assert.DoesNotContain("01/01/2000", cancelled);

            app.TapAgain("my_profile_demographics_edit_button");
            Device.Click("button_new");
            Assert.Contains("Your household has been updated.", Device.Click("my_profile_demographics_update_button"));
            var values = Member("anna").Values;
            // The quoted slashes and the invariant culture give literal "/" separators whatever
            // the machine's culture. For example, 5 March 2025 formats as "03/05/2025". The new
            // household entry stores today's date under key "1002" and "1" under key "1011".
            Assert.Equal(("1", DateTime.Now.ToString("MM'/'dd'/'yyyy", CultureInfo.InvariantCulture)), (values["1011"], values["1002"]));

            Device.Click("date_view");
            Device.Date(new DateTime(2011, 9, 1));
            Assert.Contains("Your household has been updated.", app.TapAgain("my_profile_demographics_update_button"));
            Assert.Equal("09/01/2011", Member("anna").Values["1000"]);

            // Deleting the entry edited to 1 September 2011 removes that date from the screen.
            // Leaving the profile and opening it again then shows that the two other dates are
            // still there.
            Assert.DoesNotContain("09/01/2011", Device.Click("delete_icon_view"));
            Device.Back();
            Device.Click("profileButton");
            var household = Device.Click("tab_household");
            Assert.Contains("\"07/19/2015\"", household);
            Assert.Contains("\"" + DateTime.Now.ToString("MM'/'dd'/'yyyy", CultureInfo.InvariantCulture) + "\"", household);
        }

        [Fact]
        public void AvailabilityTakesBothDatesOrNeither()
        {
            OpenProfile();
            Device.Click("tab_availability");
            Device.Click("my_profile_demographics_edit_button");
            Device.Click("dateUnavailable");
            Device.Date(new DateTime(2025, 8, 1));
            // With only the unavailable-from date filled in, the update is refused, and key "991"
            // is still missing on the server.
            Assert.Contains("Please enter both the date from which you are unavailable", Device.Click("my_profile_demographics_update_button"));
            Assert.False(Member("anna").Values.ContainsKey("991"));

            Device.Click("dateExpectedReturn");
            Device.Date(new DateTime(2025, 9, 15));
            var screen = app.TapAgain("my_profile_demographics_update_button");
            Assert.Contains("Your availability has been updated. Questions? Contact us.", screen);
            // Once both dates are given, both are saved month first: the start under "991" and the
            // expected return under "990".
            Assert.Equal(("08/01/2025", "09/15/2025"), (Member("anna").Values["991"], Member("anna").Values["990"]));
        }

        /// <summary>The forced setup and the profile share the contact section; a number is saved
        /// only with the code sent to it.</summary>
        [Fact]
        public void PhoneNumberNeedsTheCodeSentToItAndTheEmailMustReadAsOne()
        {
            app.PickRegion();
            // A member in fay's state is sent straight to phone setup after sign-in, not to the
            // home screen.
            Assert.StartsWith("SetupPhoneNumberActivity", app.SignIn("fay", "faypass1"));
            Assert.StartsWith("(no activity)", Device.Back());
            // Going back leaves no activity, and starting again with the same data opens the setup
            // once more. The setup can't be skipped by leaving the app.
            Assert.StartsWith("SetupPhoneNumberActivity", Device.Start(app.data));
            Device.Type("contact_number_radio_button", "5550104444");
            Assert.Contains("We have sent a security code to 5550104444.", Device.Click("save_and_update_button"));
            Device.Type("security_code_edit_text", "000000");
            Assert.Contains("The security code is not correct.", app.TapAgain("save_and_update_button"));
            Device.Clear("security_code_edit_text");
            // SentCode takes the first run of six digits in the server's last outgoing message, so
            // the code typed is the one actually sent.
            Device.Type("security_code_edit_text", SentCode());
            Assert.StartsWith("HomeActivity", app.TapAgain("save_and_update_button"));
            // A correct code saves the number and clears SetUpPhoneNoFlag, which is why the home
            // screen follows.
            Assert.Equal(("5550104444", false), (Member("fay").Phone, Member("fay").SetUpPhoneNoFlag));

            Device.Click("signOutButton");
            app.SignIn("anna", "annapass1");
            Device.Click("profileButton");
            Device.Click("tab_contact_details");
            Device.Click("edit_button");
            Device.Type("contact_number_radio_button", "555-0100");
            // The hyphen alone makes the number invalid, and the check runs before any code is
            // sent.
            Assert.Contains("Your phone number may contain digits only.", Device.Click("save_and_update_button"));
            Device.Clear("contact_number_radio_button");
            Device.Type("contact_number_radio_button", "5550199999");
            app.TapAgain("save_and_update_button");
            Device.Type("security_code_edit_text", SentCode());
            var screen = app.TapAgain("save_and_update_button");
            Assert.Contains("Your phone number has been updated.", screen);
            // The saved ten-digit number is shown masked as six asterisks followed by its last
            // four digits.
            Assert.Contains("EditText \"******9999\"", screen);
            Assert.Equal("5550199999", Member("anna").Phone);

            Device.Click("\"OK\"");
            Device.Click("edit_button");
            Device.Check("email_id_radio_button");
            Device.Type("email_id_radio_button", "anna.at.mail");
            // "anna.at.mail" has no "@" and is rejected before the stored e-mail address changes.
            Assert.Contains("Please enter a valid e-mail address.", app.TapAgain("save_and_update_button"));
            Device.Clear("email_id_radio_button");
            Device.Type("email_id_radio_button", "anna.adams@mail.example");
            Assert.Contains("Your e-mail address has been updated.", app.TapAgain("save_and_update_button"));
            Assert.Equal("anna.adams@mail.example", Member("anna").Email);
        }

        /// <summary>The forced reset and the profile share the password section; either way the
        /// member then signs in again.</summary>
        [Fact]
        public void NewPasswordFollowsTheRulesThenTheMemberSignsInAgain()
        {
            app.PickRegion();
            Assert.StartsWith("ResetPasswordActivity", app.SignIn("emil", "emilpass1"));
            Device.Type("currentPasswordTitledView", "wrongpass1");
            Device.Type("newPasswordTitledView", "Emil#2025");
            Device.Type("confirmPasswordTitledView", "Emil#2025");
            // A wrong current password is refused even though the new password and its
            // confirmation match.
            Assert.Contains("Your current password is not correct.", Device.Click("submitAndLoginButton"));
            Device.Clear("currentPasswordTitledView");
            Device.Type("currentPasswordTitledView", "emilpass1");
            Assert.Contains("Please sign in again with your new password.", app.TapAgain("submitAndLoginButton"));
            // After a successful reset, tapping OK on the message returns to the login screen
            // instead of the home screen.
            Assert.StartsWith("LoginActivity", Device.Click("\"OK\""));
            Assert.StartsWith("HomeActivity", app.SignIn("emil", "Emil#2025"));
            // Signing in with the new password reaches HomeActivity, and the forced-reset flag is
            // cleared on the server.
            Assert.False(Member("emil").ForcedResetPwdFlag);

            Device.Click("signOutButton");
            app.SignIn("anna", "annapass1");
            Device.Click("profileButton");
            Device.Click("tab_password");
            Device.Type("currentPasswordTitledView", "annapass1");
            Device.Type("newPasswordTitledView", "simple");
            Device.Type("confirmPasswordTitledView", "simple");
            Assert.Contains("This password does not follow the rules below.", Device.Click("updateButton"));
            Device.Type("newPasswordTitledView", "Anna_2025");
            Device.Type("confirmPasswordTitledView", "Anna_2025");
            Assert.Contains("Please sign in again with your new password.", app.TapAgain("updateButton"));
            // Changing the password from the profile also ends on the login screen, the same as
            // the forced reset.
            Assert.StartsWith("LoginActivity", Device.Click("\"OK\""));
            Assert.Equal("Anna_2025", Member("anna").Password);
            Assert.StartsWith("HomeActivity", app.SignIn("anna", "Anna_2025"));
        }

        [Fact]
        public void SecurityQuestionIsShownAndChanged()
        {
            OpenProfile();
            Assert.Contains("Security question: What was the name of your first pet?", Device.Click("tab_security_question"));
            Device.Click("editButton");
            // Saving with an empty answer is refused.
            Assert.Contains("Please enter your answer.", Device.Click("saveUpdateButton"));
            Device.Select("edit_questionsTitledSpinner", 2);
            Device.Type("edit_secretAnswerTitledEditText", "Pizza");
            Assert.Contains("Your security question has been updated.", app.TapAgain("saveUpdateButton"));
            // Choosing spinner position 2 stores the answer under key "3". The new question is
            // still shown after Cancel, so Cancel only leaves edit mode and doesn't undo the save.
            Assert.Equal("Pizza", Member("anna").Answers["3"]);
            Assert.Contains("Security question: What is your favourite food?", Device.Click("cancelButton"));
        }

        /// <summary>In Canada the panel offers English and French.</summary>
        [Fact]
        public void PreferredLanguageAndPushNotificationsAreSavedAtOnce()
        {
            Assert.Contains("items: 0 \"English\" | 1 \"Français\"", OpenProfile(region: 3));
            // Picking position 1 saves right away with no update button and stores "fr_CA".
            Assert.Contains("Your preferred language has been updated.", Device.Select("editLanguageSpinner", 1));
            Assert.Equal("fr_CA", Member("anna").PreferredLanguage);
            // One tap on the switch turns push notifications off on screen and sets the server
            // flag to false.
            var screen = Device.Click("pushNotificationsSwitchView");
            Assert.Contains("Push notifications are off.", screen);
            Assert.Contains("pushNotificationsSwitchView: Switch \"Push notifications\" unchecked", screen);
            Assert.False(Member("anna").PushNotificationFlag);
        }
    }
}
