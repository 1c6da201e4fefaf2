/*
 * Checks the keyed settings collections. The indexer finds an entry by key, setting through it
 * replaces the stored values, and an unknown key throws KeyNotFoundException on both get and set.
 */
using System.Collections.Generic;
using System.Drawing;
using Pro.UserSettings;
using Xunit;

namespace Pro.Tests
{
  public class UserSettingsTests
  {
    [Fact]
    public void SettingsAreFoundAndUpdatedByKey()
    {
      FormUserSettingsCollection forms = new FormUserSettingsCollection { new FormUserSettings("Main") };

      // The assigned object carries the key "ignored", yet the entry is found and reads back under
      // "Main" afterwards.
      forms["Main"] = new FormUserSettings("ignored") { Location = new Point(10, 20), Size = new Size(800, 600), Maximized = true };

      Assert.Equal("Main", forms["Main"].Key);
      Assert.Equal(new Size(800, 600), forms["Main"].Size);
      Assert.True(forms["Main"].Maximized);
      Assert.Throws<KeyNotFoundException>(() => forms["Other"]);
      // Assigning to an absent key does not add an entry; it throws just as a read does.
      Assert.Throws<KeyNotFoundException>(() => forms["Other"] = new FormUserSettings("Other"));
    }

    [Fact]
    public void ListColumnsAreLookedUpByKey()
    {
      ListUserSettings list = new ListUserSettings("Orders");
      list.Columns.Add(new ColumnUserSettings("Date") { Index = 0, Visible = true });
      ListUserSettingsCollection lists = new ListUserSettingsCollection { list };

      lists["Orders"].Columns["Date"] = new ColumnUserSettings("Date") { Index = 3, Visible = false, Size = 120 };

      Assert.Equal(3, lists["Orders"].Columns["Date"].Index);
      Assert.False(lists["Orders"].Columns["Date"].Visible);
      Assert.Throws<KeyNotFoundException>(() => lists["Orders"].Columns["Total"]);
    }
  }
}
