/*
 * Runs a worker synchronously, one caller at a time, repeating while a rerun was requested during
 * a pass; BeginRun does the same on a task.
 */
using System;
using System.Threading.Tasks;

using GARMEVIO.Library.Logging;

namespace GARMEVIO.Library.Share.Threading
{
  public class ThreadManager<T> where T : IRunnable
  {
    readonly object SyncRoot = new object();
    bool _running = false;
    bool _rerun = false;
    public bool SwallowExceptions { get; set; }

    readonly T _worker;
    readonly ILog _log;

    public ThreadManager(ILog log, T worker)
    {
      _log = log;
      _worker = worker;
      _rerun = false;
    }
    
    public void BeginRun()
    {
      var task = new Task(() => Run());
      task.Start();
    }

    public void Run()
    {
      // Callers that find a run in progress return at once; one passing this check while another
      // sits between it and the lock waits on SyncRoot, then runs again.
      if (IsRunning())
      {
        _log.Debug(ToLogMessage("ignoring request to run, already running"));
        return;
      }

      lock (SyncRoot)
      {
        _running = true;
        do
        {
          // Cleared at the start of each pass, so only a RequestImmediateReRun made during a pass
          // causes another one.
          _rerun = false;
          try
          {
            _log.Debug(ToLogMessage("running"));
            _worker.Run();
          }
          catch (Exception ex)
          {
            // Without swallowing, _running is reset before rethrowing so later calls are not
            // turned away; from BeginRun the exception stays on the task that is not kept.
            if (SwallowExceptions == false)
            {
              _running = false;
              throw;
            }

            _log.Error(ToLogMessage(ex.Message));
            _log.Exception(ex);
          }
        }
        while (_rerun);
        _running = false;
      }
    }

    public void RequestImmediateReRun()
    {
      _rerun = true;
    }

    public bool IsRunning()
    {
      return _running;
    }

    static String ToLogMessage(String msg)
    {
      return "ThreadManager<" + typeof(T).Name + "> " + msg;
    }
  }
}
