using System;

namespace PineCone.Interface
{
	/// <summary>
	/// Timer.
	/// </summary>
	public interface ITimer
	{
		/// <summary>
		/// Occurs when clock's interval passed.
		/// </summary>
		event EventHandler Elapsed;

		/// <summary>
		/// Gets a value indicating whether or not timer is enabled.
		/// </summary>
		/// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
		bool Enabled { get; }

		/// <summary>
		/// Gets or sets the interval.
		/// </summary>
		/// <value>The interval.</value>
		double Interval { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is recurring.
		/// </summary>
		/// <value><c>true</c> if this instance is recurring; otherwise, <c>false</c>.</value>
		bool IsRecurring { get; set; }

		/// <summary>
		/// Starts the timer.
		/// </summary>
		void Start();

		/// <summary>
		/// Restarts the timer.
		/// </summary>
		void Restart();

		/// <summary>
		/// Stops the timer.
		/// </summary>
		void Stop();
	}
}
