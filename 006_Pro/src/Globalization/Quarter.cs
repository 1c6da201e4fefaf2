namespace Pro.Globalization
{
  /// <summary>
  ///   <para>Quarters of the year (consecutive values)</para>
  /// </summary>
  public enum Quarter { First = 1, Second, Third, Fourth }
}
