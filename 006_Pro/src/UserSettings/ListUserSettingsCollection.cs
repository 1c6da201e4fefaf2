/*
 * List of list settings with a string indexer that finds the first entry whose Key matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pro.UserSettings
{
  /// <summary>
  ///   <para>Collection of ListUserSettings</para>
  /// </summary>
  public class ListUserSettingsCollection : List<ListUserSettings>
  {
    public ListUserSettingsCollection() : base() { }

    public ListUserSettingsCollection(Int32 capacity) : base(capacity) { }

    public ListUserSettingsCollection(IEnumerable<ListUserSettings> collection) : base(collection) { }
    
    public ListUserSettings this[string key]
    {
      get
      {
        ListUserSettings ls = this.Where(s => s.Key == key).FirstOrDefault();
        if (ls != null) return ls;
        throw new KeyNotFoundException();
      }
      // An unknown key throws KeyNotFoundException. The entry that is found keeps its identity and
      // its Key.
      set
      {
        ListUserSettings ls = this.Where(s => s.Key == key).FirstOrDefault();
        if (ls != null)
        {
          ls.Caption = value.Caption;
          // Assigns the Columns reference rather than a copy, so the found entry and value then
          // share one column collection.
          ls.Columns = value.Columns;
        }
        else throw new KeyNotFoundException();
      }
    }
  }
}
