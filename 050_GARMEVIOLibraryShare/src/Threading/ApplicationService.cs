/*
 * Tracks worker threads through weak references in a static list that every instance shares, and
 * at application end aborts each one still alive; ApplicationStart and ApplicationError send
 * unhandled and reported exceptions to the injected log.
 */
namespace GARMEVIO.Library.Share.Threading;
using System;
using System.Collections.Generic;
using System.Threading;
using GARMEVIO.Library.Logging;

public class ApplicationService
{
  private readonly ILog _log;

  public ApplicationService(ILog log)
  {
    _log = log;
  }

  private static readonly List<WeakReference> threads = new List<WeakReference>();

  public void ApplicationEnd()
  {
    _log.Info("Application_End");
    WeakReference[] snapshot;
    lock (threads)
    {
      // Copying under the lock lets other threads keep registering while this loop aborts threads
      // outside the lock.
      snapshot = threads.ToArray();
    }
    foreach (var target in snapshot)
    {
      try
      {
        // Collected threads are skipped, and any exception from an abort is swallowed so the
        // remaining threads are still tried.
        if (target.IsAlive)
        {
          var thread = target.Target as Thread;
          thread?.Abort();
        }
      }
      catch (Exception)
      {
      }
    }
  }

  public void ApplicationError(Exception ex)
  {
    _log.Error("Application Error:\r\n" + ex);
  }

  public void ApplicationStart()
  {
    AppDomain.CurrentDomain.UnhandledException += (s, e) =>
    {
      if (e.ExceptionObject is Exception ex)
      {
        _log.Error("AppDomain UnhandledException:\r\n" + ex);
      }
    };
  }

  public static void RegisterWorker(Thread t)
  {
    lock (threads)
    {
      threads.Add(new WeakReference(t));
    }
  }
}
