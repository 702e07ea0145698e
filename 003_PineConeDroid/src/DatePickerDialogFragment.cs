/*
 * Wraps the platform date picker dialog in a dialog fragment that reports the outcome to its host.
 * NewInstance stores the initial date in the argument bundle, and OnCreateDialog reads it back.
 * The buttons and the cancel path then update the shared year, month, day and clickedBtn fields.
 * OnDismiss hands those fields to the host through IOnDatePickerDialogListener, which OnAttach
 * picks up only when the host implements it. Months are zero-based throughout, as the platform
 * picker expects.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace PineCone.Droid
{
	public class DatePickerDialogFragment : DialogFragment, DatePickerDialog.IOnDateSetListener
	{

		private const string ArgsKeyYear = "Year";
		private const string ArgsKeyMonth = "Month";
		private const string ArgsKeyDay = "Day";

		/// <summary>
		/// Set in OnAttach only when the host implements the interface; otherwise it stays null and
		/// OnDismiss reports nothing.
		/// </summary>
		private IOnDatePickerDialogListener callback;

		private int year;
		/// <summary>
		/// Zero-based month as the platform picker uses it: 0 is January, 11 is December.
		/// </summary>
		private int month;
		private int day;
		public static DatePickerDialogFragment NewInstance (DateTime date)
		{
			var args = new DatePickerDialogFragment ();
			var bundle = new Bundle ();
			bundle.PutInt(ArgsKeyYear, date.Year);
			// Saved zero-based for the picker, so a DateTime with Month 3 (March) is stored as 2.
			bundle.PutInt (ArgsKeyMonth, date.Month - 1);
			bundle.PutInt(ArgsKeyDay, date.Day);

			args.Arguments = bundle;
			return args;
		}

		/// <summary>
		/// Marks the result as cancelled before dismissing, so OnDismiss reports Cancel.
		/// </summary>
		public void Cancel() {
			clickedBtn = DatePickerButton.Cancel;
			Dismiss ();
		}

		public void OnDateSet(DatePicker view, int year, int monthOfYear, int dayOfMonth)
		{
			view.ClearFocus ();

			// Reads the values from the picker itself, not from the callback arguments; OnDismiss
			// reports them later.
			this.year = view.Year;
			this.month = view.Month;
			this.day = view.DayOfMonth;

		}

		[Obsolete("deprecated")]
		public override void OnAttach (Activity activity)
		{
			base.OnAttach (activity);

			if (activity is IOnDatePickerDialogListener) {
				this.callback = activity as IOnDatePickerDialogListener;
			}
		}

		public override void OnAttach (Context context)
		{
			base.OnAttach (context);

			if (context is IOnDatePickerDialogListener) {
				this.callback = context as IOnDatePickerDialogListener;
			}
		}

		/// <summary>
		/// Defaults to Done, so a dismissal that goes through neither Cancel nor OnCancel reports
		/// Done.
		/// </summary>
		private DatePickerButton clickedBtn = DatePickerButton.Done;

		public override Dialog OnCreateDialog (Bundle savedInstanceState)
		{
			// A key missing from the bundle leaves the current field value, which is zero on a
			// fresh instance.
			if (Arguments != null) {
				if (Arguments.ContainsKey (ArgsKeyYear)) {
					year = Arguments.GetInt (ArgsKeyYear);
				}

				if (Arguments.ContainsKey (ArgsKeyMonth)) {
					month = Arguments.GetInt (ArgsKeyMonth);
				}

				if (Arguments.ContainsKey (ArgsKeyDay)) {
					day = Arguments.GetInt (ArgsKeyDay);
				}
			}

			var dialog = new DatePickerDialog (Activity, this, year, month, day);

			// The button handlers reach the fragment only through this weak reference instead of
			// capturing it directly.
			var wr = new WeakReference(this);
			dialog.SetButton ((int)DialogButtonType.Negative, GetString(2131492905), delegate {
				PineCone.Helper.Utilities.WeakRefAction<DatePickerDialogFragment>(wr, 
																									delegate(DatePickerDialogFragment fr) 
																									{	fr.Cancel(); });

			});


			dialog.SetButton ((int)DialogButtonType.Positive, GetString(2131492907), delegate {
				PineCone.Helper.Utilities.WeakRefAction<DatePickerDialogFragment>(wr, (DatePickerDialogFragment fr) => { fr.Confirm(dialog); });
			});

			var wContext = new WeakReference(dialog.Context);
			// Buttons are fetched only after the dialog is shown. Each one is null-checked because
			// a button that was never set, such as the neutral one here, is not returned.
			// GetDimension yields pixels, hence the Px unit.
			dialog.ShowEvent += delegate(object sender, EventArgs e) {
				PineCone.Helper.Utilities.WeakRefAction<Android.Content.Context>(wContext, delegate(Context ctx) {
					var positiveButton = (sender as AlertDialog).GetButton ((int)DialogButtonType.Positive);

					if (positiveButton != null) {
						positiveButton.SetTextSize (Android.Util.ComplexUnitType.Px, ctx.Resources.GetDimension (Resource.Dimension.contentTextSizeView));
					}

					var cancelButton = (sender as AlertDialog).GetButton ((int)DialogButtonType.Negative);

					if (cancelButton != null) {
						cancelButton.SetTextSize (Android.Util.ComplexUnitType.Px, ctx.Resources.GetDimension (Resource.Dimension.contentTextSizeView));
					}

					var okButton = (sender as AlertDialog).GetButton ((int)DialogButtonType.Neutral);

					if (okButton != null) {
						okButton.SetTextSize (Android.Util.ComplexUnitType.Px, ctx.Resources.GetDimension (Resource.Dimension.contentTextSizeView));
					}
				});
			};

			// No change listener is passed; Confirm reads the chosen date from the picker.
			dialog.DatePicker.Init (year, month, day, null);
			// Outside taps do not cancel the dialog, so only the buttons or a back press end it.
			dialog.SetCanceledOnTouchOutside (false);
			dialog.DatePicker.ColorizeDatePicker ();

			return dialog;
		}

		public override void OnCancel (IDialogInterface dialog)
		{
			base.OnCancel (dialog);
			// Covers cancel paths such as a back press, so the host sees Cancel.
			clickedBtn = DatePickerButton.Cancel;
		}

		public override void OnDismiss (IDialogInterface dialog)
		{
			base.OnDismiss (dialog);

			// Reports only while the fragment is still added and a host listener exists; the month
			// passed on is zero-based.
			if (this.IsAdded && callback != null) {
				callback.DismissDatePickerDialog (this, new DateSetEventArgs(year,month, day, clickedBtn));
			}
		}

		/// <summary>
		/// Runs from the positive button's handler. The dialog's own dismissal after the click then
		/// triggers OnDismiss, which reports Done with the picked date.
		/// </summary>
		private void Confirm(DatePickerDialog dialog) {
			clickedBtn = DatePickerButton.Done;
			SetDate (dialog);
		}

		private void SetDate(DatePickerDialog dialog) {
			(this.Activity.Application as PineConeApp).BlockingAction<DatePickerDialog, DatePickerDialogFragment> (delegate(DatePickerDialog d1, DatePickerDialogFragment fr) 
				{	var picker = d1.DatePicker;
					fr.OnDateSet(picker, picker.Year, picker.Month, picker.DayOfMonth);
				}, dialog, this);
		}

		public interface IOnDatePickerDialogListener {

			void DismissDatePickerDialog (DatePickerDialogFragment sender, DateSetEventArgs dateArgs);
		}

		/// <summary>
		/// Extends the platform arguments with the button that ended the dialog.
		/// </summary>
		public class DateSetEventArgs : DatePickerDialog.DateSetEventArgs {

			public DatePickerButton ClickedBtn {
				get;
				private set;
			}

			public DateSetEventArgs (int year, int monthOfYear, int dayOfMonth, DatePickerButton clickedBtn) : base(year, monthOfYear, dayOfMonth)
			{
				this.ClickedBtn = clickedBtn;
			}
		}

		public enum DatePickerButton {
			Cancel = 0,
			Done = 1
		};
	}
}
