/*
 * Supplies the shared plumbing for the profile fragments. On attach, it asks the subclass for a
 * listener built from the host context and stores it in callback. On view creation, it inflates
 * the subclass's layout and runs InitializeViews, which looks up the scroll view and the error and
 * success text views. The message helpers read those fields, so they only work after OnCreateView
 * has run.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace PineCone.Droid {
public abstract class MyProfileBaseFragment<TListener> : Android.App.Fragment {

    private TextView errorTextView;
    private TextView successMessageTextView;
    protected ScrollView scrollView;
    protected TListener callback;

    /// <summary>
    /// Null when the hosting activity is not a BaseActivity, because of the as cast.
    /// </summary>
    protected BaseActivity Owner => Activity as BaseActivity;

    protected abstract TListener OnAttachCallback(Context context);

    protected abstract int InflatedLayout { get; }

    public override void OnAttach(Context context) {
        base.OnAttach(context);
        callback = OnAttachCallback(context);
    }

    [Obsolete("deprecated")]
    public override void OnAttach(Android.App.Activity activity) {
        base.OnAttach(activity);
        callback = OnAttachCallback(activity);
    }

    // Inflates the layout and binds views to this fragment
    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
        View rootView = inflater.Inflate(InflatedLayout, container, false);
        InitializeViews(rootView);

        return rootView;
    }

    protected void ShowErrorMessage(string errorMessage) {
        errorTextView.Visibility = ViewStates.Visible;
        errorTextView.Text = errorMessage;
        // Scrolls to the top so the error view, which this code places at the start of the
        // content, is in sight.
        scrollView.SmoothScrollTo(0, 0);
    }

    protected void HideErrorMessage() {
        errorTextView.Visibility = ViewStates.Gone;
    }


    protected void ShowSuccessMessage(string message) {
        // A null or empty message leaves the success view as it was, including hidden.
        if (!string.IsNullOrEmpty(message)) {
            successMessageTextView.Visibility = ViewStates.Visible;
            successMessageTextView.Text = message;
        }
    }

    protected void HideSuccessMessage() {
        successMessageTextView.Visibility = ViewStates.Gone;
    }

    /// <summary>
    /// Overrides must call this base version, or the scroll view and message views stay null and
    /// the message helpers throw.
    /// </summary>
    protected virtual void InitializeViews(View rootView) {
        scrollView = rootView.FindViewById<ScrollView>(Resource.Id.content_root);
        errorTextView = rootView.FindViewById<TextView>(Resource.Id.error_message_view);
        successMessageTextView = rootView.FindViewById<TextView>(Resource.Id.success_message_view);
    }
}
}
