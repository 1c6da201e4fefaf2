/*
 * Carries one progress snapshot: a current count against a target, plus an optional elapsed time,
 * message and attached object. It derives a rounded percentage and time estimates from these.
 * Every constructor chains down to the Int64 five-argument one, which fills missing parts with
 * TimeSpan.Zero or null. The derived values are computed on each read, so changing
 * PercentageDecimals after construction changes what Percentage, EstimatedTime and RemainingTime
 * return.
 */
using System;

namespace Pro.Events
{
  /// <summary>
  ///   <para>Provides data for the ProgressEventHandler</para>
  /// </summary>
  public class ProgressEventArgs : EventArgs
  {
    private const Int32 DefaultPercentageDecimals = 2;

    private Int64 _current;

    private Int64 _target;

    private TimeSpan _elapsedTime;

    private string _message;

    private object _object;

    private Int32 _percentageDecimals;

    public ProgressEventArgs(Int32 current, Int32 target)
      : this(current, target, TimeSpan.Zero, null, null)
    {
    }

    public ProgressEventArgs(Int64 current, Int64 target)
      : this(current, target, TimeSpan.Zero, null, null)
    {
    }
    
    public ProgressEventArgs(Int32 current, Int32 target, TimeSpan elapsedTime)
      : this(current, target, elapsedTime, null, null)
    {
    }

    public ProgressEventArgs(Int64 current, Int64 target, TimeSpan elapsedTime)
      : this(current, target, elapsedTime, null, null)
    {
    }
    
    public ProgressEventArgs(Int32 current, Int32 target, string message)
      : this(current, target, TimeSpan.Zero, message, null)
    {
    }

    public ProgressEventArgs(Int64 current, Int64 target, string message)
      : this(current, target, TimeSpan.Zero, message, null)
    {
    }

    public ProgressEventArgs(Int32 current, Int32 target, object obj)
      : this(current, target, TimeSpan.Zero, null, obj)
    {
    }

    public ProgressEventArgs(Int64 current, Int64 target, object obj)
      : this(current, target, TimeSpan.Zero, null, obj)
    {
    }

    public ProgressEventArgs(Int32 current, Int32 target, TimeSpan elapsedTime, string message)
      : this(current, target, elapsedTime, message, null)
    {
    }

    public ProgressEventArgs(Int64 current, Int64 target, TimeSpan elapsedTime, string message)
      : this(current, target, elapsedTime, message, null)
    {
    }

    public ProgressEventArgs(Int32 current, Int32 target, TimeSpan elapsedTime, object obj)
      : this(current, target, elapsedTime, null, obj)
    {
    }

    public ProgressEventArgs(Int64 current, Int64 target, TimeSpan elapsedTime, object obj)
      : this(current, target, elapsedTime, null, obj)
    {
    }

    /// <summary>
    /// Int32 arguments widen to Int64 without loss, so the Int32 and Int64 overloads store
    /// identical state.
    /// </summary>
    public ProgressEventArgs(Int32 current, Int32 target, TimeSpan elapsedTime, string message, object obj)
      : this((Int64)current, (Int64)target, elapsedTime, message, obj)
    {
    }

    public ProgressEventArgs(Int64 current, Int64 target, TimeSpan elapsedTime, string message, object obj)
    {
      _current = current;
      _target = target;
      _elapsedTime = elapsedTime;
      _message = message;
      _object = obj;
      _percentageDecimals = DefaultPercentageDecimals;
    }

    public Int32 Current
    {
      // Narrows the stored Int64 to Int32; read CurrentLong when counts can exceed the Int32
      // range.
      get { return (Int32)_current; }
    }

    public Int64 CurrentLong
    {
      get { return _current; }
    }

    public Int64 Target
    {
      get { return _target; }
    }

    public Int64 TargetLong
    {
      get { return _target; }
    }

    public decimal Percentage
    {
      // A zero target yields 0 instead of dividing by zero. Example: current 1 and target 3 give
      // 0.3333… × 100, rounded to 33.33. A midpoint such as 12.345 rounds away from zero to 12.35.
      get { return _target == 0 ? 0 : Decimal.Round(Decimal.Multiply(Decimal.Divide(_current, _target), 100), _percentageDecimals, MidpointRounding.AwayFromZero); }
    }

    /// <summary>
    /// Decimal.Round accepts only 0 through 28 decimals, so a value outside that range makes
    /// Percentage, and the estimates built on it, throw when read.
    /// </summary>
    public Int32 PercentageDecimals
    {
      get { return _percentageDecimals; }
      set { _percentageDecimals = value; }
    }

    public TimeSpan ElapsedTime
    {
      get { return _elapsedTime; }
    }

    public TimeSpan EstimatedTime
    {
      get
      {
        // A zero percentage would divide by zero below. Progress small enough to round to 0 at the
        // current decimals also lands here.
        if (Decimal.Compare(Percentage, 0) == 0) return TimeSpan.Zero;
        // Divides elapsed ticks by the completed fraction. Example: 30 seconds elapsed at 25.00
        // percent gives 30 / 0.25 = 120 seconds total. Because Percentage is rounded first, fewer
        // decimals give a coarser estimate.
        return new TimeSpan((long)((decimal)_elapsedTime.Ticks / Decimal.Divide(Percentage, 100)));
      }
    }

    public TimeSpan RemainingTime
    {
      // Continuing the example, 120 − 30 leaves 90 seconds.
      get { return EstimatedTime - ElapsedTime; }
    }

    public string Message
    {
      get { return _message; }
    }

    public object Object
    {
      get { return _object; }
    }
  }
}
