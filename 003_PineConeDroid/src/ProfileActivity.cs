/*
 * Hosts the profile screen: a preferred language fragment above a view pager of sections, with a
 * tab panel kept in step with the pager, and acts as the listener for every section. On creation
 * it fetches the metadata for all demographic attribute codes, and only after that succeeds does
 * it fetch the member's demographic data. The four data sections stay flagged as loading until the
 * second fetch succeeds. Each section's request goes out through Send, and OperationFinishedAction
 * routes each result back by operation type to the fragment that asked. Date pickers are shared:
 * the section that opens one names the method that receives the picked date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.View;
using PineCone.Droid.Fragments;
using PineCone.Model;
using PineCone.Service;

namespace PineCone.Droid
{
    /// <summary>
    /// The member's profile: the preferred language on top, then a tab strip over a pager with the
    /// seven sections. The option lists and the member's values are fetched first; each section's
    /// requests are sent from here and their results handed back to it.
    /// </summary>
    [Activity]
    public class ProfileActivity : BaseActivity,
        MyProfilePersonalInfoFragment.IOnPersonalInfoActionListener,
        MyProfileDemographicsFragment.IOnDemographicsActionListener,
        MyProfileHouseholdFragment.IOnHouseholdActionListener,
        MyProfileAvailabilityFragment.IOnAvailabilityActionListener,
        MyProfileContactFragment.IOnContactActionListener,
        MyProfilePasswordFragment.IOnPasswordActionListener,
        MyProfileSecurityQuestionFragment.IOnSecurityQuestionActionListener,
        PreferredLanguageFragment.IOnPreferredLanguageActionListener,
        DatePickerDialogFragment.IOnDatePickerDialogListener,
        ProfileTabsPanelView.IOnProfileTabPanelActionListener
    {
        /// <summary>
        /// Tag under which the date picker dialog is shown in the fragment manager.
        /// </summary>
        private const string DatePickerTag = "com.example.panelapp.ProfileActivity.DATE_PICKER";

        private ViewPager viewPager;
        private ProfileTabsPanelView tabsPanelView;
        private MyProfilePagerAdapter pagerAdapter;
        /// <summary>
        /// Found in the layout by id, apart from the pager's sections; both language and push
        /// results go to it.
        /// </summary>
        private PreferredLanguageFragment preferredLanguageFragment;

        /// <summary>
        /// Where the date of the open date picker goes.
        /// </summary>
        private Action<DatePickerDialogFragment.DateSetEventArgs> pickedDateReceiver;

        /// <summary>
        /// Every value of the enum, built anew on each read, so both fetches ask for all attribute
        /// codes.
        /// </summary>
        private List<DemographicAttributeCode> AllAttributeCodes => Enum.GetValues(typeof(DemographicAttributeCode)).Cast<DemographicAttributeCode>().ToList();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ProfileActivity);
            progressBar = FindViewById<InterceptableTouchEventsProgressBar>(Resource.Id.progressBar);
            preferredLanguageFragment = FragmentManager.FindFragmentById(Resource.Id.preferredLanguageFragment) as PreferredLanguageFragment;

            tabsPanelView = FindViewById<ProfileTabsPanelView>(Resource.Id.tabsPanelView);
            // Tab taps come back through OnTabSelected, which moves the pager; page changes move
            // the tab, so each side keeps the other in step.
            tabsPanelView.SetOnProfileTabPanelActionListener(this);

            // The adapter gets the device's language info; its section fragments are reached
            // through its properties below.
            pagerAdapter = new MyProfilePagerAdapter(FragmentManager, DataProvider.DeviceData.LanguageInfo);
            viewPager = FindViewById<ViewPager>(Resource.Id.viewPager);
            viewPager.Adapter = pagerAdapter;
            // The tabs stand in the order of the pages.
            viewPager.PageSelected += (sender, e) => tabsPanelView.ChangeSelectedTab((ProfileTabsPanelView.ProfileTabType)e.Position);

            // The four data sections are flagged as loading before any fetch starts. The flags are
            // cleared only when the demographics fetch succeeds, so after a failure they stay set.
            SetDemographicsLoading(true);
            ShowLoading();
            // First of two chained fetches; the second starts from OperationFinishedAction once
            // this one succeeds.
            StartWebOpeartion(DataTransmissionOperation.GetMetaData, () => DataProvider.WebService.GetMetaDataRequest(AllAttributeCodes));
        }

        public void OnTabSelected(ProfileTabsPanelView.ProfileTabType selectedTab)
        {
            // The tab type's numeric value is the page index, the same mapping the PageSelected
            // handler uses in reverse.
            viewPager.CurrentItem = (int)selectedTab;
        }

        /// <summary>
        /// The option lists come first, then the member's values; the sections show once both are
        /// in. An expired session is the base's; any other failure of a section's request shows in
        /// that section.
        /// </summary>
        protected override void OperationFinishedAction(DataTransmissionResult result)
        {
            bool isSuccess = result.Status == DataTransmissionStatus.Success;
            var message = ResultMessage(result);

            // Expired sessions are checked before HideLoading and before the switch, so the base
            // handles them for every operation, section requests included.
            if (result.Status == DataTransmissionStatus.SessionExpired || result.Status == DataTransmissionStatus.SessionExpiredInDays)
            {
                base.OperationFinishedAction(result);
                return;
            }

            // Each request here runs behind the loading view, so it is hidden for every result
            // that gets this far.
            HideLoading();
            switch (result.OperationType)
            {
                case DataTransmissionOperation.GetMetaData:
                    if (isSuccess)
                    {
                        // Shown again at once, since the demographics fetch is chained right
                        // behind the metadata one.
                        ShowLoading();
                        StartWebOpeartion(DataTransmissionOperation.GetDemographics, () => DataProvider.WebService.GetDemographicsDataRequest(AllAttributeCodes));
                    }
                    else
                    {
                        // A failed fetch of either list goes to the base's handling rather than to
                        // a section.
                        base.OperationFinishedAction(result);
                    }
                    break;
                case DataTransmissionOperation.GetDemographics:
                    if (isSuccess)
                    {
                        SetDemographicsLoading(false);
                    }
                    else
                    {
                        base.OperationFinishedAction(result);
                    }
                    break;
                case DataTransmissionOperation.UpdatePostalAddress:
                    // From here on, each result goes to the fragment that sent the request, with
                    // success as a flag and the text from ResultMessage.
                    pagerAdapter.PersonalInfoFragment.OnUpdatePostalAddressRequestFinished(isSuccess, message);
                    break;
                case DataTransmissionOperation.UpdateDemographics:
                    pagerAdapter.DemographicsFragment.OnUpdateDemographicsRequestFinished(isSuccess, message);
                    break;
                case DataTransmissionOperation.UpdateHousehold:
                    pagerAdapter.HouseholdFragment.OnUpdateHouseholdRequestFinished(isSuccess, message);
                    break;
                case DataTransmissionOperation.DeleteHousehold:
                    pagerAdapter.HouseholdFragment.OnDeleteHouseholdRequestFinished(isSuccess, message);
                    break;
                case DataTransmissionOperation.UpdateAvailability:
                    pagerAdapter.AvailabilityFragment.OnUpdateAvailabilityRequestFinished(isSuccess, message);
                    break;
                case DataTransmissionOperation.PhoneUpdate:
                    pagerAdapter.ContactDetailsFragment.OnPhoneUpdateOperationFinished(isSuccess, message);
                    break;
                case DataTransmissionOperation.EmailUpdate:
                    pagerAdapter.ContactDetailsFragment.OnEmailUpdateOperationFinished(isSuccess, message);
                    break;
                case DataTransmissionOperation.PasswordUpdate:
                    pagerAdapter.PasswordFragment.OnPasswordUpdatedRequestFinished(isSuccess, message);
                    break;
                case DataTransmissionOperation.SetSecurityQuestion:
                    pagerAdapter.SecurityQuestionFragment.OnSetSecurityQuestionRequestFinished(isSuccess, message);
                    break;
                case DataTransmissionOperation.UpdateSecurityQuestion:
                    pagerAdapter.SecurityQuestionFragment.OnUpdateSecurityQuestionRequestFinished(isSuccess, message);
                    break;
                // Both language screen results go to the fragment in the layout, not to the pager.
                case DataTransmissionOperation.UpdatePreferLanguage:
                    preferredLanguageFragment.OnUpdatePreferredLanguageRequestFinished(isSuccess, message);
                    break;
                case DataTransmissionOperation.PushNotificationsEnable:
                    preferredLanguageFragment.OnPushNotificationsEnableRequestFinished(isSuccess, message);
                    break;
                default:
                    // Any other operation is left to the base.
                    base.OperationFinishedAction(result);
                    break;
            }
        }

        public void OnUpdatePostalAddressRequest(List<DemographicAttributeEnteredValue> attrsList)
        {
            // Postal address changes go out under their own operation type, so the result reaches
            // the personal info section.
            Send(DataTransmissionOperation.UpdatePostalAddress, () => DataProvider.WebService.UpdatePostalAddressRequest(attrsList));
        }

        public void OnUpdateDemographicsRequest(List<DemographicAttributeEnteredValue> attrsList)
        {
            Send(DataTransmissionOperation.UpdateDemographics, () => DataProvider.WebService.UpdateDemographicsRequest(attrsList));
        }

        public void OnDemographicsDatePickerRequested(DateTime currentDate)
        {
            // The demographics section gets the date through UpdateDateForAttribute when the
            // picker closes with Done.
            ShowDatePicker(currentDate, pagerAdapter.DemographicsFragment.UpdateDateForAttribute);
        }

        public void OnUpdateHouseholdRequest(List<DemographicAttributeEnteredValue> attrsList)
        {
            Send(DataTransmissionOperation.UpdateHousehold, () => DataProvider.WebService.UpdateHouseholdRequest(attrsList));
        }

        public void OnHouseholdDatePickerRequested(DateTime currentDate)
        {
            ShowDatePicker(currentDate, pagerAdapter.HouseholdFragment.UpdateDateForAttribute);
        }

        public void OnDeleteHouseholdRequest(List<DemographicAttributeEnteredValue> attrsList)
        {
            // Deletion has its own operation type, so its result reaches
            // OnDeleteHouseholdRequestFinished rather than the update handler.
            Send(DataTransmissionOperation.DeleteHousehold, () => DataProvider.WebService.DeleteHouseholdRequest(attrsList));
        }

        public void OnUpdateAvailabilityRequest(List<DemographicAttributeEnteredValue> attrsList)
        {
            Send(DataTransmissionOperation.UpdateAvailability, () => DataProvider.WebService.UpdateAvailabilityRequest(attrsList));
        }

        public void OnAvailabilityDatePickerRequested(DateTime date)
        {
            ShowDatePicker(date, pagerAdapter.AvailabilityFragment.UpdateDateForAttribute);
        }

        public void OnPhoneUpdateRequest(string phoneNumber, bool isMobile, string verificationCode)
        {
            Send(DataTransmissionOperation.PhoneUpdate, () => DataProvider.WebService.PhoneUpdateRequest(phoneNumber, isMobile, verificationCode));
        }

        public void OnEmailUpdateRequest(string newEmail)
        {
            Send(DataTransmissionOperation.EmailUpdate, () => DataProvider.WebService.EmailUpdateRequest(newEmail));
        }

        /// <summary>
        /// Both successful contact changes return the contact section to its read-only state.
        /// </summary>
        public void OnPhoneUpdatedSuccessfully()
        {
            pagerAdapter.ContactDetailsFragment.UpdateViewsWithCurrentState(MyProfileContactFragment.State.Readonly);
        }

        public void OnEmailUpdatedSuccessfully()
        {
            pagerAdapter.ContactDetailsFragment.UpdateViewsWithCurrentState(MyProfileContactFragment.State.Readonly);
        }

        public void OnPasswordUpdateRequest(string oldPassword, string newPassword, PasswordOperation operation)
        {
            Send(DataTransmissionOperation.PasswordUpdate, () => DataProvider.WebService.PasswordUpdateRequest(oldPassword, newPassword, operation));
        }

        /// <summary>
        /// The password changed: the member signs in again.
        /// </summary>
        public void OnLogoutRequired()
        {
            // Stored user data is cleared before the sign-in screen starts.
            AndroidUtilities.ClearUserData(DataProvider, SelleLioManager);
            // NewTask with ClearTask empties the task, so Back from the sign-in screen cannot
            // return to the profile.
            StartActivity(new Intent(this, typeof(LoginActivity)).SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask));
            Finish();
        }

        public void OnBackRequired()
        {
            // Leaves through the normal Back path.
            OnBackPressed();
        }

        public void OnSetSecurityQuestionRequest(string questionId, string answer)
        {
            Send(DataTransmissionOperation.SetSecurityQuestion, () => DataProvider.WebService.SetSecurityQuestion(questionId, answer));
        }

        public void OnUpdateSecurityQuestionRequest(string questionId, string answer)
        {
            Send(DataTransmissionOperation.UpdateSecurityQuestion, () => DataProvider.WebService.UpdateSecurityQuestion(questionId, answer));
        }

        public void OnUpdatePreferredLanguageRequest(string languageId, string languageCode)
        {
            // The chosen language goes out with both its ID and its code; the fragment learns the
            // outcome in OperationFinishedAction.
            Send(DataTransmissionOperation.UpdatePreferLanguage, () => DataProvider.WebService.UpdatePreferredLanguage(languageId, languageCode));
        }

        public void OnPushNotificationsEnableRequest(bool isEnabled)
        {
            Send(DataTransmissionOperation.PushNotificationsEnable, () => DataProvider.WebService.PushNotificationEnableRequest(isEnabled));
        }

        /// <summary>
        /// A date set with Done goes where the picker was asked for.
        /// </summary>
        public void DismissDatePickerDialog(DatePickerDialogFragment sender, DatePickerDialogFragment.DateSetEventArgs dateArgs)
        {
            // Any other button drops the date. The receiver is cleared either way, so a later
            // dialog cannot reach a section from an earlier request.
            if (dateArgs.ClickedBtn == DatePickerDialogFragment.DatePickerButton.Done)
            {
                pickedDateReceiver?.Invoke(dateArgs);
            }
            pickedDateReceiver = null;
        }

        private void ShowDatePicker(DateTime date, Action<DatePickerDialogFragment.DateSetEventArgs> receiver)
        {
            // Only one receiver is held: if a second picker opens before the first closes, its
            // date goes to the newer section.
            pickedDateReceiver = receiver;
            DatePickerDialogFragment.NewInstance(date).Show(FragmentManager, DatePickerTag);
        }

        private void Send(DataTransmissionOperation operation, Action request)
        {
            // Every section request runs behind the loading view, which OperationFinishedAction
            // hides when the result arrives.
            ShowLoading();
            StartWebOpeartion(operation, request);
        }

        private void SetDemographicsLoading(bool isLoading)
        {
            // Only these four sections are flagged; the contact, password and security question
            // sections are not.
            pagerAdapter.PersonalInfoFragment.IsDataLoading = isLoading;
            pagerAdapter.DemographicsFragment.IsDataLoading = isLoading;
            pagerAdapter.HouseholdFragment.IsDataLoading = isLoading;
            pagerAdapter.AvailabilityFragment.IsDataLoading = isLoading;
        }
    }
}
