/*
 * Shows the confirmation screen of the forgot-user flow. On each resume it fills the description
 * from DescriptionText and colours the EmailText part of it pink and bold. The caller must set
 * both properties before calling OnResume. The back button returns through the activity's back
 * handling.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Content;
using Android.Text;
using Android.Text.Style;
using Android.Widget;
using PineCone.Service;

namespace PineCone.Droid
{
	public class ForgotEmailIsSentScreen : ForgotScreenHelper
	{
		public string DescriptionText { get; set; }

		public string EmailText { get; set; }

		TextView emailDescriptionText;

		public ForgotEmailIsSentScreen(ForgotUserActivity forgotUserActivity, Android.Views.View layout) : base(forgotUserActivity, layout)
		{
			BackButton = layout.FindViewById<Button>(Resource.Id.forgot_user_email_is_sent_screen_back_button);
			emailDescriptionText = layout.FindViewById<TextView>(Resource.Id.forgot_user_email_is_sent_screen_email_description_text);

			forgotUserActivity.SubscribeBlockingClick(BackButton, OnBackButtonClick);
		}

		public override void OnResume(ForgotScreenHelper forgotScreen = null)
		{
			base.OnResume(forgotScreen);

			// With no email to highlight, the description is shown as plain text without spans.
			if (string.IsNullOrEmpty(EmailText))
			{
				emailDescriptionText.Text = DescriptionText;
			}
			else
			{
				var colorObj = new Android.Graphics.Color(ContextCompat.GetColor(Activity, Resource.Color.pineConePink));
				var emailStartIndex = DescriptionText.IndexOf(EmailText);
				var emailEndIndex = DescriptionText.IndexOf(EmailText) + EmailText.Length;

				var spannable = new SpannableString(DescriptionText);
				// Exclusive on both ends, so the colour and bold cover exactly the email
				// characters.
				spannable.SetSpan(new ForegroundColorSpan(colorObj), emailStartIndex, emailEndIndex, SpanTypes.ExclusiveExclusive);
				spannable.SetSpan(new StyleSpan(TypefaceStyle.Bold), emailStartIndex, emailEndIndex, SpanTypes.ExclusiveExclusive);
				emailDescriptionText.TextFormatted = spannable;
			}
		}
	}
}
