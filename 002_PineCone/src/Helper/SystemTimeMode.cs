/*
 * Device clock setting: unknown, automatic or manual, each tagged with lowercase text.
 */
namespace PineCone.Helper
{
	public enum SystemTimeMode
	{
		[StringAttribute("unknown")] Unknown,
		[StringAttribute("auto")] Auto,
		[StringAttribute("manual")] Manual,
	}
}
