using System;
using System.Linq;
using VeltaTra.Admin.Common;
using VeltaTra.Admin.ViewModel;
using VeltaTra.Core.Configuration;
using VeltaTra.Model.DataContract;
using Xunit;

namespace VeltaTraAdmin.Tests
{
    /// <summary>
    /// The admin screens' view models on the real configuration store (022's ConfigurationService, SQLite
    /// under the test's working folder on Mono).
    /// </summary>
    public class EnvironmentViewModelTests
    {
        private static readonly ConfigurationService Service = new ConfigurationService();

        private static string NewTitle() => "Env-" + Guid.NewGuid().ToString("N").Substring(0, 8);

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

        [Fact]
        public void CloneAndDelete_TheServicesTabFollowsTheEnvironments()
        {
            var title = NewTitle();
            Service.SaveConfigSage(title, new ConfigSage { Title = title, DbServerName = "127.0.0.1", DbName = "SAGE100", SageVersion = VersionSage.V100C_V11 });

            // As the main window joins them: the environments tab and the services tab on the same store.
            var environments = new ConnStringViewModel(Service);
            var services = new EnvironmentViewModel(Service);

            var clone = NewTitle();
            Assert.True(environments.CloneDataSource(Service.GetConfigSageByTitle(title), clone));
            Assert.Contains(services.ListConfigSage, c => c.Title == clone);

            Assert.True(environments.DeleteDataSource(new DataSourceViewModel(Service.GetConfigSageByTitle(title), environments)));
            Assert.DoesNotContain(services.ListConfigSage, c => c.Title == title);
        }
    }
}
