/*
 * Writes keys to an ini file at a fresh temporary path and reads them back. Writing an existing
 * key must replace its value, and a key in a missing section must read as an empty string.
 */
using System.IO;
using Pro.IO.Ini;
using Xunit;

namespace Pro.Tests
{
  public class IniFileTests
  {
    [Fact]
    public void ValuesAreWrittenAndReadBackBySectionAndKey()
    {
      IniFile ini = new IniFile(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini"));

      Assert.True(ini.WriteValue("General", "Server", "localhost"));
      Assert.True(ini.WriteValue("General", "Port", "8080"));
      Assert.True(ini.WriteValue("General", "Server", "127.0.0.1"));

      Assert.Equal("127.0.0.1", ini.ReadValue("General", "Server"));
      Assert.Equal("8080", ini.ReadValue("General", "Port"));
      Assert.Equal(string.Empty, ini.ReadValue("Other", "Server"));
    }
  }
}
