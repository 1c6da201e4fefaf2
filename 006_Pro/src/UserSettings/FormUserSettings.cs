/*
 * Stores a window's Location, Size and Maximized state under a string Key. Location and Size are
 * System.Drawing value types, so they are copied on assignment. Equality and the hash use only
 * Key.
 */
using System;
using System.Drawing;

namespace Pro.UserSettings
{
  /// <summary>
  ///   <para>FormUserSettings</para>
  /// </summary>
  public class FormUserSettings : System.IEquatable<FormUserSettings>
  {
    private string _key;

    private Point _location;

    private Size _size;

    private bool _maximized;

    /// <summary>
    /// Leaves Key null, so hashing throws NullReferenceException until Key is set.
    /// </summary>
    public FormUserSettings()
    {
    }

    public FormUserSettings(string key)
    {
      _key = key;
    }

    public string Key
    {
      get { return _key; }
      set { _key = value; }
    }

    public Point Location
    {
      get { return _location; }
      set { _location = value; }
    }

    public Size Size
    {
      get { return _size; }
      set { _size = value; }
    }

    public bool Maximized
    {
      get { return _maximized; }
      set { _maximized = value; }
    }

    public override bool Equals(object obj)
    {
      if (obj == null || GetType() != obj.GetType()) return false;
      return Equals((FormUserSettings)obj);
    }

    public override int GetHashCode()
    {
      return Key.GetHashCode();
    }

    public bool Equals(FormUserSettings other)
    {
      // Compares keys ordinally and case-sensitively.
      return Key == other.Key;
    }
  }
}
