using System.Diagnostics;
using System.Threading;
using GARMEVIO.Enterprise.Share.Utility.Threading;

namespace GARMEVIO.Enterprise.Share.Utility.Threading
{
	/// <summary>
	/// Dispatches work from a specified queue to worker threads, used for multi processing of heavy lifting, etc.
	/// </summary>
	public abstract class Worker
	{ 
		/// <summary>
		/// Doing the work for the queue
		/// </summary>
		protected abstract void Run();

		/// <summary>
		/// This is the packaged worker thread that we will be working with.
		/// </summary>
		private readonly Thread _worker;

		/// <summary>
		/// is the worker currently alive
		/// </summary>
		public bool IsAlive
		{
			get { return _worker.IsAlive; }
		}

		/// <summary>
		/// if the worker has been aborted or is in the process of aborting
		/// </summary>
		public bool Aborted
		{
			get
			{
				return (_worker.ThreadState & (System.Threading.ThreadState.AbortRequested | System.Threading.ThreadState.Aborted)) != 0;
			}
		}

		/// <summary>
		/// Set the type of thread, foreground threads prevent a process from closing before the thread can complete whereas a background thread does not
		/// </summary>
		public bool Background
		{
			set { _worker.IsBackground = value; }
		}

		/// <summary>
		/// Create a new Worker
		/// </summary>
		protected Worker()
		{
			_worker = new Thread(Run);
		}

		/// <summary>
		/// Aborts the Thread
		/// This is generally a blanket exit, not a clean exit unless the cleanup work is handled in the context of a try-catch or try-finally block
		/// </summary>
		public virtual void Abort()
		{
			try
			{
				_worker.Abort();
			}
			catch
			{
				// ignored
			}
		}

		/// <summary>
		/// Start the thread
		/// </summary>
		public void Start()
		{
			_worker.Start();
		}

		/// <summary>
		/// Registers the thread with the tracked worker threads.
		/// </summary>
		public void AddToWorkerThreads()
		{
			WorkerThreads.Instance.Add(_worker);
		}
	}
}
