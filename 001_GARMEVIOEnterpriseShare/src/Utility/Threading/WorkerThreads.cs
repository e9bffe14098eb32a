using System.Collections.Generic;
using System.Threading;

namespace GARMEVIO.Enterprise.Share.Utility.Threading
{
	/// <summary>
	/// A Singleton object that keeps track of worker threads.
	/// </summary>
	public class WorkerThreads
	{
		/// <summary>
		/// This member variable holds the singleton instance of this worker threads object used throughout the application.
		/// </summary>
		public static WorkerThreads Instance = new WorkerThreads();

		/// <summary>
		/// Property that keeps track of our Threads
		/// </summary>
		public List<Thread> Threads { get; set; }

		private readonly object _threadsLock = new object();

		/// <summary>
		/// Construct a Worker thread
		/// </summary>
		WorkerThreads()
		{
			Threads = new List<Thread>();
		}

		/// <summary>
		/// Terminate all of the threads
		/// </summary>
		public void Abort()
		{
			// shut down all active threads
			Thread[] snapshot;
			lock (_threadsLock)
			{
				snapshot = Threads.ToArray();
			}
			foreach (Thread t in snapshot)
			{
				try
				{
					if (t.IsAlive)
						t.Abort();
				}
				catch
				{
					// skip all errors and kill the rest (this is a shutdown event)
				}
			}
		}

		/// <summary>
		/// Add a worker thread.
		/// NOTE:  This does not initiate the thread.  Only manage the existing thread.
		/// </summary>
		/// <param name="addend">The Thread to add to the tracking object.</param>
		public void Add(Thread addend)
		{
			lock (_threadsLock)
			{
				Threads.Add(addend);
			}
		}
	}
}
