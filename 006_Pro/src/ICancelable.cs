namespace Pro
{
  /// <summary>
  ///   <para>ICancelable</para>
  /// </summary>
  public interface ICancelable
  {
    /// <summary>
    /// Cancel takes no arguments; its effect on running work is left to the implementer.
    /// </summary>
    void Cancel();
  }
}
