using Android.Graphics;
using Android.Support.V4.Content;
using Android.Widget;

namespace PineCone.Droid
{
    public static class DatePickerExtension
    {
        /// <summary>
        /// Gives the picker the app's pale green.
        /// </summary>
        public static void ColorizeDatePicker(this DatePicker datePicker)
        {
            datePicker.SetBackgroundColor(new Color(ContextCompat.GetColor(datePicker.Context, Resource.Color.accent_green_pale)));
        }
    }
}
