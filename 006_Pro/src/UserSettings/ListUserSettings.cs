/*
 * Groups a Caption and a collection of column settings under a string Key. Equality and the hash
 * use only Key.
 */
using System;

namespace Pro.UserSettings
{
  /// <summary>
  ///   <para>ListUserSettings</para>
  /// </summary>
  public class ListUserSettings : System.IEquatable<ListUserSettings>
  {
    private string _key;

    private string _caption;

    private ColumnUserSettingsCollection _columns;

    /// <summary>
    /// Leaves both Key and Columns null. By contrast, the key constructor starts with an empty
    /// Columns collection that columns can be added to right away.
    /// </summary>
    public ListUserSettings()
    {
    }

    public ListUserSettings(string key)
    {
      _key = key;
      _columns = new ColumnUserSettingsCollection();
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

    public ColumnUserSettingsCollection Columns
    {
      get { return _columns; }
      set { _columns = value; }
    }

    public override bool Equals(object obj)
    {
      if (obj == null || GetType() != obj.GetType()) return false;
      return Equals((ListUserSettings)obj);
    }

    public override int GetHashCode()
    {
      return Key.GetHashCode();
    }

    public bool Equals(ListUserSettings other)
    {
      // Ordinal, case-sensitive key comparison.
      return Key == other.Key;
    }
  }
}
