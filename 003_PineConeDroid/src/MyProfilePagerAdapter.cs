/*
 * Supplies the seven My Profile pages to a pager and exposes each page as a typed property. The
 * constructor builds every fragment up front in a list whose index order must match the position
 * constants, and Count is that list's length. Each property first asks the base class's
 * GetFragment for a fragment already held at that position and falls back to the pre-built list
 * entry. Callers therefore get the live instance when one exists.
 */
using System.Collections.Generic;
using Android.App;
using PineCone.Droid.Fragments;

namespace PineCone.Droid {
    public class MyProfilePagerAdapter : FragmentPagerAdapter {

        #region Fields

        /// <summary>
        /// No page is added at -1, so PreferLanguageFragment returns only a fragment
        /// the manager already holds there, else null.
        /// </summary>
        public const int PreferredLanguageFragmentItemPosition = -1;
        /// <summary>
        /// The constructor inserts pages with position++ starting here, so these values are exactly
        /// list indexes 0 to 6; changing one without reordering the inserts breaks the typed
        /// properties.
        /// </summary>
        public const int PersonalInfoFragmentItemPosition = 0;
        public const int DemographicsFragmentItemPosition = 1;
        public const int HouseholdFragmentItemPosition = 2;
        public const int AvailabilityFragmentItemPosition = 3;
        public const int ContactDetailsFragmentItemPosition = 4;
        public const int PasswordFragmentItemPosition = 5;
        public const int SecurityQuestionFragmentItemPosition = 6;

        private List<Fragment> fragmentList = new List<Fragment>();
        public PineCone.Helper.LocaleInfo _localeInfo;
        #endregion

        #region Properties

        /// <summary>
        /// The as cast yields null rather than throwing if the fragment found at that index has
        /// another type.
        /// </summary>
        public MyProfilePersonalInfoFragment PersonalInfoFragment => GetItem(PersonalInfoFragmentItemPosition) as MyProfilePersonalInfoFragment;
        public MyProfileDemographicsFragment DemographicsFragment => GetItem(DemographicsFragmentItemPosition) as MyProfileDemographicsFragment;
        public MyProfileHouseholdFragment HouseholdFragment => GetItem(HouseholdFragmentItemPosition) as MyProfileHouseholdFragment;
        public MyProfileAvailabilityFragment AvailabilityFragment => GetItem(AvailabilityFragmentItemPosition) as MyProfileAvailabilityFragment;
        public MyProfileContactFragment ContactDetailsFragment => GetItem(ContactDetailsFragmentItemPosition) as MyProfileContactFragment;
        public MyProfilePasswordFragment PasswordFragment => GetItem(PasswordFragmentItemPosition) as MyProfilePasswordFragment;
        public MyProfileSecurityQuestionFragment SecurityQuestionFragment => GetItem(SecurityQuestionFragmentItemPosition) as MyProfileSecurityQuestionFragment;
        /// <summary>
        /// Uses GetFragment directly instead of GetItem, because -1 is not a list index and the
        /// list fallback would throw.
        /// </summary>
        public PreferredLanguageFragment PreferLanguageFragment => GetFragment(PreferredLanguageFragmentItemPosition) as PreferredLanguageFragment;
        public override int Count => fragmentList.Count;

        #endregion

        #region Methods

        public MyProfilePagerAdapter(FragmentManager manager, PineCone.Helper.LocaleInfo localeInfo) : base(manager) {
            _localeInfo = localeInfo;
            int position = PersonalInfoFragmentItemPosition;
            // Inserting at the current end behaves like Add; after the seventh insert Count is 7.
            fragmentList.Insert(position++, new MyProfilePersonalInfoFragment());
            fragmentList.Insert(position++, new MyProfileDemographicsFragment());
            fragmentList.Insert(position++, new MyProfileHouseholdFragment());
            fragmentList.Insert(position++, new MyProfileAvailabilityFragment());
            fragmentList.Insert(position++, new MyProfileContactFragment());
            fragmentList.Insert(position++, new MyProfilePasswordFragment());
            fragmentList.Insert(position++, new MyProfileSecurityQuestionFragment());
        }

        protected override Fragment InstantiateFragmentByPosition(int position) {
            // Returns the same pre-built instance on every call rather than a new fragment; any
            // position outside 0 to 6 throws ArgumentOutOfRangeException.
            return fragmentList[position];
        }

        private Fragment GetItem(int position) {
            var fragment = GetFragment(position);
            if (fragment == null) {
                fragment = InstantiateFragmentByPosition(position);
            }
            return fragment;
        }

        #endregion
    }
}
