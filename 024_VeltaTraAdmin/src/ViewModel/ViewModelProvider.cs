/*
 * The static constructor registers MainViewModel as a singleton in a new service collection and
 * passes it to ViewModelLocator.Initialize before the first member access. Main reads the view
 * model from Ioc.Default, and ConfigurationService reads from the application's service provider.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using MeldeBex.WPF.ViewModel;
using VeltaTra.Admin.ViewModel;

namespace VeltaTra.Admin.ViewModel
{
    public class ViewModelProvider
    {
        static ViewModelProvider()
        {
            var serviceCollection = new ServiceCollection();
            serviceCollection.AddSingleton<MainViewModel>();

            ViewModelLocator.Initialize(serviceCollection);
        }

        public static MainViewModel Main => Ioc.Default.GetService<MainViewModel>();
        public static Core.Configuration.IConfigurationService ConfigurationService => App.Current.Services.GetService<Core.Configuration.IConfigurationService>();

        public static void Cleanup()
        {
        }
    }
}
