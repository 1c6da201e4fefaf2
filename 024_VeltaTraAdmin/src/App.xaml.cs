/*
 * Builds the dependency container once in the constructor, so Services is ready before any window
 * needs it. IConfigurationService resolves to one shared ConfigurationService.
 */
using System;
using System.Windows;
using Microsoft.Extensions.DependencyInjection;
using VeltaTra.Core.Configuration;

namespace VeltaTra.Admin
{
    /// <summary>
    /// The admin tool: Services serves the configuration store (022) to the view models.
    /// </summary>
    public partial class App : Application
    {
        public App()
        {
            Services = ConfigureServices();
        }

        /// <summary>
        /// Casts Application.Current, so it throws InvalidCastException if the running application
        /// is not this App.
        /// </summary>
        public new static App Current => (App)Application.Current;

        public IServiceProvider Services { get; }

        private static IServiceProvider ConfigureServices()
        {
            var services = new ServiceCollection();
            services.AddSingleton<IConfigurationService, ConfigurationService>();
            return services.BuildServiceProvider();
        }
    }
}
