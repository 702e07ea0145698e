using System.IO;
using Android.App;
using Android.Content;
using PineCone.Interface;

namespace PineCone.Droid
{
    /// <summary>
    /// Where the app keeps its files: the log database lives in the private folder.
    /// </summary>
    public class PreferencesMgrImpl : IPreferencesMgrImpl
    {
        private const string LogDatabaseFileName = "Log.db";

        public string LogDatabasePath => Path.Combine(GetPrivateFolder(), LogDatabaseFileName);

        public static IPreferencesMgrImpl CreateNew(Context context)
        {
            return new PreferencesMgrImpl();
        }

        public static string GetPrivateFolder()
        {
            return Application.Context.FilesDir.AbsolutePath;
        }

        public static string GetSharedFolder(Context context)
        {
            return context.GetExternalFilesDir(null).AbsolutePath;
        }
    }
}
