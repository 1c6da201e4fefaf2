namespace Pro.Globalization
{
  /// <summary>
  ///   <para>Shortened quarters of the year, ending one month before the quarter (consecutive values)</para>
  /// </summary>
  public enum ShortenedQuarter { First = 1, Second, Third, Fourth }
}
