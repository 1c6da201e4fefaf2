namespace Pro.Globalization
{
  /// <summary>
  ///   <para>Months of the year, numbered as DateTime.Month (January = 1 ... December = 12)</para>
  /// </summary>
  public enum Month { January = 1, February, March, April, May, June, July, August, September, October, November, December }
}
