namespace Pro.Network
{
  /// <summary>
  ///   <para>NETRESOURCE dwScope (winnetwk.h)</para>
  /// </summary>
  public enum ResourceScope { GlobalNet = 2 }

  /// <summary>
  ///   <para>NETRESOURCE dwType (winnetwk.h)</para>
  /// </summary>
  public enum ResourceType { Disk = 1 }

  /// <summary>
  ///   <para>NETRESOURCE dwDisplayType (winnetwk.h)</para>
  /// </summary>
  public enum ResourceDisplayType { Share = 3 }

  /// <summary>
  ///   <para>NETRESOURCE dwUsage (winnetwk.h)</para>
  /// </summary>
  public enum ResourceUsage { Connectable = 1 }
}
