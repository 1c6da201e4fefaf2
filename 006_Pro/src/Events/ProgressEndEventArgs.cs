/*
 * Carries the reason a progress run ended to ProgressEnd handlers, with an optional message and
 * exception. The three shorter constructors chain into the four-argument one and pass null for any
 * part they leave out, so Message and Exception may be null. All three values are set only at
 * construction and exposed read-only.
 */
using System;

namespace Pro.Events
{
  /// <summary>
  ///   <para>Provides data for the ProgressEndEventHandler</para>
  /// </summary>
  public class ProgressEndEventArgs : EventArgs
  {
    private EndReason _endReason;

    private string _message;

    private Exception _exception;

    public ProgressEndEventArgs(EndReason endReason)
      : this(endReason, null, null)
    {
    }

    public ProgressEndEventArgs(EndReason endReason, string message)
      : this(endReason, message, null)
    {
    }

    public ProgressEndEventArgs(EndReason endReason, Exception exception)
      : this(endReason, null, exception)
    {
    }

    public ProgressEndEventArgs(EndReason endReason, string message, Exception exception)
    {
      _endReason = endReason;
      _message = message;
      _exception = exception;
    }

    public EndReason EndReason
    {
      get { return _endReason; }
    }

    public string Message
    {
      get { return _message; }
    }

    public Exception Exception
    {
      get { return _exception; }
    }
  }
}
