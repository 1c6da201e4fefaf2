using System;

namespace Pro.Data
{
  /// <summary>
  /// 'smalldatetime' is a data-type structure equal to the System.DateTime structure.
  /// </summary>
  public struct SqlSmallDateTime
  {
    /// <summary>
    /// Represents the smallest possible value of 'smalldatetime'.
    /// </summary>
    public static readonly DateTime MinValue = new DateTime(1900, 1, 1, 0, 0, 0);

    /// <summary>
    /// Represents the largest possible value of 'smalldatetime'.
    /// </summary>
    public static readonly DateTime MaxValue = new DateTime(2079, 6, 6, 23, 59, 0);
  }
}
