namespace Pro.Events
{
  /// <summary>
  ///   <para>Why a progressable operation ended (see ProgressEndEventArgs)</para>
  /// </summary>
  public enum EndReason { Completed, Canceled, Error }
}
