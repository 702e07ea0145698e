/*
 * A compound Android view that stacks a title, a gender spinner, a date-of-birth view and a delete
 * icon vertically, all inflated from the household_member_view layout. Every constructor ends in
 * the same parameterless Initialize. It inflates the layout into this view, caches the four
 * children in properties that only this class can set, and turns a click on the delete icon into
 * the OnDeleteClicked event.
 */
using System;

using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Widget;
namespace PineCone.Droid
{

    /// <summary>
    /// Class HouseholdMemberView is recycling view for household member info
    /// </summary>
    public class HouseholdMemberView : LinearLayout
    {
        /// <summary>
        /// Event for delete button click fireup
        /// </summary>
        public event Action OnDeleteClicked;

        /// <summary>
        /// Title TextView control
        /// </summary>
        public TextView TitleView { get; private set; }
        /// <summary>
        /// Gender TitledSpinner control
        /// </summary>
        public TitledSpinner GenderSpinnerView { get; private set; }
        /// <summary>
        /// Date of birth TitledDateView control
        /// </summary>
        public TitledDateView DateOfBirthView { get; private set; }

        /// <summary>
        /// Delete icon ImageView control
        /// </summary>
        public ImageView DeleteIconView { get; private set; }

        /// <summary>
        /// All three constructors reach the same setup, so the view behaves the same whether it is
        /// created in code or from XML.
        /// </summary>
        public HouseholdMemberView(Context context) : base(context)
        {
            Initialize();
        }

        public HouseholdMemberView(Context context, IAttributeSet attrs): base(context, attrs)
        {
            Initialize(context, attrs);
        }

        public HouseholdMemberView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize(context, attrs);
        }

        /// <summary>
        /// The attribute set is not read; this overload only forwards to the parameterless setup.
        /// </summary>
        private void Initialize(Context context, IAttributeSet attrs)
        {
            Initialize();
        }
        private void Initialize()
        {
            // Vertical orientation stacks the inflated children top to bottom.
            Orientation = Android.Widget.Orientation.Vertical;

            // Passing this as the root attaches the layout's children to this view, so the
            // FindViewById lookups below search among them.
            Inflate(Context, Resource.Layout.household_member_view, this);

            TitleView = FindViewById<TextView>(Resource.Id.title_text_view);
            GenderSpinnerView = FindViewById<TitledSpinner>(Resource.Id.spinner);
            DateOfBirthView = FindViewById<TitledDateView>(Resource.Id.date_view);
            DeleteIconView = FindViewById<ImageView>(Resource.Id.delete_icon_view);

            // The handler forwards the click with no arguments. With no subscribers, the
            // null-conditional call does nothing.
            DeleteIconView.Click += (sender, args) =>
                                    {
                                        OnDeleteClicked?.Invoke();
                                    };
        }

    }
}
