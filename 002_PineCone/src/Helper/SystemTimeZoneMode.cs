/*
 * Time-zone setting with the same three states and tags as SystemTimeMode.
 */
namespace PineCone.Helper
{
	public enum SystemTimeZoneMode
	{
		[StringAttribute("unknown")] Unknown,
		[StringAttribute("auto")] Auto,
		[StringAttribute("manual")] Manual,
	}
}
