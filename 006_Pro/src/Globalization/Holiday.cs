/*
 * Wraps one DateTime as a holiday whose equality and hash depend only on that value, so
 * List.Contains can find it by date.
 */
using System;

namespace Pro.Globalization
{
  /// <summary>
  ///   <para>Holiday</para>
  /// </summary>
  public class Holiday : System.IEquatable<Holiday>
  {
    private DateTime _date;

    public Holiday(DateTime date)
    {
      _date = date;
    }

    public DateTime Date
    {
      get { return _date; }
    }

    public override bool Equals(object obj)
    {
      if (obj == null || GetType() != obj.GetType()) return false;
      return Equals((Holiday)obj);
    }

    public override int GetHashCode()
    {
      return Date.GetHashCode();
    }

    public bool Equals(Holiday other)
    {
      // DateTime.Equals compares ticks, so a time of day makes an otherwise matching date unequal;
      // callers should pass midnight values.
      return Date.Equals(other.Date);
    }
  }
}
