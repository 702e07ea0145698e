/*
 * Spinner adapter whose item 0 is a placeholder. The closed spinner shows it in a pale colour, but
 * in the drop-down list it is replaced by a zero-height, gone view so it cannot be picked. Setting
 * Items or ErrorBorder calls NotifyDataSetChanged, so the spinner redraws with the new list or
 * border.
 */
using Android.Content;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;

namespace PineCone.Droid
{
    public class HideFirstElementSpinnerAdapter : BaseAdapter
    {
        private readonly LayoutInflater layoutInflater;
        /// <summary>
        /// Starts with the localized select prompt at index 0. A list assigned through Items needs
        /// its own placeholder at index 0, because position 0 is hidden in the drop-down.
        /// </summary>
        protected List<string> items;

        private readonly Color accentGreenPaleColor;
        private readonly Color cactusColor;

        /// <summary>
        /// GetView uses this to choose between the error shape and the normal background shape.
        /// </summary>
        private bool errorBorder;

        public List<string> Items
        {
            get => items;
            set
            {
                items = value;
                NotifyDataSetChanged();
            }
        }

        public bool ErrorBorder
        {
            get => errorBorder;
            set
            {
                errorBorder = value;
                NotifyDataSetChanged();
            }
        }

        public override View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            View itemView;
            // convertView is ignored here, so each drop-down row is built anew. The placeholder
            // becomes an empty TextView with height 0 and Gone visibility, so it takes no space in
            // the list.
            if (position == 0)
            {
                var hiddenView = new TextView(context);
                hiddenView.SetHeight(0);
                hiddenView.Visibility = ViewStates.Gone;
                itemView = hiddenView;
            }
            else
            {
                itemView = layoutInflater.Inflate(Resource.Layout.SignUpSpinnerListItem, parent, false);
                itemView.FindViewById<TextView>(Resource.Id.tvSignUpSpinnerListItem).Text = items[position];
            }

            // Turns off the drop-down list's scroll bar each time a row is built.
            parent.VerticalScrollBarEnabled = false;
            return itemView;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View itemView = convertView;
            int viewType = GetItemViewType(position);

            if(itemView == null)
            {
                itemView = layoutInflater.Inflate(Resource.Layout.SignUpSpinnerViewGroup, parent, false);
            }

            // The background is set on every call because a recycled convertView may still carry
            // the other shape.
            itemView.SetBackgroundResource(errorBorder ? Resource.Drawable.signup_err_shape : Resource.Drawable.signup_normal_shape);

            var textView = itemView.FindViewById<TextView>(Resource.Id.tvSignUpSpinnerListItem);
            var currentSelectedItem = GetItem(position);
            textView.Text = items[position];
            // Placeholder text at position 0 uses the pale colour; real choices use the cactus
            // colour.
            textView.SetTextColor(position == 0 ? accentGreenPaleColor : cactusColor);

            return itemView;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return items[position];
        }

        public override int Count
        {
            // Gives zero when Items has been set to null.
            get { return items?.Count ?? 0; }
        }

        public HideFirstElementSpinnerAdapter(Context context) : base()
        {
            this.context = context;
            this.layoutInflater = LayoutInflater.From(context);
            // Seeding the list with the prompt makes Count 1 before any items are set.
            this.items = new List<string> { context.GetString(Resource.String.select) };

            accentGreenPaleColor = new Color(ContextCompat.GetColor(context, Resource.Color.accent_green_pale));
            cactusColor = new Color(ContextCompat.GetColor(context, Resource.Color.cactus));
        }

        protected Context context;
    }
}
