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
    public class EnvironmentTests
    {
        private static readonly ConfigurationService Service = new ConfigurationService();

        private static void WaitUntil(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(20))
                Thread.Sleep(50);
            Assert.True(condition());
        }

        private static string NewTitle() => "Env-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void Save_NewEnvironment_IsStoredAndReadBackByTheService()
        {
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
            WaitUntil(() => !viewModel.IsBusy && viewModel.ListDataSource.Any(e => e.Title == title));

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

            viewModel.Save.Execute(null);
            WaitUntil(() => !viewModel.IsBusy);

            Assert.True(environment.HasErrors);
            Assert.Equal(new[] { "Veuillez saisir un utilisateur SQL!" }, environment.GetErrors(nameof(environment.UserName)).Cast<string>());
            Assert.Null(Service.GetConfigSageByTitle(title));
        }

        [Fact]
        public void SaveServices_TheTickedModulesAreStoredForTheEnvironment()
        {
            var title = NewTitle();
            Service.SaveConfigSage(title, new ConfigSage { Title = title, DbServerName = "127.0.0.1", DbName = "SAGE100", SageVersion = VersionSage.V100C_V11 });

            var viewModel = new EnvironmentViewModel(Service);
            viewModel.SelectedConfigSage = viewModel.ListConfigSage.Single(c => c.Title == title);
            var chosen = viewModel.ListConfigSageService.Take(2).ToList();
            chosen.ForEach(s => s.IsChecked = true);
            viewModel.SaveConfigCommand.Execute(null);

            var stored = Service.GetListConfigSageService(title);
            Assert.Equal(chosen.Select(s => s.ConfigSageService.ServiceInterface).OrderBy(i => i), stored.Select(s => s.ServiceInterface).OrderBy(i => i));
            Assert.All(stored, s => Assert.Equal(title, s.Title));

            // Read again, the environment shows those modules ticked and the others not: the select-all box is mixed.
            var reloaded = new EnvironmentViewModel(Service);
            reloaded.SelectedConfigSage = reloaded.ListConfigSage.Single(c => c.Title == title);
            Assert.Equal(2, reloaded.ListConfigSageService.Count(s => s.IsChecked));
            Assert.Null(reloaded.ItemsChecked);
        }
    }
}
