/*
 * Detects another running instance through a named mutex whose name is the Guid's string form.
 * IsRunning tries to take the mutex without waiting. When it succeeds, this instance owns the
 * mutex until Dispose releases it; the finalizer path releases nothing.
 */
using System;
using System.Threading;

namespace Pro.Threading
{
 /// <summary>
  ///   <para>Single instance application checker</para>
  /// </summary>
  public class SingleInstanceApplication : IDisposable
  {
    Mutex _mutex;
    bool _isMutexOwned;
    bool _disposed;

    public SingleInstanceApplication(Guid guid)
    {
      _mutex = new Mutex(false, guid.ToString());
      _isMutexOwned = false;
    }

    ~SingleInstanceApplication()
    {
      Dispose(false);
    }
    
    public bool IsRunning
    {
      get    
      {
        // A zero timeout returns at once. A result of true means no other holder had the mutex.
        _isMutexOwned = _mutex.WaitOne(0, true);
        return !_isMutexOwned;
      }
    }

    protected virtual void Dispose(bool disposing)
    {
      if (!_disposed)
      {
        if (_mutex != null)
        {
          if (disposing && _isMutexOwned)
          {
            _mutex.ReleaseMutex();
            _mutex.Close();
            _mutex = null;
            _isMutexOwned = false;
          }
        }
        _disposed = true;
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
