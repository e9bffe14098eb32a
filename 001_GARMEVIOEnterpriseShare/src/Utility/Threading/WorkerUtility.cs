using System;
using System.Threading;
using GARMEVIO.Enterprise.Share.Utility.Threading;

namespace GARMEVIO.Enterprise.Share.Utility.Threading
{
	public static class WorkerUtility
	{
		/// <summary>
		/// Use this whenever you need to forcibly wait on a worker to end at program exit.
		/// 
		/// NOTE:  If your worker does not utilize a cancel mechanism to abort the process,
		///  this could run to infinity.
		/// </summary>
		/// <param name="worker">The worker thread instance that will need to be closed prior to the program continuing.</param>
		/// <param name="timeSpan">A span of time that this process (currently executing thread) will be halted between checking 
		/// and resuming operation to see if the worker thread has stopped (completing or forced abort).</param>
		public static void WaitUntilStopped(Worker worker, TimeSpan timeSpan)
		{
			if (worker == null)
			{
				System.Diagnostics.Debug.Fail("Worker passed in is null.");
				return;
			}

			while(true)
			{
				if (worker.IsAlive == false || worker.Aborted)
				{
					return;
				}

				Thread.Sleep(timeSpan);
			}
		}
	}
}
