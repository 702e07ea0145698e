/*
 * Supplies the two survey pages to a pager, available surveys at position 0 and history at 1. Both
 * fragments are created in the constructor. The typed properties prefer a fragment the base
 * class's GetFragment already holds at that position and otherwise return the pre-built list
 * entry.
 */
using System.Collections.Generic;
using Android.App;

namespace PineCone.Droid {
    public class SurveysPagerAdapter : FragmentPagerAdapter {
        
        #region Fields

        public const int AvailableSurveysFragmentItemPosition = 0;
        public const int HistoryFragmentItemPosition = 1;

        private List<Fragment> fragmentList = new List<Fragment>();

        #endregion

        #region Properties

        public SurveysAvailableFragment SurveysAvailableFragment => GetItem(AvailableSurveysFragmentItemPosition) as SurveysAvailableFragment;
        public SurveysHistoryFragment HistoryFragment => GetItem(HistoryFragmentItemPosition) as SurveysHistoryFragment;

        public override int Count => fragmentList.Count;

        #endregion

        #region Methods

        public SurveysPagerAdapter(FragmentManager manager) : base(manager) {
            // Insert order must follow the constants, since the properties cast by position.
            fragmentList.Insert(AvailableSurveysFragmentItemPosition, new SurveysAvailableFragment());
            fragmentList.Insert(HistoryFragmentItemPosition, new SurveysHistoryFragment());
        }

        protected override Fragment InstantiateFragmentByPosition(int position) {
            return fragmentList[position];
        }

        private Fragment GetItem(int position) {
            var fragment = GetFragment(position);
            // When GetFragment returns null this falls back to the list instance, which is the
            // same object on every call.
            if (fragment == null) {
                fragment = InstantiateFragmentByPosition(position);
            }
            return fragment;
        }
        #endregion
    }
}
