namespace PineCone.Interface
{
	/// <summary>
	/// Timers factory. Returns timer instances.
	/// </summary>
	public interface ITimersFactory
	{
		/// <summary>
		/// Returns a new timer with given parameters.
		/// Caller is responsible for setting event handlers.
		/// </summary>
		/// <param name="interval">Timer interval in milliseconds.</param>
		/// <param name="recurring">Recurring flag.</param>
		ITimer NewTimer(double interval, bool recurring);
	}
}
