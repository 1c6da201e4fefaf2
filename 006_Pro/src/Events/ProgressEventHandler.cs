namespace Pro.Events
{
  /// <summary>
  ///   <para>Represents the method that handles the Progress event of an IProgressable</para>
  /// </summary>
  public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);
}
