/*
 * Fills a drop-down menu whose entries are plain strings, showing each in a single title view and
 * greying out the collapsed item while the menu is disabled.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace PineCone.Droid {
    public class SimpleTextItemDropDownMenuAdapter : DropDownMenuAdapter<string> {

        #region Fields

        private bool isEnabled = true;

        #endregion

        #region Properties

        public bool Enabled {
            get => isEnabled;
            set {
                isEnabled = value;
                NotifyDataSetChanged();
            }
        }

        #endregion

        #region Methods

        public SimpleTextItemDropDownMenuAdapter(Context context) : base(context, Resource.Layout.drop_down_menu_simple_item, Resource.Layout.drop_down_menu_simple_dropdown_item) {
        }

        /// <summary>
        /// Writes the field instead of Enabled so Enabled's own NotifyDataSetChanged is skipped;
        /// the refresh is left to the Items assignment that follows.
        /// </summary>
        public void UpdateItems(List<string> items, bool isEnabled) {
            this.isEnabled = isEnabled;
            Items = items;
        }

        protected override void FillItem(View itemView, string item) {
            var titleView = itemView.FindViewById<TextView>(Resource.Id.item_title);
            titleView.Text = item;
            titleView.Enabled = Enabled;
        }

        /// <summary>
        /// Drop-down rows ignore Enabled; only the collapsed item filled in FillItem reflects it.
        /// </summary>
        protected override void FillDropDownItem(View itemView, string item, int position) {
            var titleView = itemView.FindViewById<TextView>(Resource.Id.item_title);
            titleView.Text = item;
        }

        #endregion
    }
}
