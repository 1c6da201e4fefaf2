/*
 * Maps and unmaps network drives through the Windows mpr.dll connection functions. Any nonzero
 * result becomes a Win32Exception that carries that error code.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Pro.Network
{
  /// <summary>
  ///   <para>Network Drive Manager</para>
  /// </summary>
  public class NetworkDriveManager
  {
    public NetworkDriveManager()
    {
    }

    public void Map(string drive, string path)
    {
      Map(drive, path, null, null);
    }
    
    /// <summary>
    /// Win32 takes the password before the user name, so pwd is passed ahead of login. No flags are
    /// set.
    /// </summary>
    public void Map(string drive, string path, string login, string pwd)
    {
      NetResource net = new NetResource();
      net.Scope = ResourceScope.GlobalNet;
      net.Type = ResourceType.Disk;
      net.DisplayType = ResourceDisplayType.Share;
      net.Usage = ResourceUsage.Connectable;
      net.LocalName = drive;
      net.RemoteName = path;
      net.Comment = null;
      net.Provider = null;

      int result = WNetAddConnection2(ref net, pwd, login, 0);

      // Zero means success. A positive result becomes the exception's NativeErrorCode.
      if (result > 0)
      {
        throw new Win32Exception(result);
      }
    }

    public void UnMap(string drive)
    {
      UnMap(drive, false);
    }

    /// <summary>
    /// When force is true, Windows is asked to drop the connection even if files on the drive are
    /// open.
    /// </summary>
    public void UnMap(string drive, bool force)
    {
      int result = WNetCancelConnection2(drive, 0, force);

      if (result > 0)
      {
        throw new Win32Exception(result);
      }
    }

    [DllImport ("mpr.dll", EntryPoint = "WNetAddConnection2")]
    private static extern int WNetAddConnection2(ref NetResource lpNetResource, string lpPassword, string lpUsername, int dwFlags);

    [DllImport("mpr.dll", EntryPoint = "WNetCancelConnection2")]
    private static extern int WNetCancelConnection2(string lpName, int dwFlags, bool fForce);

    /// <summary>
    /// Field order follows the native NETRESOURCE structure. The struct uses the default sequential
    /// layout and ANSI string marshalling, and is passed by reference to WNetAddConnection2.
    /// </summary>
    private struct NetResource
    {
      public ResourceScope Scope;
      public ResourceType Type;
      public ResourceDisplayType DisplayType;
      public ResourceUsage Usage;
      public string LocalName;
      public string RemoteName;
      public string Comment;
      public string Provider;
    }
  }
}
