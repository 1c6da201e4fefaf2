/*
 * List of form settings addressed by Key. Its string indexer returns the first entry with that
 * Key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pro.UserSettings
{
  /// <summary>
  ///   <para>Collection of FormUserSettings</para>
  /// </summary>
  public class FormUserSettingsCollection : List<FormUserSettings>
  {
    public FormUserSettingsCollection() : base() { }

    public FormUserSettingsCollection(Int32 capacity) : base(capacity) { }

    public FormUserSettingsCollection(IEnumerable<FormUserSettings> collection) : base(collection) { }
    
    public FormUserSettings this[string key]
    {
      get
      {
        FormUserSettings s = this.Where(c => c.Key == key).FirstOrDefault();
        if (s != null) return s;
        // A missing key throws KeyNotFoundException instead of returning null.
        throw new KeyNotFoundException();
      }
      // Copies Location, Size and Maximized into the entry that is found; value itself is not
      // stored. An unknown key throws KeyNotFoundException rather than adding an entry.
      set
      {
        FormUserSettings s = this.Where(c => c.Key == key).FirstOrDefault();
        if (s != null)
        {
          s.Location = value.Location;
          s.Size = value.Size;
          s.Maximized = value.Maximized;
        }
        else throw new KeyNotFoundException();
      }
    }
  }
}
