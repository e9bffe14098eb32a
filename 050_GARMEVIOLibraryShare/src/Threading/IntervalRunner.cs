/*
 * Runs an action over and over on its own thread, waiting a set number of seconds between runs.
 * BeginRun starts the thread under a lock and registers it with ApplicationService. Run then
 * alternates a one-second sleep loop with a call to the action, logging either success or the
 * exception. ImmediateRunRequested ends a wait early and Delay shortens it; Stop ends the loop
 * after the current cycle, and Abort kills the thread and can start a new one.
 */
namespace GARMEVIO.Library.Share.Threading;

using System;
using System.Diagnostics;
using System.Threading;
using GARMEVIO.Library.Logging;

public class IntervalRunner
{
  private readonly Action _runnable;
  private readonly ILog _log;
  private Thread _thread;
  public bool Running { get; private set; }
  public bool ImmediateRunRequested { get; set; }

  public int IntervalSeconds { get; }
  public int SecondsSlept { get; private set; }
  public DateTimeOffset? LastRunStart { get; private set; }
  public DateTimeOffset? LastRunEnd { get; private set; }

  public string Name { get; set; }
  public TimeSpan? LastRunDuration => LastRunEnd - LastRunStart;

  /// <summary>
  /// SecondsSlept counts up from zero in each wait, so with the default 600-second interval and 120
  /// seconds slept this gives 480.
  /// </summary>
  public int SecondUntilNextRun => IntervalSeconds - SecondsSlept;

  public IntervalRunner(ILog log, Action runnable, int? intervalSeconds = null, string? name = null)
  {
    _log = log;
    _runnable = runnable;
    IntervalSeconds = intervalSeconds ?? 10 * 60;
    Name = name ?? _runnable.GetType().Name;
  }

  public void Stop()
  {
    Running = false;
  }

  /// <summary>
  /// With a 600-second interval, Delay(30) sets SecondsSlept to 570, so the wait ends about 30
  /// seconds later; each new wait resets SecondsSlept to zero.
  /// </summary>
  public void Delay(int seconds)
  {
    // force sleep to trigger, leaving X seconds
    SecondsSlept = IntervalSeconds - seconds;
  }

  public void Abort(bool reschedule)
  {
    // kill it
    if (_thread != null)
    {
      if (_thread.IsAlive)
      {
        try
        {
          _thread.Abort();
        }
        catch (PlatformNotSupportedException)
        {
          // Abort is unavailable on this runtime; ask the loop to end after its current cycle.
          Running = false;
        }
      }
    }

    // Clearing the field lets BeginRun start a new thread; otherwise BeginRun would ignore the
    // request.
    _thread = null;

    if (reschedule)
    {
      // restart a new run
      BeginRun(runImmediate: true);
    }
  }

  public void BeginRun(bool runImmediate = true)
  {
    lock(this)
    {
      // A thread that has already finished still blocks a new start until Abort clears the field.
      if (_thread != null)
      {
        var msg = "Ignoring request to run, already running. (" + Name + ")";
        _log.Debug(ToLogMessage(msg));
        return;
      }

      if (runImmediate)
      {
        ImmediateRunRequested = true;
      }

      _thread = new Thread(this.Run);
      _thread.Start();

      ApplicationService.RegisterWorker(_thread);
    }
  }

  private void Run()
  {
    Running = true;
    while (Running)
    {
      SleepForIntervalOrUntilForced();

      try
      {
        LastRunStart = DateTimeOffset.Now;
        _runnable.Invoke();
        var msg = "Run completed successfully. (" + Name + ")";
        _log.Debug(ToLogMessage(msg));
      }
      catch (Exception ex)
      {
        try
        {
          _log.Exception(ex);
        }
        catch
        {
          // Just in case logging is throwing an exception
        }
      }
      // This is set after failures as well, so LastRunDuration also covers runs that threw.
      LastRunEnd = DateTimeOffset.Now;
    }
  }

  private void SleepForIntervalOrUntilForced()
  {
    SecondsSlept = 0;
    while (SecondUntilNextRun > 0)
    {
      if (ImmediateRunRequested)
      {
        var msg = "Running due to ImmediateRunRequested (" + Name + ")";
        _log.Debug(ToLogMessage(msg));
        ImmediateRunRequested = false;
        return;
      }

      // Traces on the first second of each wait and on every fifth second after it.
      if (SecondsSlept % 5 == 0)
      {
        var msg = $"Next run in {SecondUntilNextRun} seconds ({Name})";
        _log.Trace(ToLogMessage(msg));
      }

      Thread.Sleep(1000);
      SecondsSlept += 1;
    }

    _log.Debug(ToLogMessage("Interval elapsed (" + Name + ")"));
  }

  private string ToLogMessage(string msg)
  {
    return $"ScheduledThread<{Name}> {msg}";
  }
}

public class IntervalRunnerFactory
{
  private readonly ILog _log;

  public IntervalRunnerFactory(ILog log)
  {
    _log = log;
  }

  public IntervalRunner Create(Action runnable, int? intervalSeconds = null) => new IntervalRunner(_log, runnable, intervalSeconds);
}
