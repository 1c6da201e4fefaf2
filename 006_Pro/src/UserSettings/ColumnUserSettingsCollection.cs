/*
 * List of column settings that also supports lookup by Key. Its string indexer scans the list in
 * order and uses the first match.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pro.UserSettings
{
  /// <summary>
  ///   <para>Collection of ColumnUserSettings</para>
  /// </summary>
  public class ColumnUserSettingsCollection : List<ColumnUserSettings>
  {
    public ColumnUserSettingsCollection() : base() { }

    public ColumnUserSettingsCollection(Int32 capacity) : base(capacity) { }

    public ColumnUserSettingsCollection(IEnumerable<ColumnUserSettings> collection) : base(collection) { }
    
    public ColumnUserSettings this[string key]
    {
      get
      {
        ColumnUserSettings cs = this.Where(s => s.Key == key).FirstOrDefault();
        if (cs != null) return cs;
        throw new KeyNotFoundException();
      }
      // Copies every setting except Key into the existing entry in place instead of storing value,
      // so references held elsewhere see the change. An unknown key throws KeyNotFoundException
      // rather than adding an entry.
      set
      {
        ColumnUserSettings cs = this.Where(s => s.Key == key).FirstOrDefault();
        if (cs != null)
        {
          cs.Caption = value.Caption;
          cs.Mandatory = value.Mandatory;
          cs.Index = value.Index;
          cs.Visible = value.Visible;
          cs.Size = value.Size;
        }
        else throw new KeyNotFoundException();
      }
    }
  }
}
