/*
 * Holds one column's Caption, Mandatory, Index, Visible and Size values under a string Key.
 * Equality and the hash depend only on Key, so two objects with the same Key but different
 * settings compare equal.
 */
using System;

namespace Pro.UserSettings
{
  /// <summary>
  ///   <para>ColumnUserSettings</para>
  /// </summary>
  public class ColumnUserSettings : System.IEquatable<ColumnUserSettings>
  {
    private string _key;

    private string _caption;

    private bool _mandatory;

    private Int32 _index;

    private bool _visible;

    private Int32 _size;

    /// <summary>
    /// Leaves Key null, and GetHashCode then throws NullReferenceException until Key is set.
    /// </summary>
    public ColumnUserSettings()
    {
    }

    public ColumnUserSettings(string key)
    {
      _key = key;
    }

    public string Key
    {
      get { return _key; }
      set { _key = value; }
    }

    public string Caption
    {
      get { return _caption; }
      set { _caption = value; }
    }

    public bool Mandatory
    {
      get { return _mandatory; }
      set { _mandatory = value; }
    }

    public Int32 Index
    {
      get { return _index; }
      set { _index = value; }
    }

    public bool Visible
    {
      get { return _visible; }
      set { _visible = value;}
    }

    public Int32 Size
    {
      get { return _size; }
      set { _size = value; }
    }
    
    public override bool Equals(object obj)
    {
      if (obj == null || GetType() != obj.GetType()) return false;
      return Equals((ColumnUserSettings)obj);
    }

    public override int GetHashCode()
    {
      return Key.GetHashCode();
    }

    public bool Equals(ColumnUserSettings other)
    {
      // String == compares ordinally and is case-sensitive, so "Name" and "name" are different
      // keys.
      return Key == other.Key;
    }
  }
}
