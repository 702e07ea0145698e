using PineCone.Interface;

namespace PineCone.Helper
{
    /// <summary>
    /// Platform-independent face of the platform's file locations (IPreferencesMgrImpl).
    /// </summary>
    public class PreferencesManager
    {
        private readonly IPreferencesMgrImpl impl;

        public PreferencesManager(IPreferencesMgrImpl impl)
        {
            this.impl = impl;
        }

        public string LogDatabasePath => this.impl.LogDatabasePath;
    }
}
