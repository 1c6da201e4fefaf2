/*
 * Wires the data layer into a dependency injection container and keeps a static reference to it,
 * so internal code can pull services through Resolve. Initialize must run before any Resolve call;
 * Cleanup drops the reference, after which Resolve has no container. The three context-scope
 * services are registered with a per-container lifetime, while repositories and managers are
 * registered without a lifetime argument. SetLanguage changes the culture of the shared resource
 * strings, which changes the text of the error messages built from them, such as those of the
 * exceptions here.
 */
using Keygen.Data.Properties;
using LightInject;
using Mehdime.Entity;
using Veldevo.Core;
using System.Globalization;

namespace Keygen.Data
{
	/// <summary>Fournit des méthodes statiques pour initialiser et nettoyer le IoC.</summary>
	public static class DataBootstrapper
	{
		private static IServiceContainer _container;

		public static void Initialize(IServiceContainer container)
		{
			// The container is stored before anything is registered, so Resolve sees the same
			// instance these registrations go into.
			_container = container;
			// DataContextFactory builds any DbContext type through its parameterless constructor.
			container.Register<IDbContextFactory>(factory => new DataContextFactory(), new PerContainerLifetime());
			container.Register<IDbContextScopeFactory, DbContextScopeFactory>(new PerContainerLifetime());
			container.Register<IAmbientDbContextLocator, AmbientDbContextLocator>(new PerContainerLifetime());

			RegisterRepositories(container);
			RegisterManagers(container);
		}

		public static void Cleanup()
		{
			_container = null;
		}

		/// <summary>
		/// Throws if called before Initialize or after Cleanup, because _container is then null.
		/// </summary>
		internal static T Resolve<T>()
		{
			return _container.GetInstance<T>();
		}

		public static void SetLanguage(Languages language)
		{
			Resources.Culture = CultureInfo.CreateSpecificCulture(language.GetLocale());
		}

		/// <summary>
		/// Only "en" maps to English and any other locale maps to French; for example "de" gives
		/// French, which GetLocale turns back into "fr".
		/// </summary>
		public static void SetLanguage(string locale)
		{
			DataBootstrapper.SetLanguage(ModelHelper.GetLanguage(locale));
		}

		private static void RegisterRepositories(IServiceRegistry container)
		{
			container
				.Register<IFeatureRepository, FeatureRepository>()
				.Register<IProductRepository, ProductRepository>()
				.Register<IProductFeatureRepository, ProductFeatureRepository>()

				.Register<IAccountRepository, AccountRepository>()
				.Register<IAccountProductRepository, AccountProductRepository>()

				.Register<ILicenseRepository, LicenseRepository>()
				.Register<ILicenseFeatureRepository, LicenseFeatureRepository>()

				.Register<ILicenseRequestRepository, LicenseRequestRepository>()

				.Register<ITaskEnvironmentRepository, TaskEnvironmentRepository>()
				.Register<ITaskConfigurationRepository, TaskConfigurationRepository>()
				.Register<ITaskLogRepository, TaskLogRepository>()

				.Register<ILicenseTrackingRepository, LicenseTrackingRepository>();
		}

		private static void RegisterManagers(IServiceRegistry container)
		{
			container
				.Register<IFeatureManager, FeatureManager>()
				.Register<IProductManager, ProductManager>()

				.Register<IAccountManager, AccountManager>()
				.Register<IAccountProductManager, AccountProductManager>()

				.Register<ILicenseManager, LicenseManager>()

				.Register<ILicenseRequestManager, LicenseRequestManager>()

				.Register<ITaskEnvironmentManager, TaskEnvironmentManager>()
				.Register<ITaskConfigurationManager, TaskConfigurationManager>()
				.Register<ITaskLogManager, TaskLogManager>()

				.Register<ILicenseTrackingManager, LicenseTrackingManager>();
		}
	}
}
