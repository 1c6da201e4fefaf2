/*
 * Checks the configuration store that ConfigurationService keeps in a SQLite file. Each test
 * points the service's private static DB_PATH at a new temporary folder through reflection. It
 * then drives the service and opens the file directly with sqlite-net to see what is really
 * written. The cases are: secret fields stored encrypted yet returned in clear, a store written in
 * clear being converted when the service opens it, and a second save of the same object.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using SQLite;
using VeltaTra.Core.Configuration;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.Config;
using Xunit;
using AuthenticationType = Veldevo.SageFramework.DataModel.AuthenticationType;

namespace VeltaTra.Core.Tests
{
    /// <summary>
    /// The configuration store (Configuration.sqlite), in a folder of its own for each test.
    /// </summary>
    [Collection("Configuration")]
    public class ConfigurationServiceTests : IDisposable
    {
        /// <summary>
        /// A random name under the temporary folder, so no test sees another's store; nothing here
        /// creates the folder except the service or the second test.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public ConfigurationServiceTests()
        {
            // Has to run before any ConfigurationService is built in the test, because the store
            // path comes from this private static field. Every class that sets it shares the
            // "Configuration" collection so that xUnit never runs two of them at once.
            typeof(ConfigurationService).GetField("DB_PATH", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, _folder);
        }

        private string DbFile => Path.Combine(_folder, "Configuration.sqlite");

        public void Dispose()
        {
            // Recursive delete, so the store and any backup archive written beside it go too.
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void ConfigSageStringsAreEncryptedOnDiskAndReadBackPlain()
        {
            var service = new ConfigurationService();
            // A store created from nothing already holds a web service configuration with HTTP
            // switched on.
            Assert.True(service.GetConfigWebService().IsHttpActivate);

            // A null first argument saves a new environment; the last test passes the existing
            // title instead to update one.
            service.SaveConfigSage(null, new ConfigSage("Démo", VersionSage.V100C_V12, AuthenticationType.SqlServer, "127.0.0.1", "BIJOU", "sa", "secret", "mp", "gp")
            {
                Token = "jeton", MaestriaDefaultUser = "<Administrateur>", IsActive = true
            });

            using (var db = new SQLiteConnection(DbFile))
            {
                // Read with a plain connection, bypassing the service: the title stays in clear,
                // while Password and Token must be ciphertext that CryptoTool can decrypt.
                var raw = db.Query<ConfigSage>("select * from ConfigSage").Single();
                Assert.Equal("Démo", raw.Title);
                Assert.NotEqual("secret", raw.Password);
                Assert.True(CryptoTool.IsDecryptable(raw.Password));
                Assert.True(CryptoTool.IsDecryptable(raw.Token));
            }

            // Going back through the service gives the clear values again.
            var read = service.GetConfigSageByTitle("Démo");
            Assert.Equal("secret", read.Password);
            Assert.Equal("jeton", read.Token);
            Assert.Equal("127.0.0.1", read.DbServerName);
            // 12.00 and later need no default user: it is not kept.
            Assert.Null(read.MaestriaDefaultUser);
            // The default service catalogue the service offers has 49 entries.
            Assert.Equal(49, service.GetDefaultListConfigSageService().Count);
        }

        [Fact]
        public void APlainTextStoreIsEncryptedOnceAfterABackup()
        {
            // Builds by hand a store as an unencrypted one looks: the three tables and one row
            // whose password and server name are in clear.
            Directory.CreateDirectory(_folder);
            using (var db = new SQLiteConnection(DbFile, true))
            {
                db.CreateTable<ConfigWebService>();
                db.CreateTable<ConfigSage>();
                db.CreateTable<ConfigSageService>();
                db.Insert(new ConfigSage { Title = "Démo", DbServerName = "127.0.0.1", Password = "secret", IsActive = true });
            }

            // Opening a service on that file is what starts the conversion.
            var service = new ConfigurationService();

            using (var db = new SQLiteConnection(DbFile))
            {
                var raw = db.Query<ConfigSage>("select * from ConfigSage").Single();
                Assert.True(CryptoTool.IsDecryptable(raw.Password));
                Assert.True(CryptoTool.IsDecryptable(raw.DbServerName));
                // user_version is SQLite's application-defined schema number; after the conversion
                // it reads 1.
                Assert.Equal(1, db.ExecuteScalar<int>("PRAGMA user_version"));
            }
            // Exactly one backup archive matching the pattern sits beside the store.
            Assert.Single(Directory.GetFiles(_folder, "Configuration_backup_*.zip"));
            Assert.Equal("secret", service.GetListConfigSage().Single().Password);
        }

        [Fact]
        public void SavingTheSameConfigSageTwiceReadsBackPlain()
        {
            var service = new ConfigurationService();
            var config = new ConfigSage { Title = "Démo", DbServerName = "127.0.0.1", Password = "secret", IsActive = true };

            // The same instance is saved as new, then as an update of its own title. Afterwards
            // the caller's object must still hold the clear password, and the read must not come
            // back encrypted twice.
            service.SaveConfigSage(null, config);
            service.SaveConfigSage(config.Title, config);

            Assert.Equal("secret", config.Password);
            Assert.Equal("secret", service.GetConfigSageByTitle("Démo").Password);
            Assert.Equal("127.0.0.1", service.GetConfigSageByTitle("Démo").DbServerName);
        }
    }
}
