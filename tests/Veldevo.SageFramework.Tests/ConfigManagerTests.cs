/*
 * Writes an XML configuration to a temporary file and checks that the manager's singleton parses
 * each element into its typed property. Enum elements become enum values, and an element absent
 * from the file leaves its property null. A missing file must throw a plain Exception whose
 * message contains "introuvable".
 */
using System;
using System.IO;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.DataModel;
using Xunit;

namespace Veldevo.SageFramework.Tests
{
    public class ConfigManagerTests
    {
        [Fact]
        public void ReadConfigurationFromFile_ReadsTheXmlSageConfig()
        {
            var fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");
            File.WriteAllText(fileName,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
                "<SageConfig>\n" +
                "  <ServerName>127.0.0.1,14330</ServerName>\n" +
                "  <DbName>BIJOU</DbName>\n" +
                "  <AuthenticationType>SqlServer</AuthenticationType>\n" +
                "  <UserName>sa</UserName>\n" +
                "  <Password>secret</Password>\n" +
                "  <VersionSage>V100C_V12</VersionSage>\n" +
                "  <SchemaName>dbo</SchemaName>\n" +
                "  <UseOM>true</UseOM>\n" +
                "</SageConfig>\n");
            // Deleting the file in finally keeps a failed assertion from leaving it in the temp
            // folder.
            try
            {
                var config = ConfigManager.Instance.ReadConfigurationFromFile(fileName);

                Assert.Equal("127.0.0.1,14330", config.ServerName);
                Assert.Equal("BIJOU", config.DbName);
                // Element text is matched to the enum member of the same name, as with VersionSage
                // below.
                Assert.Equal(AuthenticationType.SqlServer, config.AuthenticationType);
                Assert.Equal("sa", config.UserName);
                Assert.Equal(VersionSage.V100C_V12, config.VersionSage);
                Assert.Equal("dbo", config.SchemaName);
                Assert.True(config.UseOM);
                // No CompanyName element is written, so the property stays null rather than
                // becoming an empty string.
                Assert.Null(config.CompanyName);
            }
            finally
            {
                File.Delete(fileName);
            }
        }

        [Fact]
        public void ReadConfigurationFromFile_MissingFile_Throws()
        {
            var fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");

            // Assert.Throws requires the exact type, so a subclass such as FileNotFoundException
            // would fail here; the manager must throw System.Exception itself.
            var ex = Assert.Throws<Exception>(() => ConfigManager.Instance.ReadConfigurationFromFile(fileName));

            Assert.Contains("introuvable", ex.Message);
        }
    }
}
