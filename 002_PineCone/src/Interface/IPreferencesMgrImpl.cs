/*
 * Platform hook that exposes only the file path of the log database.
 */
namespace PineCone.Interface
{
	public interface IPreferencesMgrImpl
	{
        string LogDatabasePath { get; }
	}
}
