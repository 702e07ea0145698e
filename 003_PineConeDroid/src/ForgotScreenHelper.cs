/*
 * Base for the screens of the forgot-user flow, each bound to one layout inside a shared
 * ForgotUserActivity. OnResume hides the screen passed as previous, records it, and makes this
 * screen the activity's CurrentScreen before making its layout visible.
 */
using System;
using Android.Views;
using Android.Widget;
using PineCone.Service;

namespace PineCone.Droid
{
	public abstract class ForgotScreenHelper
	{
		ForgotScreenHelper previousScreen;

		protected ForgotUserActivity Activity { get; private set; }

		protected View Layout { get; set; }

		protected Button NextButton { get; set; }

		protected Button BackButton { get; set; }

		protected ForgotScreenHelper(ForgotUserActivity forgotUserActivity, View layout)
		{
			this.Activity = forgotUserActivity;
			this.Layout = layout;
		}

		protected virtual void OnNextButtonClick(object sender, EventArgs e)
		{
		}

		protected void OnBackButtonClick(object sender, EventArgs e)
		{
			Activity.OnBackPressed();
		}

		/// <summary>
		/// Private, so a layout is hidden only from the OnResume of the screen shown after it; Gone
		/// also frees the layout's space.
		/// </summary>
		private void OnPause()
		{
			this.Layout.Visibility = ViewStates.Gone;
		}

		public virtual void OnResume(ForgotScreenHelper previousScreen = null)
		{
			if (previousScreen != null)
			{
				this.previousScreen = previousScreen;
				this.previousScreen.OnPause();
			}

			Activity.CurrentScreen = this;

			this.Layout.Visibility = ViewStates.Visible;
		}

		/// <summary>
		/// By default results are ignored; subclasses check the operation type before acting.
		/// </summary>
		public virtual void OperationFinishAction(DataTransmissionResult result)
		{
		}
	}
}
