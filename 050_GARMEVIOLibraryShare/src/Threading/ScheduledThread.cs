/*
 * Runs an IRunnable repeatedly on its own thread: each pass waits up to IntervalSeconds in
 * one-second steps, or less once ImmediateRunRequested is set, then runs the work, logs the
 * outcome and records start and end times. BeginRun starts the thread, Stop ends the loop after
 * the current wait and run, and Abort kills the thread and may start a new one. Running,
 * ImmediateRunRequested and SecondsSlept are read by the worker thread and written by callers
 * without a lock.
 */
using System;
using System.Threading;

using GARMEVIO.Library.Logging;

namespace GARMEVIO.Library.Share.Threading
{
  public class ScheduledThread<T> where T : IRunnable
  {
    readonly T _runnable;
    readonly ILog _log;

    Thread _thread;

    public bool Running { get; private set; }

    public bool ImmediateRunRequested { get; set; }

    public int IntervalSeconds { get; private set; }
    public int SecondsSlept { get; private set; }

    public DateTimeOffset? LastRunStart { get; private set; }
    public DateTimeOffset? LastRunEnd { get; private set; }
    public string Name { get; set; }
    

    public TimeSpan? LastRunDuration
    {
      get
      {
        return LastRunEnd - LastRunStart;
      }
    }
    public int SecondUntilNextRun
    {
      get
      {
        return IntervalSeconds - SecondsSlept;
      }
    }

    public ScheduledThread(ILog log, T runnable, int? intervalSeconds = null, string name = null)
    {
      _log = log;
      _runnable = runnable;
      IntervalSeconds = intervalSeconds ?? 600;

      if (name != null)
      {
        Name = name;
      }
      else
      {
        Name = _runnable.GetType().Name;
      }
    }

    public void Stop()
    {
      Running = false;
    }

    public void Delay(int seconds)
    {
      // Sets the seconds already waited so that only the given number remain: interval 600 and
      // Delay(30) give SecondsSlept 570. It only affects a wait in progress, since each wait
      // starts by resetting SecondsSlept to 0.
      SecondsSlept = IntervalSeconds - seconds;
    }

    public void Abort(bool reschedule)
    {
      if (_thread != null && _thread.IsAlive)
      {
        _thread.Abort();
      }
      _thread = null;

      if (reschedule)
      {
        BeginRun();
      }
    }

    public void BeginRun(bool runImmediate = true)
    {
      // The lock makes checking and creating _thread one step, so concurrent calls start at most
      // one thread; _thread is cleared only by Abort, and until then later calls are ignored.
      lock (this)
      {
        if (_thread != null)
        {
          var message = "Ignoring request to run, already running. (" + Name + ")";
          _log.Info(ToLogMessage(message));
          return;
        }

        if (runImmediate)
        {
          // Makes the first wait return at once, so the work runs as soon as the thread starts.
          ImmediateRunRequested = true;
        }

        _thread = new Thread(Run);
        _thread.Start();

        ApplicationService.RegisterWorker(_thread);
      }
    }

    void Run()
    {
      Running = true;
      while (Running == true)
      {
        SleepForIntervalOrUntilForced();//sleep if run has not been forced by ImmediateRunRequested

        try
        {
          LastRunStart = DateTimeOffset.Now;

          _runnable.Run();

          var message = "Run completed successfully. (" + Name + ")";
          _log.Info(ToLogMessage(message));
        }
        catch (Exception ex)
        {
          // if there is an error with reporting the error, don't allow the thread to fall over
          try
          {
            _log.Exception(ex);
          }
          catch { }
        }

        LastRunEnd = DateTimeOffset.Now;
      }
    }

    void SleepForIntervalOrUntilForced()
    {
      SecondsSlept = 0;

      while (SecondUntilNextRun > 0)
      {
        if (ImmediateRunRequested)
        {
          var message = "Running due to ImmediateRunRequested (" + Name + ")";
          _log.Info(ToLogMessage(message));
          ImmediateRunRequested = false;
          return;
        }

        // Logs the countdown at trace level every fifth second, starting at 0.
        if (SecondsSlept % 5 == 0)
        {
          var message = "Next run in " + SecondUntilNextRun + " seconds (" + Name + ")";
          _log.Trace(ToLogMessage(message));
        }

        Thread.Sleep(1000);// check for immediate run request every second
        ++SecondsSlept;

      }

      _log.Debug(ToLogMessage("Interval elapsed (" + Name + ")"));
    }

    static string ToLogMessage(string msg)
    {
      return String.Format("ScheduledThread<{0}> {1}", typeof(T).Name, msg);
    }
  }
}
