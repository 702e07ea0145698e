using System.IO;
using Android.App;

namespace PineCone.Droid.SQLite
{
    /// <summary>
    /// Opens the app's own database (the chosen region) in the app's files folder, with the Region
    /// table created if it is missing.
    /// </summary>
    public class SQLite_Android
    {
        private const string DatabaseFileName = "PineCone.db3";

        public global::SQLite.SQLiteConnection GetConnection()
        {
            string path = Path.Combine(Application.Context.FilesDir.AbsolutePath, DatabaseFileName);
            var connection = new global::SQLite.SQLiteConnection(path);
            connection.Execute("CREATE TABLE IF NOT EXISTS Region (RegionID TEXT PRIMARY KEY, RegionCode TEXT, RegionName TEXT)");
            return connection;
        }
    }
}
