/*
 * Drives the environment editor view model against a ConfigurationService shared by both tests and
 * checks what Save writes to the store. Save completes in the background, so each test polls with
 * WaitUntil until IsBusy clears, and the success case also waits until the list shows the new
 * title. Every test uses a random title so runs sharing one store do not collide.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using VeltaTra.Admin.ViewModel;
using VeltaTra.Core.Configuration;
using VeltaTra.Model.DataContract;
using Xunit;
using AuthenticationType = Veldevo.SageFramework.DataModel.AuthenticationType;

namespace VeltaTraAdmin.Tests
{
    /// <summary>
    /// The admin screens' view models on the real configuration store (022's ConfigurationService, SQLite
    /// under the test's working folder on Mono).
    /// </summary>
    public class ConnStringViewModelTests
    {
        /// <summary>
        /// A single static service for the class, with random titles keeping earlier rows out of
        /// the way.
        /// </summary>
        private static readonly ConfigurationService Service = new ConfigurationService();

        /// <summary>
        /// Polls every 50 ms for up to 20 seconds, then asserts once more, so a timeout ends in a
        /// failed assertion rather than a hang.
        /// </summary>
        private static void WaitUntil(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(20))
                Thread.Sleep(50);
            Assert.True(condition());
        }

        /// <summary>
        /// Env- plus the first 8 hex digits of a new GUID, for example Env-1a2b3c4d.
        /// </summary>
        private static string NewTitle() => "Env-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void Save_NewEnvironment_IsStoredAndReadBackByTheService()
        {
            // The view model starts with a blank SelectedDataSource, which the test fills in
            // place.
            var viewModel = new ConnStringViewModel(Service);
            var title = NewTitle();
            var environment = viewModel.SelectedDataSource;
            environment.Title = title;
            environment.DbServerName = "127.0.0.1";
            environment.DbName = "SAGE100";
            environment.AuthenticationType = AuthenticationType.SqlServer;
            environment.UserName = "sa";
            environment.Password = "secret";
            environment.IsActive = true;
            environment.SageVersion = VersionSage.V100C_V11;

            viewModel.Save.Execute(null);
            // IsBusy alone could clear before the list refreshes, so the title must also appear.
            WaitUntil(() => !viewModel.IsBusy && viewModel.ListDataSource.Any(e => e.Title == title));

            // Reads straight from the service, so each field, password included, is checked as
            // stored.
            var stored = Service.GetConfigSageByTitle(title);
            Assert.NotNull(stored);
            Assert.Equal("127.0.0.1", stored.DbServerName);
            Assert.Equal("SAGE100", stored.DbName);
            Assert.Equal(AuthenticationType.SqlServer, stored.AuthenticationType);
            Assert.Equal("sa", stored.UserName);
            Assert.Equal("secret", stored.Password);
            Assert.True(stored.IsActive);
            Assert.Equal(VersionSage.V100C_V11, stored.SageVersion);
            // After the save the form is blank again, ready for a new environment.
            Assert.Equal(string.Empty, viewModel.SelectedDataSource.Title);
        }

        [Fact]
        public void Save_SqlAuthenticationWithoutUser_IsRefusedAndNothingIsStored()
        {
            var viewModel = new ConnStringViewModel(Service);
            var title = NewTitle();
            var environment = viewModel.SelectedDataSource;
            environment.Title = title;
            environment.DbServerName = "127.0.0.1";
            environment.DbName = "SAGE100";
            environment.AuthenticationType = AuthenticationType.SqlServer;

            // With SQL authentication and no user, Save leaves one French validation message on
            // UserName and nothing is stored under the title.
            viewModel.Save.Execute(null);
            WaitUntil(() => !viewModel.IsBusy);

            Assert.True(environment.HasErrors);
            Assert.Equal(new[] { "Veuillez saisir un utilisateur SQL!" }, environment.GetErrors(nameof(environment.UserName)).Cast<string>());
            Assert.Null(Service.GetConfigSageByTitle(title));
        }
    }
}
