/*
 * Lazily creates one process-wide locator, which registers three view models as singletons in a
 * service collection and hands the built provider to the Ioc.Default container. Its properties
 * then resolve view models from that container. Whichever of Initialize or the first read of
 * Instance runs first creates the locator, so Initialize must come first for a caller's collection
 * to be used; later calls to Initialize do nothing.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;

namespace MeldeBex.WPF.ViewModel
{
    public class ViewModelLocator
    {
        private static ViewModelLocator _instance;
        private static readonly object _lock = new object();

        /// <summary>
        /// A null collection is replaced by a fresh one. The view models are registered on top of
        /// any services the caller already added, before the provider is built.
        /// </summary>
        private ViewModelLocator(ServiceCollection serviceCollection = null)
        {
            if (serviceCollection == null)
                serviceCollection = new ServiceCollection();

            serviceCollection.AddSingleton<ManualLicenceEnteringViewModel>();
            serviceCollection.AddSingleton<ManualLicenseTokenViewModel>();
            serviceCollection.AddSingleton<DefaultViewModel>();

            var serviceProvider = serviceCollection.BuildServiceProvider();
            Ioc.Default.ConfigureServices(serviceProvider);
        }

        public static ViewModelLocator Instance
        {
            get
            {
                if (_instance == null)
                {
                    // The double-checked lock ensures this constructor, and so ConfigureServices,
                    // runs only once even when several threads race.
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new ViewModelLocator(null);
                        }
                    }
                }
                return _instance;
            }
        }

        public static void Initialize(ServiceCollection serviceCollection)
        {
            if (_instance == null)
            {
                lock (_lock)
                {
                    if (_instance == null)
                    {
                        _instance = new ViewModelLocator(serviceCollection);
                    }
                }
            }
        }

        /// <summary>
        /// Because of the singleton registration, each read returns the same instance.
        /// </summary>
        public ManualLicenceEnteringViewModel ManualLicenceEnteringViewModel => Ioc.Default.GetService<ManualLicenceEnteringViewModel>();

        public ManualLicenseTokenViewModel ManualLicenseTokenViewModel => Ioc.Default.GetService<ManualLicenseTokenViewModel>();

        public DefaultViewModel DefaultViewModel => Ioc.Default.GetService<DefaultViewModel>();

        public static void Cleanup()
        {
        }
    }
}
