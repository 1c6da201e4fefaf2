/*
 * Manages the list of stored data source configurations (ConfigSage) through
 * IConfigurationService, and backs a screen that edits, saves, clones, deletes, tests and
 * bulk-edits them. The constructor builds the commands and the three mass-modification items,
 * calls InitData to put a blank entry in SelectedDataSource, then starts LoadData to fill
 * ListDataSource. Selecting an entry snapshots its data into _oldConfigSage, and IsModified
 * compares against that snapshot after a save to decide whether to ask for a service restart.
 * Saving, connection tests and mass modification do their slow work on thread-pool tasks while
 * IsBusy is set. After a change they send the "REFRESH_DATASOURCE" message and give
 * OMVersionConsistencyChecker the active entries whose UseOM is on.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using SageFramework.ConnectionTesting;
using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.Input;
using Veldevo.SageFramework.Common.Extensions;
using VeltaTra.Admin.Common;
using VeltaTra.Admin.Helpers;
using VeltaTra.Admin.Messages;
using VeltaTra.Admin.Model;
using VeltaTra.Core.Configuration;
using VeltaTra.Model.Attributes;
using VeltaTra.Model.DataContract;
using CommunityToolkit.Mvvm.Messaging;
using SageFramework.Common.OM.Helpers;
using MeldeBex.WPF.Tools;
using AuthenticationType = Veldevo.SageFramework.DataModel.AuthenticationType;

namespace VeltaTra.Admin.ViewModel
{
    /// <summary>
    /// Fonctions d'administration du Service
    /// </summary>
    public sealed class ConnStringViewModel : DefaultViewModel
    {
        private IConfigurationService _configurationService;
        private ConfigWebService _configWebService;
        private DataSourceViewModel _selectedDataSource;
        /// <summary>
        /// Snapshot of the selected entry, taken through Map() when the selection changes and again
        /// after a save that changed something. IsModified reads it, so it must not be null when a
        /// save reaches that check.
        /// </summary>
        private ConfigSage _oldConfigSage;
        /// <summary>
        /// The three mass-modification items each carry an IsChecked flag and a Value.
        /// OnExecuteMassModification applies only the checked ones and clears every flag after a
        /// successful run.
        /// </summary>
        private MassModificationBool _massModificationIsActive;
        private MassModificationString _massModificationServer;
        private MassModificationVersionSage _massModificationVersionSage;
        private List<VersionSage> _listVersionSage;
        private string _toolTipOMVersion;
        private ObservableCollection<DataSourceViewModel> _listDataSource;
        private bool _clickEnabled;
        private bool _allItemsChecked;
        private bool _inMassModificationMode;

        /// <summary>
        /// Is null when no configuration service was supplied, because of the null-conditional
        /// access.
        /// </summary>
        internal IEnumerable<VersionSage> DefaultUserNotRequiredVersion => ConfigurationService?.DefaultUserNotRequiredVersions;

        public ConfigWebService ConfigWebService => _configWebService;
        public List<AuthenticationType> ListAuthenticationType { get; set; }

        public List<VersionSage> ListSageVersion
        {
            get => _listVersionSage;
            set => SetProperty(ref _listVersionSage, value);
        }

        public string ToolTipOMVersion
        {
            get => _toolTipOMVersion;
            set => SetProperty(ref _toolTipOMVersion, value);
        }

        public ObservableCollection<DataSourceViewModel> ListDataSource
        {
            get => _listDataSource;
            set => SetProperty(ref _listDataSource, value);
        }

        /// <summary>
        /// Assigning the same reference does nothing, so an edit in progress is not cancelled. A
        /// new value cancels the previous entry's edit, takes a fresh snapshot and narrows the
        /// version list. When the value is null, both flags fall back to false, so all versions are
        /// offered.
        /// </summary>
        public DataSourceViewModel SelectedDataSource
        {
            get => _selectedDataSource;
            set
            {
                if (value == _selectedDataSource)
                    return;

                _selectedDataSource?.CancelEdit();

                _selectedDataSource = value;
                _oldConfigSage = _selectedDataSource?.Data?.Map();
                RaisePropertyChanged(nameof(SelectedDataSource));
                UpdateListSageVersion(SelectedDataSource?.UseOM ?? false, SelectedDataSource?.IsSpc ?? false);
            }
        }
        private VersionSage DefaultVersionSage { get; set; }

        public bool ClickEnabled
        {
            get => _clickEnabled;
            set
            {
                _clickEnabled = value;
                RaisePropertyChanged("ClickEnabled");
            }
        }

        /// <summary>
        /// The value is pushed to every row before it is stored, so setting the same value again
        /// still rewrites each row's IsChecked.
        /// </summary>
        public bool AllItemsChecked
        {
            get => _allItemsChecked;
            set
            {
                ListDataSource.ForEach(i => i.IsChecked = value);
                SetProperty(ref _allItemsChecked, value);
            }
        }

        public bool InMassModificationMode
        {
            get => _inMassModificationMode;
            set => SetProperty(ref _inMassModificationMode, value);
        }

        public List<IMassModificationItem> MassModificationItems
        {
            get; private set;
        }

        public IConfigurationService ConfigurationService => _configurationService;

        #region Methods

        /// <summary>
        /// Initialise le VM
        /// </summary>
        public ConnStringViewModel(IConfigurationService service)
        {
            // The collection has to exist before InitData and LoadData run, because LoadData
            // clears it and AllItemsChecked walks it.
            ListDataSource = new ObservableCollection<DataSourceViewModel>();

            _configurationService = service;
       
            Load = new RelayCommand(async () => await LoadData());
            Cancel = new RelayCommand(CancelData);
            Save = new RelayCommand(SaveDataWithBusy);
            TestConnexion = new RelayCommand(async () => await TestDbAndOMConnection());
            // The async lambdas make each command fire and forget; exceptions inside the awaited
            // methods are handled there.
            ExecuteMassModificationCommand = new RelayCommand(async () => await OnExecuteMassModificationWithBusy());

            // The strings passed here are the labels shown for each bulk-editable property:
            // version, server and active flag.
            _massModificationVersionSage = new MassModificationVersionSage("Version : ");
            _massModificationServer = new MassModificationString("Serveur : ");
            _massModificationIsActive = new MassModificationBool("Est actif : ");

            MassModificationItems = new List<IMassModificationItem>()
            {
                _massModificationVersionSage,
                _massModificationServer,
                _massModificationIsActive,
            };

            // InitData must run first because it sets DefaultVersionSage, which the blank entry
            // uses. LoadData is started but not awaited, so the constructor returns before the
            // list is filled.
            InitData();
            LoadData().GetAwaiter();
            // When a ResetDirtyDataMsg arrives, the dirty marker is cleared on every row currently
            // in the list.
            WeakReferenceMessenger.Default.Register<ResetDirtyDataMsg>(this, (r, m) =>
            {
                ListDataSource.ForEach(x => x.IsInDirtyData = false);
            });
            ClickEnabled = true;
        }

        /// <summary>
        /// Resets the screen to its starting state. The version list gets every enum value, a
        /// default version is picked, and the selection is replaced by a blank entry. CancelData
        /// and the end of a save also depend on this reset.
        /// </summary>
        void InitData()
        {
            // Init ComboBox choix de version de Sage
            ListSageVersion = new List<VersionSage>(Enum.GetValues(typeof(VersionSage)).Cast<VersionSage>());

            RaisePropertyChanged(nameof(ListSageVersion));

            // Enum.GetValues returns values ordered by their underlying number, so the default is
            // the highest-numbered version.
            DefaultVersionSage = ListSageVersion.LastOrDefault(); // la dernière version dans la liste des versions uilisées par défaut

            ListAuthenticationType = new List<AuthenticationType>(Enum.GetValues(typeof(AuthenticationType)).Cast<AuthenticationType>());
            
            RaisePropertyChanged(nameof(ListAuthenticationType));

            InitDatasourceActif();
        }

        // On pré-rempli le champs version sage afin d'eviter un problème de non sauvegarde
        // à l' Initialisation d'une nouvelle source.
        void InitDatasourceActif()
        {
            // Every text field starts as an empty string rather than null. Windows authentication
            // and the default version are preset, so a new source can be saved without choosing a
            // version first.
            var item = new ConfigSage 
            { 
                Title = string.Empty,
                DbName = string.Empty,
                DbServerName = string.Empty,
                AuthenticationType = AuthenticationType.Windows,
                UserName = string.Empty,
                Password = string.Empty,
                SageVersion = DefaultVersionSage,
            };
            
            // Going through the setter cancels the previous selection's edit, snapshots this blank
            // entry and recomputes the allowed versions, with UseOM false, so all versions are
            // allowed.
            SelectedDataSource = new DataSourceViewModel(item, this);
           
            RaisePropertyChanged("SelectedDataSourceType");
            RaisePropertyChanged("SelectedDataSource");
        }

        /// <summary>
        /// Enables or disables clicking on every row, on this view model and on the selected entry.
        /// SelectedDataSource must not be null here, since it is dereferenced without a check.
        /// </summary>
        public void RefreshButton(bool enable)
        {
            foreach (var item in ListDataSource)
            {
                item.ClickEnabled = enable;
            }

            ClickEnabled = enable;
            SelectedDataSource.ClickEnabled = enable;
        }

        /// <summary>
        /// Supprime une source de données
        /// </summary>
        public bool DeleteDataSource(DataSourceViewModel data)
        {
            try
            {
                // The key is the title from GetOldData(), the value before any unsaved edit.
                // Renaming an entry without saving still deletes the stored record under its
                // previous title.
                _configurationService.DeleteConfigSage(data.GetOldData().Title);
                WeakReferenceMessenger.Default.Send("REFRESH_DATASOURCE");
                return true;
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and reported as false. The refresh message is sent
                // only when the delete succeeded.
                UITools.Instance.ShowMessageErrorAsync(ex);
                return false;
            }
        }

        /// <summary>
        /// Duplique l'environnement
        /// </summary>
        public bool CloneDataSource(ConfigSage source, string clonedEnvironmentName)
        {
            try
            {
                // Only the properties listed here are carried over to the copy. It gets the new
                // title, and the other values are copied one by one from the source.
                var clonedConfigSage = new ConfigSage
                {
                    AuthenticationType = source.AuthenticationType,
                    CompanyName = source.CompanyName,
                    DbName = source.DbName,
                    DbServerName = source.DbServerName,
                    Folder = source.Folder,
                    GescomDefaultUser = source.GescomDefaultUser,
                    GescomPassword = source.GescomPassword,
                    IsActive = source.IsActive,
                    MaestriaDefaultUser = source.MaestriaDefaultUser,
                    MaestriaPassword = source.MaestriaPassword,
                    Password = source.Password,
                    SageVersion = source.SageVersion,
                    SchemaName = source.SchemaName,
                    Title = clonedEnvironmentName,
                    Token = source.Token,
                    UseOM = source.UseOM,
                    UserName = source.UserName,
                };

                // Services are read under the source title and re-titled for the clone. The
                // configuration is saved first, then its services, both under the new title.
                var configSageServices = DuplicServicesFor(_configurationService.GetListConfigSageService(source.Title), clonedConfigSage.Title);

                _configurationService.SaveConfigSage(clonedConfigSage.Title, clonedConfigSage);
                _configurationService.SaveConfigSageService(clonedConfigSage.Title, configSageServices);
                WeakReferenceMessenger.Default.Send("REFRESH_DATASOURCE");

                return true;
            }
            catch (Exception ex)
            {
                UITools.Instance.ShowMessageErrorAsync(ex);
                return false;
            }
        }

        /// <summary>
        /// A null collection gives an empty list, and null entries are skipped, so the result never
        /// holds nulls.
        /// </summary>
        static List<ConfigSageService> DuplicServicesFor(IEnumerable<ConfigSageService> configWebServiceCollection, string environmentName)
        {
            var configSageServices = new List<ConfigSageService>();
            if (configWebServiceCollection != null)
            {
                foreach (var configWebService in configWebServiceCollection)
                {
                    var configSageService = DuplicServiceFor(configWebService, environmentName);
                    if (configSageService != null)
                    {
                        configSageServices.Add(configSageService);
                    }
                }
            }

            return configSageServices;
        }

        /// <summary>
        /// Copies four service fields and sets Title to the target environment name. Anything else
        /// on the service object is not copied.
        /// </summary>
        static ConfigSageService DuplicServiceFor(ConfigSageService configSageService, string environmentName)
        {
            if (configSageService == null) 
            {
                return null;
            }

            return new ConfigSageService
            {
                Category = configSageService.Category,
                ServiceInterface = configSageService.ServiceInterface,
                ServiceName = configSageService.ServiceName,
                ServiceType = configSageService.ServiceType,
                Title = environmentName,
            };
        }

        /// <summary>
        /// Retourne une chaine de connection à partir de la source sélectionnée
        /// </summary>
        private string GetConnectionString()
        {
            // Null server or database names become empty strings rather than leaving the builder
            // properties unset.
            var builder = new SqlConnectionStringBuilder();
            builder.DataSource = SelectedDataSource.DbServerName ?? string.Empty;
            builder.InitialCatalog = SelectedDataSource.DbName ?? string.Empty;

            // Windows authentication produces Integrated Security=True with no credentials. Any
            // other type uses the stored user name and password as a SQL login. For example,
            // server "SRV", database "DB" and Windows give "Data Source=SRV;Initial
            // Catalog=DB;Integrated Security=True;Connect Timeout=30".
            if (SelectedDataSource.AuthenticationType == AuthenticationType.Windows)
            {
                builder.IntegratedSecurity = true;
            }
            else
            {
                builder.IntegratedSecurity = false;
                builder.UserID = SelectedDataSource.UserName ?? string.Empty;
                builder.Password = SelectedDataSource.Password ?? string.Empty;
            }

            // Connect Timeout is set in seconds, so opening a connection gives up after 30
            // seconds.
            builder.ConnectTimeout = 30;

            return builder.ConnectionString;
        }

        /// <summary>
        /// SPC with business objects allows only the versions marked TalriTorCompliant. Business
        /// objects alone allow those marked OMCompliant. Without business objects every version is
        /// allowed.
        /// </summary>
        public void UpdateListSageVersion(bool useOM, bool isSpc)
        {
            IEnumerable<VersionSage> availableSageVersions;
            if (useOM && isSpc)
            {
                availableSageVersions = EnumExtension.GetEnumValuesByAttribute<VersionSage, TalriTorCompliantAttribute>();
                // The tooltip is set only in the two business-object branches. In the last branch
                // it keeps whatever text it had before.
                ToolTipOMVersion = $"Seul la version suivante est disponible pour les objets métiers en SPC : '{string.Join(", ", availableSageVersions)}'.";
            }
            else if (useOM)
            {
                availableSageVersions = EnumExtension.GetEnumValuesByAttribute<VersionSage, OMCompliantAttribute>();
                ToolTipOMVersion = $"Seuls les versions suivantes sont disponibles pour les objets métiers : '{string.Join(", ", availableSageVersions)}'.";
            }
            else
            {
                availableSageVersions = Enum.GetValues(typeof(VersionSage)).Cast<VersionSage>();
            }

            // If the selected version is not in the allowed set, it is replaced by the first
            // allowed one. For an empty set, FirstOrDefault yields default(VersionSage).
            if (SelectedDataSource != null && !availableSageVersions.Contains(SelectedDataSource.SageVersion))
            {
                SelectedDataSource.SageVersion = availableSageVersions.FirstOrDefault();
            }
            // A new list instance is assigned so that SetProperty sees a different reference and
            // notifies the view.
            ListSageVersion = new List<VersionSage>(availableSageVersions);
        }

        /// <summary>
        /// Compares the listed editable fields with the snapshot and is true if any differs; fields
        /// not listed do not count. Both SelectedDataSource and _oldConfigSage must be non-null.
        /// </summary>
        private bool IsModified =>
                SelectedDataSource.Title != _oldConfigSage.Title ||
                SelectedDataSource.DbName != _oldConfigSage.DbName ||
                SelectedDataSource.DbServerName != _oldConfigSage.DbServerName ||
                SelectedDataSource.AuthenticationType != _oldConfigSage.AuthenticationType ||
                SelectedDataSource.Password != _oldConfigSage.Password ||
                SelectedDataSource.UserName != _oldConfigSage.UserName ||
                SelectedDataSource.IsActive != _oldConfigSage.IsActive ||
                SelectedDataSource.SageVersion != _oldConfigSage.SageVersion ||
                SelectedDataSource.Token != _oldConfigSage.Token ||
                SelectedDataSource.Folder != _oldConfigSage.Folder ||
                SelectedDataSource.GescomDefaultUser != _oldConfigSage.GescomDefaultUser ||
                SelectedDataSource.MaestriaDefaultUser != _oldConfigSage.MaestriaDefaultUser ||
                SelectedDataSource.MaestriaPassword != _oldConfigSage.MaestriaPassword ||
                SelectedDataSource.GescomPassword != _oldConfigSage.GescomPassword ||
                SelectedDataSource.SchemaName != _oldConfigSage.SchemaName ||
                SelectedDataSource.UseOM != _oldConfigSage.UseOM ||
                SelectedDataSource.CompanyName != _oldConfigSage.CompanyName;

        #endregion Methods

        #region RelayCommand

        public RelayCommand Load { get; set; }
        public RelayCommand Cancel { get; set; }
        public RelayCommand Save { get; set; }
        public RelayCommand TestConnexion { get; set; }
        public RelayCommand TestUserComptaData { get; set; }
        public RelayCommand TestUserGescomData { get; set; }
        public RelayCommand ExecuteMassModificationCommand { get; set; }
        public RelayCommand InitializeDataCommand { get; set; }

        /// <summary>
        /// Annule les modifications EN COURS
        /// </summary>
        public void CancelData()
        {
            try
            {
                // Réinitialite les données
                InitData();
            }
            catch (Exception ex)
            {
                UITools.Instance.ShowMessageErrorAsync(ex);
            }
        }

        /// <summary>
        /// Charger les données
        /// </summary>
        public async Task LoadData()
        {
            try
            {
                // The list is cleared before the slow read, so the view shows an empty list while
                // the data loads.
                ListDataSource.Clear();
                List<ConfigSage> data = null;

                // Both reads run on a worker task. data is captured by the lambda and only used
                // after the await, when it has been filled.
                await Task.Factory.StartNew(() =>
                {
                    data = _configurationService.GetListConfigSage();
                    _configWebService = _configurationService.GetConfigWebService();
                });

                // Tri de la liste
                data = data.OrderBy(x => x.Title).ToList();

                // Rafraichit la liste
                data.ForEach(o => ListDataSource.Add(new DataSourceViewModel(o, this)));

                // Only rows that are active and use business objects are passed on as (title,
                // version) pairs.
                OMVersionConsistencyChecker.Instance.SetCurrentEnvironnements(ListDataSource.Where(env => env.IsActive && env.UseOM).Select(env => (env.Title, env.SageVersion)).ToList());
            }
            catch (Exception ex)
            {
                UITools.Instance.ShowMessageErrorAsync(ex);
            }
        }

        /// <summary>
        /// Sauvegarder les données
        /// </summary>
        private async void SaveDataWithBusy()
        {
            // IsBusy is reset on each early return below, as well as at the end.
            IsBusy = true;

            bool versionInstalled = false;
            string message = string.Empty;
            var sb = new StringBuilder();
            // When business objects are on and the required version is not installed, UseOM is
            // switched off on the entry and the save stops before anything is written.
            if (SelectedDataSource.UseOM)
            {
                (versionInstalled, message) = OMVersionInstalledChecker.Instance.Check(SelectedDataSource.SageVersion, SelectedDataSource.IsSpc);
                if (!versionInstalled)
                {
                    SelectedDataSource.UseOM = false;
                    UITools.Instance.ShowMessageErrorAsync(message);

                    IsBusy = false;
                    return;
                }
            }

            // A non-empty text from the installation check is kept and shown ahead of the save
            // message in the final info box.
            if (!string.IsNullOrWhiteSpace(message))
            {
                sb.AppendLine(message);
            }

            // SaveData runs on a worker task and returns its outcome as a tuple instead of
            // throwing, so the error can be shown here.
            var (exception, message2, isModified) = await Task.Run(() => SaveData());

            // This must match the sentinel text set in SaveData exactly; changing one without the
            // other turns validation failures into normal saves.
            if (message2 == "Erreur validation")
            {
                IsBusy = false;
                return;
            }

            if (exception != null)
            {
                IsBusy = false;
                UITools.Instance.ShowMessageErrorAsync(exception);
                return;
            }

            // Must run before InitData, because it reads SelectedDataSource.Title and InitData
            // replaces the selection with a blank entry.
            UpdateUIAfterSave(isModified);
            InitData();

            // on notifie les pages qui doivent être rafraichi
            WeakReferenceMessenger.Default.Send("REFRESH_DATASOURCE");

            // On met à jour les environnements actifs au niveau du checker de versions
            OMVersionConsistencyChecker.Instance.SetCurrentEnvironnements(ListDataSource.Where(env => env.IsActive && env.UseOM).Select(env => (env.Title, env.SageVersion)).ToList());

            IsBusy = false;

            if (!string.IsNullOrWhiteSpace(message2))
            {
                sb.AppendLine(message2);
                UITools.Instance.ShowMessageInfoAsync(sb.ToString());
            }
        }

        /// <summary>
        /// Validates, saves, then decides whether the change needs a restart. Exceptions are caught
        /// and returned in the tuple, and the validation sentinel is returned in the message slot.
        /// </summary>
        private (Exception exception, string message, bool isModified) SaveData()
        {
            string message = string.Empty;
            Exception exception = null;
            bool isModified = false;
            try
            {
                SelectedDataSource.DataValidation();
                if (SelectedDataSource.HasErrors)
                {
                    message = "Erreur validation";
                    return (exception, message, isModified);
                }

                // A copy is taken before saving and then assigned back as the entry's Data, so the
                // entry holds a separate instance from the one passed to SaveConfigSage.
                var configSageBis = SelectedDataSource.Data.Map();

                // Saving under the old title makes a rename replace the stored record that had the
                // previous title.
                _configurationService.SaveConfigSage(SelectedDataSource.GetOldData().Title, SelectedDataSource.Data);
                SelectedDataSource.Data = configSageBis;

                // If any compared field differs from the snapshot, the result asks for a service
                // restart and the snapshot is refreshed. Otherwise only a plain confirmation is
                // returned.
                if (IsModified)
                {
                    isModified = true;
                    message = "Les données ont été enregistrées \n\rVeuillez redémarrer le service pour la prise en compte des modifications";
                    _oldConfigSage = SelectedDataSource?.Data.Map();
                }
                else
                {
                    message = "Les données ont été enregistrées";
                }
            }
            catch (Exception ex)
            {
                exception = ex;
            }

            return (exception, message, isModified);
        }

        /// <summary>
        /// Reloads the saved configuration by its current title and replaces the row with that
        /// title. A title that is not yet in the list, such as a new entry or a renamed one, is
        /// inserted in case-insensitive title order. The new row is marked dirty only when
        /// something changed and ServiceWatcher reports the service as running.
        /// </summary>
        private void UpdateUIAfterSave(bool isModified)
        {
            // Actualiser l'environnement modifié
            var configSage = _configurationService.GetConfigSageByTitle(SelectedDataSource.Title);
            var oldDataSource = ListDataSource.FirstOrDefault(x => x.Title == SelectedDataSource.Title);
            var newDataSource = new DataSourceViewModel(configSage, this, isModified && ServiceWatcher.Instance.IsServiceRunning);

            int index = ListDataSource.IndexOf(oldDataSource);
            if (index == -1)
            {
                ListDataSource.InsertSorted(newDataSource, 
                    (x, y) => string.Compare(x.Title, y.Title, StringComparison.CurrentCultureIgnoreCase));
            }
            else
            {
                ListDataSource[index] = newDataSource;
            }
        }

        /// <summary>
        /// The reloaded clone is inserted in case-insensitive title order, with true passed as the
        /// row's third constructor argument.
        /// </summary>
        public void UpdateUIAfterClone(string newTitle)
        {
            var configSage = _configurationService.GetConfigSageByTitle(newTitle);

            ListDataSource.InsertSorted(new DataSourceViewModel(configSage, this, true), 
                (x, y) => string.Compare(x.Title, y.Title, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Teste la connexion à la base de données
        /// </summary>
        private async Task TestDbAndOMConnection()
        {
            try
            {
                // Buttons are disabled for the whole test, and the finally block re-enables them
                // even after the early return on a version conflict.
                IsBusy = true;
                RefreshButton(false);

                bool useOM = SelectedDataSource.UseOM;
                // When business objects are used, the version consistency check runs first. A
                // conflict shows its message and skips both connection tests.
                if (useOM)
                {
                    (bool isOMVersionConsistent, string message) = await Task.Run(() => CheckOMVersionConsistency());

                    if (!isOMVersionConsistent)
                    {
                        UITools.Instance.ShowMessageErrorAsync(message);
                        return;
                    }
                }

                // The database test and the business-object test run in parallel. Without business
                // objects, the second is replaced by a completed (true, empty) result whose empty
                // text AddIfNotEmpty discards.
                var testConnectionResults = await Task.WhenAll(
                    Task.Run(() => TestDbConnection()),
                    useOM ? Task.Run(() => TestOMConnection()) : Task.FromResult((true, string.Empty))
                );

                IsBusy = false;

                var testOKMessages = new List<string>();
                var testNOKMessages = new List<string>();
                // Results are split into failures and successes, so one run can show an error box
                // and an info box together.
                foreach ((bool isvalid, string message) in testConnectionResults)
                {
                    if (isvalid)
                    {
                        testOKMessages.AddIfNotEmpty(message);
                    }
                    else
                    {
                        testNOKMessages.AddIfNotEmpty(message);
                    }
                }
                if (testNOKMessages.Count > 0)
                {
                    UITools.Instance.ShowMessageErrorAsync(string.Join("\n", testNOKMessages));

                }
                if (testOKMessages.Count > 0)
                {
                    UITools.Instance.ShowMessageInfoAsync(string.Join("\n", testOKMessages));
                }
            }
            finally
            {
                IsBusy = false;
                RefreshButton(true);
            }
        }

        private (bool isValid, string message) TestDbConnection()
        {
            bool isValid = false;
            var message = string.Empty;
            try
            {
                // On validation errors this returns (false, empty text); the empty text is dropped
                // by the caller, so nothing is shown for this test.
                SelectedDataSource.DataValidation();
                if (SelectedDataSource.HasErrors)
                {
                    return (isValid, message);
                }

                // The connection is only opened and then disposed; reaching the next line means
                // the server accepted it.
                using (var connection = new SqlConnection(GetConnectionString()))
                {
                    connection.Open();
                }

                var userManager = new WindowsIdentityUserHelper();
                UserResult user = userManager.GetAdminWebservicesUser();
                isValid = true;
                var sb = new StringBuilder();
                // The Windows user name is reported only for Windows authentication, since SQL
                // logins use the stored credentials instead.
                if (SelectedDataSource.AuthenticationType == AuthenticationType.Windows)
                    sb.AppendLine($"Test de connexion DB effectué avec l'utilisateur Windows : '{user.NetBiosFormatUsername}'.");
                sb.AppendLine($"La connexion à la base de données à réussi !");
                message = sb.ToString();
            }
            catch (Exception ex)
            {
                StringBuilder sb = new StringBuilder();
                // The message collects the texts of the exception and its inner exceptions.
                sb.AddAllInnerExceptionMsg(ex);
                message = sb.ToString();
                isValid = false;
            }
            return (isValid, message);
        }

        private (bool isValid, string message) CheckOMVersionConsistency()
        {
            try
            {
                // Checks the stored list, not the unsaved selection: only rows that are active and
                // use business objects are passed as (title, version) pairs. Any exception from
                // the checker becomes a failure carrying its message.
                var currentEnvironments = ListDataSource.Where(env => env.IsActive && env.UseOM).Select(env => (env.Title, env.SageVersion)).ToList();

                OMVersionConsistencyChecker.Instance.CheckOMVersionConsistency(currentEnvironments);
                return (true, string.Empty);
            }
            catch (Exception ex)
            {
                return (false, ex.Message);
            }
        }

        private (bool isValid, string message) TestOMConnection()
        {
            bool isValid = false;
            var message = string.Empty;
            try
            {
                // The success message is set only when TryToConnect returns true. A failed
                // attempt without an exception reports a failure text among the errors.
                isValid = ConnectionTestorFactory.Instance.GetConnectionTestor(SelectedDataSource.SageVersion, SelectedDataSource.IsSpc).TryToConnect(SelectedDataSource.GetOMConnectionParameters());
                if (!isValid)
                {
                    message = "La connexion avec les objets métiers a échoué !";
                    return (isValid, message);
                }
                var userManager = new WindowsIdentityUserHelper();
                UserResult user = userManager.GetAdminWebservicesUser();
                message = $"Test de connexion objets métiers effectué avec l'utilisateur Windows : '{user.NetBiosFormatUsername}'.\nLa connexion avec les objets métiers a réussi !";
            }
            catch (Exception ex)
            {
                StringBuilder sb = new StringBuilder();
                sb.AddAllInnerExceptionMsg(ex);
                message = sb.ToString();
                isValid = false;
            }
            return (isValid, message);
        }

        private async Task OnExecuteMassModificationWithBusy()
        {
            // Works only on rows whose checkbox is ticked. Nothing happens without a ticked row
            // and a ticked property, or if the user declines the confirmation.
            List<DataSourceViewModel> selectedData = ListDataSource.Where(x => x.IsChecked).ToList();

            // Aucune source n'est selectionner pour l'opération
            if (!selectedData.Any())
            {
                UITools.Instance.ShowMessageWarningAsync("Aucun environnement n'est sélectionné.");
                return;
            }

            if (!_massModificationIsActive.IsChecked && !_massModificationServer.IsChecked && !_massModificationVersionSage.IsChecked)
            {
                UITools.Instance.ShowMessageWarningAsync("Aucune propriété n'est sélectionnée.");
                return;
            }


            // The wording follows the count; for example, a count of 1 gives "1 environnement va
            // être modifié.".
            var selectedEnvironmentsCountText = selectedData.Count == 1 ? "environnement va être modifié" : "environnements vont être modifiés";
            if (!await UITools.Instance.ShowMessageConfirmationAsync($"{selectedData.Count} {selectedEnvironmentsCountText}.\nEtes-vous sûr ?"))
            {
                return;
            }

            IsBusy = true;
            // The edits are saved on a worker task. On success, the screen is reset and the list
            // is reloaded from storage so the rows show the saved values.
            var isDataModified = await Task.Run(() => OnExecuteMassModification(selectedData));
            if (isDataModified)
            {
                InitData();
                await LoadData();
                WeakReferenceMessenger.Default.Send("REFRESH_DATASOURCE");
                UITools.Instance.ShowMessageInfoAsync("Les données ont été enregistrées \n\rVeuillez redémarrer le service pour la prise en compte des modifications");
            }
            IsBusy = false;
        }

        /// <summary>
        /// Only the properties whose item is checked are written onto each row's Data, which is
        /// then saved under the row's title. If one save throws, the loop stops: rows already
        /// handled stay saved, and false is returned after the error is shown.
        /// </summary>
        private bool OnExecuteMassModification(List<DataSourceViewModel> selectedData)
        {
            try
            {
                foreach (var item in selectedData)
                {
                    if (_massModificationIsActive.IsChecked)
                    {
                        item.Data.IsActive = _massModificationIsActive.Value;
                    }
                    if (_massModificationServer.IsChecked)
                    {
                        // The server name is trimmed before saving; a null value stays null.
                        item.Data.DbServerName = _massModificationServer.Value?.Trim();
                    }
                    if (_massModificationVersionSage.IsChecked)
                    {
                        item.Data.SageVersion = _massModificationVersionSage.Value;
                    }
                    _configurationService.SaveConfigSage(item.Title, item.Data);
                }
                // Clears every row's checkbox through the AllItemsChecked setter, then unticks the
                // three properties so the next bulk edit starts empty.
                AllItemsChecked = false;
                _massModificationIsActive.IsChecked = false;
                _massModificationServer.IsChecked = false;
                _massModificationVersionSage.IsChecked = false;
                return true;
            }
            catch (Exception ex)
            {
                UITools.Instance.ShowMessageErrorAsync(ex);
                return false;
            }
        }

        #endregion RelayCommand
    }
}
