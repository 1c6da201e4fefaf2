namespace Pro
{
  /// <summary>
  ///   <para>IRefreshable</para>
  /// </summary>
  public interface IRefreshable
  {
    /// <summary>
    /// Refresh takes no arguments; what gets reloaded is left to the implementer.
    /// </summary>
    void Refresh();
  }
}
