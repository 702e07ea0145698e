// Stand-in of Mono.Android's text widgets: TextView (text with spans, hint, input type,
// transformation, text-change and editor-action events), EditText, Button and the compound
// buttons CheckBox, RadioButton (in a RadioGroup) and Switch. From a layout they take
// android:text, android:hint, android:inputType and android:checked.
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Java.Lang;

namespace Android.Widget
{
    public class TextView : View
    {
        ICharSequence text = new Java.Lang.String("");

        public TextView(Context context) : base(context) { }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            if (attrs is not LayoutAttributes a)
                return;
            text = a.Text("text") ?? text;
            Hint = a.Text("hint")?.ToString();
            InputType = a.Android("inputType")?.Split('|').Select(t => t switch {
                "text" => InputTypes.ClassText,
                "textPassword" => InputTypes.ClassText | InputTypes.TextVariationPassword,
                "textVisiblePassword" => InputTypes.ClassText | InputTypes.TextVariationVisiblePassword,
                "textEmailAddress" => InputTypes.ClassText | InputTypes.TextVariationEmailAddress,
                "textPersonName" => InputTypes.ClassText | InputTypes.TextVariationPersonName,
                "textNoSuggestions" => InputTypes.ClassText | InputTypes.TextFlagNoSuggestions,
                "number" => InputTypes.ClassNumber,
                "numberPassword" => InputTypes.ClassNumber | InputTypes.NumberVariationPassword,
                "phone" => InputTypes.ClassPhone,
                "date" or "datetime" => InputTypes.ClassDatetime,
                _ => InputTypes.Null,
            }).Aggregate((x, y) => x | y) ?? InputTypes.Null;
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }

        public string Text
        {
            get => text.ToString();
            set => SetText(new Java.Lang.String(value));
        }

        public ICharSequence TextFormatted
        {
            get => text;
            set => SetText(value ?? new Java.Lang.String(""));
        }

        public string Hint { get; set; }

        public InputTypes InputType { get; set; }

        public ITransformationMethod TransformationMethod { get; set; }

        public IMovementMethod MovementMethod { get; set; }

        // Shown as dots.
        internal bool IsPassword => TransformationMethod is PasswordTransformationMethod
            || (InputType & (InputTypes)0xff0) is InputTypes.TextVariationPassword or InputTypes.NumberVariationPassword;

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public event EventHandler<EditorActionEventArgs> EditorAction;

        void SetText(ICharSequence value)
        {
            var old = text.ToString();
            BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(old, 0, old.Length, value.Length()));
            text = value;
            TextChanged?.Invoke(this, new TextChangedEventArgs(value.ToString(), 0, old.Length, value.Length()));
            AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(new EditableText(value)));
        }

        /// <summary>
        /// These setters for color, size, typeface, height and single line do nothing here; on
        /// Android they change how the text is laid out or drawn.
        /// </summary>
        public void SetTextColor(Color color) { }

        public void SetTextSize(ComplexUnitType unit, float size) { }

        public void SetTypeface(Typeface tf, TypefaceStyle style) { }

        public void SetHeight(int pixels) { }

        public void SetSingleLine() { }

        public void SetSingleLine(bool singleLine) { }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e)
            {
                Handled = handled;
                ActionId = actionId;
                Event = e;
            }

            public bool Handled { get; set; }
            public ImeAction ActionId { get; }
            public KeyEvent Event { get; }
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { Focusable = true; }

        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { Focusable = true; }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { Clickable = true; }

        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { Clickable = true; }
    }

    public abstract class CompoundButton : Button
    {
        bool isChecked;

        protected CompoundButton(Context context) : base(context) { }

        protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            isChecked = (attrs as LayoutAttributes)?.Android("checked") == "true";
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public virtual bool Checked
        {
            get => isChecked;
            set {
                if (isChecked == value)
                    return;
                isChecked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
                if (value)
                    (Parent as RadioGroup)?.OnChildChecked(this);
            }
        }

        public virtual void Toggle() => Checked = !Checked;

        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }

            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }

        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class Switch : CompoundButton
    {
        public Switch(Context context) : base(context) { }

        public Switch(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }

        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        // A radio button is checked by a tap, not unchecked.
        public override void Toggle()
        {
            if (!Checked)
                Checked = true;
        }
    }

    // Checking one of its radio buttons unchecks the others.
    public class RadioGroup : LinearLayout
    {
        public RadioGroup(Context context) : base(context) { }

        public RadioGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public int CheckedRadioButtonId
            => Children.OfType<RadioButton>().FirstOrDefault(b => b.Checked)?.Id ?? NoId;

        /// <summary>
        /// Only checks a radio button that is found and never clears the group, whereas on Android
        /// check(-1) clears the selection.
        /// </summary>
        public void Check(int id)
        {
            if (FindViewById(id) is RadioButton button)
                button.Checked = true;
        }

        internal void OnChildChecked(CompoundButton button)
        {
            foreach (var other in Children.OfType<RadioButton>().Where(b => b != button))
                other.Checked = false;
            CheckedChange?.Invoke(this, new CheckedChangeEventArgs(button.Id));
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(int checkedId) { CheckedId = checkedId; }

            public int CheckedId { get; }
        }
    }
}
