using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace PineCone.Droid
{
    /// <summary>
    /// An edit text that gives up its focus when Back closes the soft keyboard, and tells so
    /// through EditorDismissed.
    /// </summary>
    public class ClearFocusEditText : EditText
    {
        public event Action<ClearFocusEditText> EditorDismissed;

        public ClearFocusEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public override bool OnKeyPreIme(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back && e.Action == KeyEventActions.Up)
            {
                ClearFocus();
                EditorDismissed?.Invoke(this);
            }
            return base.OnKeyPreIme(keyCode, e);
        }
    }
}
