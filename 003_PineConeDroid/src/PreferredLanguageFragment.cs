/*
 * Shows the panel languages, stored as JSON strings in persistent settings, in a spinner beside a
 * push notifications switch. Each change the member makes goes straight to the host activity
 * through the listener interface. The host reports each outcome through the two finished methods:
 * success shows a message, while failure restores both views from the stored settings and shows
 * the error. Setting either view from code sends no request, because the spinner is guarded by the
 * shown index and the switch by the isUpdatingViews flag.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using PineCone.Helper;
using PineCone.Service;

namespace PineCone.Droid.Fragments
{
    /// <summary>
    /// The member's preferred language among the panel's languages, and the push notifications
    /// switch. Each change goes to the host at once; a refused one is turned back.
    /// </summary>
    public class PreferredLanguageFragment : MyProfileBaseFragment<PreferredLanguageFragment.IOnPreferredLanguageActionListener>
    {
        private TitledSpinner languageSpinner;
        private Switch pushNotificationsSwitch;
        /// <summary>
        /// Starts empty so that the spinner and the index lookups still work when no languages are
        /// stored.
        /// </summary>
        private List<PanelLanguage> languages = new List<PanelLanguage>();
        private bool isUpdatingViews;

        /// <summary>
        /// The language the spinner shows: the stored one, else the first.
        /// </summary>
        private int shownLanguageIndex;

        protected override int InflatedLayout => Resource.Layout.PreferredLanguageFragment;

        private string PreferredLanguageCode => Owner.DataProvider.PersistentSettings.GetProperty(Constants.PrefsLanguage);

        /// <summary>
        /// The host context is the listener; as gives null when it doesn't implement the interface,
        /// and the request calls below use callback?. for that case.
        /// </summary>
        protected override IOnPreferredLanguageActionListener OnAttachCallback(Context context) => context as IOnPreferredLanguageActionListener;

        protected override void InitializeViews(View rootView)
        {
            base.InitializeViews(rootView);

            languageSpinner = rootView.FindViewById<TitledSpinner>(Resource.Id.editLanguageSpinner);
            pushNotificationsSwitch = rootView.FindViewById<Switch>(Resource.Id.pushNotificationsSwitchView);

            // Each stored string is one PanelLanguage in JSON; with no stored set, the empty list
            // is kept. The spinner's items follow the list's order, so a spinner position is also
            // an index into languages.
            languages = Owner.DataProvider.PersistentSettings.GetStringSetProperty(Constants.PrefsPanelLanguages)?
                .Select(JsonConvert.DeserializeObject<PanelLanguage>).ToList() ?? languages;
            languageSpinner.SpinnerView.Adapter = new SimpleTextItemDropDownMenuAdapter(Owner)
            {
                Items = languages.Select(language => language.LanguageName).ToList()
            };
            // Runs before the handlers are attached, so the first values shown send no request.
            ShowStoredValues();

            languageSpinner.SpinnerView.ItemSelected += OnLanguageSelected;
            pushNotificationsSwitch.CheckedChange += OnPushNotificationsSwitched;
        }

        public void OnUpdatePreferredLanguageRequestFinished(bool isSuccess, string message)
        {
            ShowResult(isSuccess, message);
        }

        public void OnPushNotificationsEnableRequestFinished(bool isSuccess, string message)
        {
            ShowResult(isSuccess, message);
        }

        private void ShowResult(bool isSuccess, string message)
        {
            if (isSuccess)
            {
                ShowSuccessMessage(message);
            }
            else
            {
                // Turns back the refused change: both views return to what the settings hold, and
                // the switch is guarded again while it is set.
                ShowStoredValues();
                ShowErrorMessage(message);
            }
        }

        /// <summary>
        /// The spinner tells its selection only after the views are laid out, so showing the stored
        /// language asks for nothing.
        /// </summary>
        private void ShowStoredValues()
        {
            // FindIndex gives -1 when the stored code is not in the list, and Max turns that into
            // 0, the first language.
            shownLanguageIndex = System.Math.Max(0, languages.FindIndex(language => language.LanguageCode == PreferredLanguageCode));
            languageSpinner.SpinnerView.SetSelection(shownLanguageIndex);

            isUpdatingViews = true;
            // Setting Checked from code raises CheckedChange; the flag makes the handler ignore
            // that event.
            pushNotificationsSwitch.Checked = Owner.DataProvider.PushNotificationsEnabled;
            isUpdatingViews = false;
        }

        private void OnLanguageSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // A position equal to the shown index means the stored language is being shown, not a
            // choice by the member.
            if (e.Position != shownLanguageIndex)
            {
                shownLanguageIndex = e.Position;
                var language = languages[e.Position];
                HideErrorMessage();
                HideSuccessMessage();
                callback?.OnUpdatePreferredLanguageRequest(language.LanguageID, language.LanguageCode);
            }
        }

        private void OnPushNotificationsSwitched(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (!isUpdatingViews)
            {
                HideErrorMessage();
                HideSuccessMessage();
                callback?.OnPushNotificationsEnableRequest(e.IsChecked);
            }
        }

        public interface IOnPreferredLanguageActionListener
        {
            void OnUpdatePreferredLanguageRequest(string languageId, string languageCode);

            void OnPushNotificationsEnableRequest(bool isEnabled);
        }
    }
}
