using System.Timers;

namespace GARMEVIO.Enterprise.Share
{
	/// <summary>
	/// Base Timer Class
	/// </summary>
	public abstract class TimerBase
	{
		/// <summary>
		/// Member variable to hold our timer
		/// </summary>
		protected Timer _timer;
		/// <summary>
		/// handle the elapsed event
		/// </summary>
		protected abstract void TimerElapsedEvent();
		readonly int _timerInterval;

		protected TimerBase(int interval)
		{
			_timerInterval = interval; //e.g. 30 secs
		}

		/// <summary>
		/// Start Timer
		/// </summary>
		public virtual void Start()
		{
			_timer = new Timer();
			_timer.Interval = _timerInterval * 1000; //seconds to milliseconds
			_timer.Elapsed += _timer_Elapsed;
			_timer.Enabled = true;
			_timer.Start();
		}

		/// <summary>
		/// Stop Timer
		/// </summary>
		public virtual void Stop()
		{
			_timer.Stop();
			_timer.Elapsed -= _timer_Elapsed;
		}

		void _timer_Elapsed(object sender, ElapsedEventArgs e)
		{
			TimerElapsedEvent(); //run elapsed event
		}

	}
}
