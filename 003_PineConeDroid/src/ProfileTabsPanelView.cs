/*
 * A horizontal strip of seven profile tabs inflated from a layout, which tracks the selected tab
 * and tells a listener when the user picks one. Each tab is a TabViewHolder in tabViewsList,
 * pairing its type, its clickable view and its title text. Selection runs MakeTabAsSelected and
 * then MakesTabsListAsUnselected, which keeps one holder selected at a time, starting with
 * PersonalInfo. Touches only make titles bold while pressed, and clicks select the tab and call
 * the listener. ChangeSelectedTab selects a tab from code and scrolls it into view without calling
 * the listener.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace PineCone.Droid
{
    /// <summary>
    /// Implementation of profile tab view 
    /// </summary>
    public class ProfileTabsPanelView : RelativeLayout, View.IOnTouchListener
    {
        public ProfileTabsPanelView(Context context) : base(context)
        {
            Initialize();
        }

        public ProfileTabsPanelView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public ProfileTabsPanelView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }
        /// <summary>
        /// Only one listener is kept. A new call replaces the previous one, and null stops
        /// notifications.
        /// </summary>
        public void SetOnProfileTabPanelActionListener(IOnProfileTabPanelActionListener listener)
        {
            this.listener = listener;
        }

        public void ChangeSelectedTab(ProfileTabType tabType)
        {
            // Holders are compared by reference, so selecting the tab that is already selected
            // changes nothing, including the scroll position.
            var selectedView = tabViewsList.FirstOrDefault(elem => elem.IsSelected);
            // Every enum member has a holder, so this is null only for a value cast from outside
            // the enum, which then fails inside MakeTabAsSelected.
            var newSelectedView = GetExactTab(tabType);

            if (selectedView != newSelectedView)
            {
                MakeTabAsSelected(newSelectedView);
                MakesTabsListAsUnselected(newSelectedView);
                ScrollToSelectedTab(newSelectedView);
            }
        }

        public bool OnTouch(View v, MotionEvent e)
        {
            // Finds the holder whose TabView received the touch. Touches on views outside the list
            // are ignored.
            var selectedTextView = tabViewsList.Where(elem => elem.TabView == v)
                                               .Select(elem => elem.TabTitleView)
                                               .FirstOrDefault();
            if (selectedTextView != null)
            {
                switch (e.Action)
                {
                    // Bold gives press feedback as soon as the finger goes down.
                    case MotionEventActions.Down:
                        selectedTextView.SetTypeface(null, TypefaceStyle.Bold);
                        break;
                    // On release the title goes back to normal unless the tab is selected. A
                    // click that follows then applies bold through MakeTabAsSelected.
                    case MotionEventActions.Up:
                    case MotionEventActions.Cancel:
#pragma warning disable CA1416 // Validate platform compatibility
                        selectedTextView.SetTypeface(null, tabViewsList.Any(elem => elem.TabView == v && elem.IsSelected)
                            ? TypefaceStyle.Bold
                            : TypefaceStyle.Normal);
#pragma warning restore CA1416 // Validate platform compatibility
                        break;
                }
            }

            // Returning false leaves the event unconsumed, so the view still handles it and raises
            // Click, which OnTabClicked relies on.
            return false;
        }

        private void Initialize()
        {
            // Inflating with this as the root makes the tab views below findable among its
            // children.
            Inflate(Context, Resource.Layout.profile_tabs_panel_view, this);

            scrollView = FindViewById<HorizontalScrollView>(Resource.Id.scroll_view);

            var tabAvailabilityView = FindViewById(Resource.Id.tab_availability);
            // The availability tab is made visible here, whatever the layout sets.
            tabAvailabilityView.Visibility = ViewStates.Visible;

            // Each TabType appears once, so the FirstOrDefault lookups by type or by view match at
            // most one holder.
            tabViewsList = new List<TabViewHolder>
            {
                new TabViewHolder
                {
                    TabType = ProfileTabType.PersonalInfo,
                    TabView = FindViewById(Resource.Id.tab_personal_info),
                    TabTitleView = FindViewById<TextView>(Resource.Id.personal_info_text_view)
                },
                new TabViewHolder
                {
                    TabType = ProfileTabType.Demographics,
                    TabView = FindViewById(Resource.Id.tab_demographics),
                    TabTitleView = FindViewById<TextView>(Resource.Id.demographics_text_view)
                },
                new TabViewHolder
                {
                    TabType = ProfileTabType.Household,
                    TabView = FindViewById(Resource.Id.tab_household),
                    TabTitleView = FindViewById<TextView>(Resource.Id.household_text_view)
                },
                new TabViewHolder
                {
                    TabType = ProfileTabType.Availability,
                    TabView = tabAvailabilityView,
                    TabTitleView = FindViewById<TextView>(Resource.Id.availability_text_view)
                },
                new TabViewHolder
                {
                    TabType = ProfileTabType.ContactDetails,
                    TabView = FindViewById(Resource.Id.tab_contact_details),
                    TabTitleView = FindViewById<TextView>(Resource.Id.contact_details_text_view)
                },
                new TabViewHolder
                {
                    TabType = ProfileTabType.Password,
                    TabView = FindViewById(Resource.Id.tab_password),
                    TabTitleView = FindViewById<TextView>(Resource.Id.password_text_view)
                },
                new TabViewHolder
                {
                    TabType = ProfileTabType.SecurityQeustion,
                    TabView = FindViewById(Resource.Id.tab_security_question),
                    TabTitleView = FindViewById<TextView>(Resource.Id.security_question_text_view)
                },
            };

            // Sets the initial selection. The other holders keep IsSelected at its default of
            // false, so one tab is selected from the start.
            MakeTabAsSelected(GetExactTab(ProfileTabType.PersonalInfo));

            // Each tab gets both the touch listener for press styling and the click handler for
            // selection.
            tabViewsList.ForEach(elem =>
            {
                elem.TabView.SetOnTouchListener(this);
                elem.TabView.Click += OnTabClicked;
            });
        }

        private TabViewHolder GetExactTab(ProfileTabType tabType)
        {
            return tabViewsList.FirstOrDefault(elem => elem.TabType == tabType);
        }

        private void MakeTabAsSelected(TabViewHolder tabHolder)
        {
            tabHolder.IsSelected = true;
            tabHolder.TabView.Selected = true;
            tabHolder.TabTitleView.SetTypeface(null, TypefaceStyle.Bold);
        }

        private void MakeTabAsUnselected(TabViewHolder tabHolder)
        {
            tabHolder.IsSelected = false;
            tabHolder.TabView.Selected = false;
            tabHolder.TabTitleView.SetTypeface(null, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Unselects every holder except the given one. It runs after MakeTabAsSelected, so exactly
        /// one holder stays selected.
        /// </summary>
        private void MakesTabsListAsUnselected(TabViewHolder selectedTabHolder)
        {
            tabViewsList.ForEach(elem =>
            {
                if (elem != selectedTabHolder)
                {
                    MakeTabAsUnselected(elem);
                }
            });
        }


        private void OnTabClicked(object sender, EventArgs e)
        {
            var selectedView = sender as View;
            // sender is the clicked tab view. A view that is not in the list leaves the selection
            // untouched.
            var selectedTab = tabViewsList.Where(element => element.TabView == selectedView).FirstOrDefault();

            if (selectedTab == null)
                return;

            MakeTabAsSelected(selectedTab);
            MakesTabsListAsUnselected(selectedTab);

            // Only user clicks reach the listener; ChangeSelectedTab does not notify it.
            listener?.OnTabSelected(selectedTab.TabType);
        }

        /// <summary>
        /// Scrolls the strip so that a tab outside the scroll view's drawing rect comes into view
        /// with half a tab width of margin. Example: a tab hit rect of 400 to 600 (width 200)
        /// against a drawing rect of 0 to 500 gives 600 - 500 + 100 = 200 to the right. A tab at 50
        /// to 250 against 100 to 600 gives 50 - 100 - 100 = -150 to the left.
        /// </summary>
        private void ScrollToSelectedTab(TabViewHolder selectedTabHolder)
        {
            var hitRect = new Rect();
            var drawingRect = new Rect();

            selectedTabHolder.TabView.GetHitRect(hitRect);
            scrollView.GetDrawingRect(drawingRect);

            int? scrollingValue = null;

            if (hitRect.Right > drawingRect.Right)
            {
                scrollingValue = hitRect.Right - drawingRect.Right + hitRect.Width() / 2;
            }
            else if (hitRect.Left < drawingRect.Left)
            {
                scrollingValue = hitRect.Left - drawingRect.Left - hitRect.Width() / 2;
            }

            // A tab lying inside the drawing rect on both sides leaves scrollingValue null, so
            // nothing scrolls.
            if (scrollingValue.HasValue)
            {
                scrollView.SmoothScrollBy(scrollingValue.Value, 0);
            }
        }

        /// <summary>
        /// Set in Initialize and read by the selection, touch and scroll methods.
        /// </summary>
        private HorizontalScrollView scrollView;
        private List<TabViewHolder> tabViewsList;
        /// <summary>
        /// Null until SetOnProfileTabPanelActionListener is called; the click handler checks for
        /// null.
        /// </summary>
        private IOnProfileTabPanelActionListener listener;

        private class TabViewHolder
        {
            public ProfileTabType TabType { get; set; }

            /// <summary>
            /// Mirrors TabView.Selected, because the select and unselect helpers always set both
            /// together.
            /// </summary>
            public bool IsSelected { get; set; }

            public View TabView { get; set; }

            public TextView TabTitleView { get; set; }
        }

        /// <summary>
        /// Interface ProfileTabPanelAction declares method for telling caller class when tab selection event occurs
        /// </summary>
        public interface IOnProfileTabPanelActionListener
        {
            /// <summary>
            /// Called with the type of the tab the user clicked.
            /// </summary>
            void OnTabSelected(ProfileTabType selectedTab);
        }

        public enum ProfileTabType
        {
            PersonalInfo,
            Demographics,
            Household,
            Availability,
            ContactDetails,
            Password,
            SecurityQeustion
        }
    }
}
