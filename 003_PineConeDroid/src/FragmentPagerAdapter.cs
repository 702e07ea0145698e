/*
 * Keeps one Fragment per ViewPager page. Pages are created on demand through the subclass's
 * InstantiateFragmentByPosition and tracked in a dictionary keyed by position. InstantiateItem and
 * DestroyItem queue adds and removes on one shared FragmentTransaction, and FinishUpdate commits
 * and runs it, so the pager must call FinishUpdate after each batch. When a page is destroyed, its
 * instance state is kept by position and passed back as initial state if that position is created
 * again. SaveState and RestoreState carry both the saved states and the live fragments through a
 * Bundle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Fragment = Android.App.Fragment;
using Object = Java.Lang.Object;

namespace PineCone.Droid
{
    public abstract class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter
    {
        /// <summary>
        /// Every fragment is added, removed, saved into a Bundle and read back out of one through
        /// this manager.
        /// </summary>
        private readonly FragmentManager fragmentManager;
        /// <summary>
        /// InstantiateItem and DestroyItem share this pending transaction. It is null between
        /// FinishUpdate calls, and whichever of the two runs first opens it.
        /// </summary>
        private FragmentTransaction transaction;
        /// <summary>
        /// SetPrimaryItem compares against this fragment by reference, so the hints change only
        /// when the current page changes.
        /// </summary>
        private Fragment primaryFragment;

        protected abstract Fragment InstantiateFragmentByPosition(int position);

        public FragmentPagerAdapter(FragmentManager fm)
        {
            fragmentManager = fm;
        }

        /// <summary>
        /// Hides the menu and the user-visible hint on the old primary page and shows them on the
        /// new one. Either may be null, as on the first call, when no page was primary yet.
        /// </summary>
        protected virtual void SetPrimaryItem(Fragment currentPrimaryFragment, Fragment newPrimaryFragment)
        {
            if (currentPrimaryFragment != null)
            {
                currentPrimaryFragment.SetMenuVisibility(false);
                currentPrimaryFragment.UserVisibleHint = false;
            }
            if (newPrimaryFragment != null)
            {
                newPrimaryFragment.SetMenuVisibility(true);
                newPrimaryFragment.UserVisibleHint = true;
            }
        }

        /// <summary>
        /// Returns null when the page at that position is not currently instantiated.
        /// </summary>
        protected Fragment GetFragment(int position)
        {
            if (!fragments.ContainsKey(position))
            {
                return null;
            }

            return fragments[position];
        }

        #region IPagerAdapter

        /// <summary>
        /// Live fragments keyed by page position. NotifyDataSetChanged and RestoreState empty it.
        /// </summary>
        private Dictionary<int, Fragment> fragments = new Dictionary<int, Fragment>();
        /// <summary>
        /// Indexed by position and padded with nulls so that index equals position. For example,
        /// destroying page 3 first leaves [null, null, null, state].
        /// </summary>
        private List<Fragment.SavedState> savedStates = new List<Fragment.SavedState>();

        public override Object InstantiateItem(ViewGroup container, int position)
        {
            // Returning the cached fragment means the same fragment is never queued for adding
            // twice.
            if (fragments.ContainsKey(position))
            {
                return fragments[position];
            }

            var fragment = this.InstantiateFragmentByPosition(position);
            // New pages start hidden, and SetPrimaryItem turns the hint on for whichever page
            // becomes current.
            fragment.SetMenuVisibility(false);
            fragment.UserVisibleHint = false;

            if (transaction == null)
            {
                transaction = fragmentManager.BeginTransaction();
            }

            // The Count check skips positions that were never destroyed and so have no saved
            // state.
            if (savedStates.Count > position)
            {
                var state = savedStates[position];

                if (state != null)
                {
                    fragment.SetInitialSavedState(state);
                }
            }

            fragments.Add(position, fragment);
            // The add is only queued here; the fragment is attached when FinishUpdate commits.
            transaction.Add(container.Id, fragment);

            return fragment;
        }

        public override void DestroyItem(ViewGroup container, int position, Object @object)
        {
            var fragment = @object as Fragment;

            if (fragments.ContainsKey(position))
            {
                fragments.Remove(position);
            }

            if (transaction == null)
            {
                transaction = fragmentManager.BeginTransaction();
            }

            // Pads the list so savedStates[position] can be assigned. For position 2 on an empty
            // list, three nulls are added.
            while (savedStates.Count <= position)
            {
                savedStates.Add(null);
            }

            // Keeps the fragment's state so a later InstantiateItem at this position can restore
            // it.
            this.savedStates[position] = fragmentManager.SaveFragmentInstanceState(fragment);
            transaction.Remove(fragment);
        }

        public override void SetPrimaryItem(ViewGroup container, int position, Object @object)
        {
            var fragment = @object as Fragment;

            if (fragment != primaryFragment)
            {
                SetPrimaryItem(primaryFragment, fragment);
                primaryFragment = fragment;
            }
        }

        public override void FinishUpdate(ViewGroup container)
        {
            if (transaction != null)
            {
                // Committing with state loss allowed lets this run even after the activity has
                // saved its state. ExecutePendingTransactions then attaches the fragments at once,
                // so their views exist for IsViewFromObject.
                transaction.CommitAllowingStateLoss();
                transaction = null;
                fragmentManager.ExecutePendingTransactions();
            }
        }

        #endregion

        #region IPagerAdapter

        public override bool IsViewFromObject(View view, Object @object)
        {
            return (@object as Fragment).View == view;
        }

        public override int GetItemPosition(Object @object)
        {
            // PositionNone, the default, makes the pager destroy and recreate any page whose
            // fragment is no longer tracked.
            int position = PositionNone;
            var fragment = @object as Fragment;

            if (fragments.ContainsValue(fragment))
            {
                // SkipWhile is used only for its side effect: the predicate records the key of the
                // matching entry and stops there. ToList forces the lazy sequence to run.
                fragments.SkipWhile(arg =>
                {
                    if (arg.Value.Equals(fragment))
                    {
                        position = arg.Key;
                        return false;
                    }

                    return true;
                }).ToList();
            }

            return position;
        }

        public override void NotifyDataSetChanged()
        {
            // With the cache empty, GetItemPosition reports PositionNone for every page, so the
            // pager rebuilds every page through InstantiateItem.
            fragments.Clear();
            base.NotifyDataSetChanged();
        }

        #endregion

        #region IParcelable

        public override IParcelable SaveState()
        {
            Bundle state = null;

            // The Bundle stays null when there is neither saved state nor a live fragment, and
            // then null is returned.
            if (savedStates.Count > 0)
            {
                state = new Bundle();
                var states = new Fragment.SavedState[savedStates.Count];
                savedStates.CopyTo(states);

                state.PutParcelableArray("states", states);
            }

            fragments.Keys.ToList().ForEach(i =>
            {
                var fragment = fragments[i];

                if (fragment != null)
                {
                    if (state == null)
                    {
                        state = new Bundle();
                    }

                    // The key is "f" plus the position, for example "f2", which RestoreState
                    // parses back into the position.
                    string key = "f" + i;
                    fragmentManager.PutFragment(state, key, fragment);
                }
            });

            return state;
        }

        public override void RestoreState(IParcelable state, ClassLoader loader)
        {
            if (state != null)
            {
                var bundle = (Bundle)state;
                // The class loader is set before the parcelable array is read so the SavedState
                // entries can be unmarshalled.
                bundle.SetClassLoader(loader);
                var states = bundle.GetParcelableArray("states");
                savedStates.Clear();
                fragments.Clear();

                if (states != null)
                {
                    for (int index = 0; index < states.Length; index++)
                    {
                        savedStates.Add((Fragment.SavedState)states[index]);
                    }
                }

                // Every key starting with "f" is taken as a fragment entry, and the rest of the
                // key is parsed as its position. A fragment the manager cannot find is still
                // stored, as null.
                var keys = bundle.KeySet().ToList();

                keys.ForEach(key =>
                {
                    if (key.StartsWith("f"))
                    {
                        int index = int.Parse(key.Substring(1));
                        Fragment fragment = fragmentManager.GetFragment(bundle, key);

                        if (fragment != null)
                        {
                            // Restored fragments start hidden, like new ones, until SetPrimaryItem
                            // marks one as current.
                            fragment.SetMenuVisibility(false);
                            fragment.UserVisibleHint = false;
                        }

                        fragments.Add(index, fragment);
                    }
                });
            }
        }

        #endregion
    }
}
