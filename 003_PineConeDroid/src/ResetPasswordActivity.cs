using Android.App;

namespace PineCone.Droid
{
    /// <summary>
    /// New password, either from an e-mailed reset link or because a sign-in requires it.
    /// </summary>
    [Activity]
    public class ResetPasswordActivity : BaseActivity
    {
        public const string ExtraPasswordResetType = "com.example.panelapp.ResetPasswordActivity.EXTRA_PASSWORD_RESET_TYPE";

        public enum PasswordResetType
        {
            EmailLink,
            ForceReset
        }
    }
}
