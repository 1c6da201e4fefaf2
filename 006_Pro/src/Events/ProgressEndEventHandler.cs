namespace Pro.Events
{
  /// <summary>
  ///   <para>Represents the method that handles the ProgressEnd event of an IProgressable</para>
  /// </summary>
  public delegate void ProgressEndEventHandler(object sender, ProgressEndEventArgs e);
}
