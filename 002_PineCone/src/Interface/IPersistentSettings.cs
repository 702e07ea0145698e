/*
 * Key-value settings store with get and set pairs for string, bool, int and string-list values,
 * plus single or batch removal, a full clear and a presence check. What a getter returns for a
 * missing key depends on the implementation.
 */
using System.Collections.Generic;

namespace PineCone.Interface
{
    /// <summary>
    /// Persistent settings storage.
    /// </summary>
    public interface IPersistentSettings
    {
	    string GetProperty(string key);
	    void SetProperty(string key, string value);
	    
	    bool GetBoolProperty(string key);
	    void SetBoolProperty(string key, bool value);

	    int GetIntProperty(string key);
	    void SetIntProperty(string key, int value);

	    List<string> GetStringSetProperty(string key);
	    void SetStringSetProperty(string key, List<string> value);

	    void RemoveProperty(string key);
	    void RemovePropertyKeysSet(List<string> keys);
        void ClearPreferences();
	    bool ContainsProperty(string key);
    }
}
