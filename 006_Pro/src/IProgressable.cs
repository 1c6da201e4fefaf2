/*
 * Contract for an operation launched by Start that reports its beginning, progress, end and
 * cancellation through events.
 */
using System;
using Pro.Events;

namespace Pro
{
  /// <summary>
  ///   <para>IProgressable</para>
  /// </summary>
  public interface IProgressable
  {
    event EventHandler ProgressBegin;
    event ProgressEventHandler Progress;
    event ProgressEndEventHandler ProgressEnd;
    event EventHandler ProgressCanceled;

    void Start();
  }
}
