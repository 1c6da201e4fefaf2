/*
 * Presents the state of the current licence to a WPF view. It builds a LicenseDisplayManagement
 * from the supplied parameters, loads the licence once at construction, and copies its customer,
 * type, dates, activation kind and feature names into change-notifying properties. Three commands
 * forward to the manager to reload the licence, show the token or enter a licence by hand. A
 * reload and a RefreshViewMessage from the messenger both end in DisplayLicenceInfos, so every
 * refresh repaints the same set of properties. Construction order matters: the manager must exist
 * before OnLoad reads it, and the message subscription is made last.
 */
using Keygen.Services;
using MeldeBex.Core.Classes.Parameters;
using MeldeBex.Core.Interfaces;
using MeldeBex.WPF.Interfaces;
using MeldeBex.WPF.Properties;
using MeldeBex.WPF.Service;
using MeldeBex.WPF.Tools;
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using MeldeBex.WPF.View;

namespace MeldeBex.WPF.ViewModel
{
    /// <summary>
    /// View model for the licence information view. Its state is the last snapshot that
    /// DisplayLicenceInfos copied from _licenseManagement, not a live view of the licence.
    /// </summary>
    public class DisplayLicenseInfoViewModel : DefaultViewModel
    {
        #region Properties
        /// <summary>
        /// Created once in InitializeLicenceManager and never replaced. HasLicence and all three
        /// commands read through it, so it must be non-null before any binding reads HasLicence.
        /// </summary>
        private LicenseDisplayManagement _licenseManagement;
        private string _clientName;
        private string _userDomainName;
        private string _typeLicence;
        private string _typeGeneration;
        private string _options;
        private string _dateExpiration;
        private string _dateLatence;
        private string _licenceIdentifier;
        private bool _dateExpirationInfosVisible;
        private bool _isManualOperationEnabled;
        private bool _hasOptions;
        /// <summary>
        /// Kept for the lifetime of the view model. InitializeLicenceManager reads ApplicationName
        /// from it and OnLoad reads IsWindowsServiceApp.
        /// </summary>
        private readonly LicenseManagementParameters _licenseManagementParameters;
        /// <summary>
        /// Optional. It is passed on unchanged to the manager, which may therefore receive null.
        /// </summary>
        private IDisplayHelper _displayHelper;
        private readonly LicenseManagementDesignParameters _designParameters;
        /// <summary>
        /// Commands are created first and the parameters stored next, because
        /// InitializeLicenceManager reads _licenseManagementParameters and _displayHelper. OnLoad
        /// then starts an asynchronous load that returns at its first await, so the constructor
        /// finishes before the licence fields are filled.
        /// </summary>
        public DisplayLicenseInfoViewModel(LicenseManagementParameters licenseManagementParameters, IDisplayHelper displayHelper = null)
        {
            ReloadLicence = new CommunityToolkit.Mvvm.Input.RelayCommand(OnRefreshLicense);
            DisplayToken = new CommunityToolkit.Mvvm.Input.RelayCommand(OnDisplayToken);
            EnterManualLicense = new CommunityToolkit.Mvvm.Input.RelayCommand(OnEnteringManualLicense);

            this._licenseManagementParameters = licenseManagementParameters;
            this._designParameters = licenseManagementParameters.LicenseManagementDesignParameters;
            this._displayHelper = displayHelper;

            InitializeLicenceManager();

            OnLoad();

            // Subscribed last, so a refresh message cannot reach OnRefreshView before the manager
            // exists. OnRefreshView runs the same path as the reload command.
            MessageService.Register<RefreshViewMessage>(this, OnRefreshView);
        }

        /// <summary>
        /// Permet la recharge le fichier de licence.
        /// </summary>
        public CommunityToolkit.Mvvm.Input.RelayCommand ReloadLicence { get; set; }

        /// <summary>
        /// Permet d'afficher le jeton de la licence
        /// </summary>
        public CommunityToolkit.Mvvm.Input.RelayCommand DisplayToken { get; set; }

        /// <summary>
        /// Permet la saisie manuel de la licence.
        /// </summary>
        public CommunityToolkit.Mvvm.Input.RelayCommand EnterManualLicense { get; set; }

        public ILicenseInfos LicenseInfos { get; set; }

        /// <summary>
        /// Nom du client
        /// </summary>
        public string ClientName
        {
            get { return _clientName; }
            set
            {
                // An equal value returns early, so bindings get no PropertyChanged event when a
                // refresh writes the same text again. The other setters in this class follow the
                // same pattern.
                if (_clientName == value)
                    return;

                _clientName = value;
                RaisePropertyChanged(nameof(ClientName));
            }
        }

        /// <summary>
        /// Nom de domaine de l'utilisateur
        /// </summary>
        public string UserDomainName
        {
            get { return _userDomainName; }
            set
            {
                if (_userDomainName == value)
                    return;

                _userDomainName = value;
                RaisePropertyChanged(nameof(UserDomainName));
            }
        }

        /// <summary>
        /// Type de licence
        /// </summary>
        public string TypeLicence
        {
            get { return _typeLicence; }
            set
            {
                if (_typeLicence == value)
                    return;

                _typeLicence = value;
                RaisePropertyChanged(nameof(TypeLicence));
            }
        }

        /// <summary>
        /// Type de génération
        /// </summary>
        public string TypeGeneration
        {
            get { return _typeGeneration; }
            set
            {
                if (_typeGeneration == value)
                    return;

                _typeGeneration = value;
                RaisePropertyChanged(nameof(TypeGeneration));
            }
        }

        /// <summary>
        /// Options de la licence
        /// </summary>
        public string Options
        {
            get { return _options; }
            set
            {
                if (_options == value)
                    return;

                _options = value;
                RaisePropertyChanged(nameof(Options));
            }
        }

        /// <summary>
        /// Date d'échéance de la licence
        /// </summary>
        public string DateExpiration
        {
            get { return _dateExpiration; }
            set
            {
                if (_dateExpiration == value)
                    return;

                _dateExpiration = value;
                RaisePropertyChanged(nameof(DateExpiration));
            }
        }

        /// <summary>
        /// Date de latence de la licence
        /// </summary>
        public string DateLatence
        {
            get { return _dateLatence; }
            set
            {
                if (_dateLatence == value)
                    return;

                _dateLatence = value;
                RaisePropertyChanged(nameof(DateLatence));
            }
        }

        /// <summary>
        /// Visibilité des informations sur la date d'expiration
        /// </summary>
        public bool DateExpirationInfosVisible
        {
            get { return _dateExpirationInfosVisible; }
            set
            {
                if (_dateExpirationInfosVisible == value)
                    return;

                _dateExpirationInfosVisible = value;
                RaisePropertyChanged(nameof(DateExpirationInfosVisible));
            }
        }

        /// <summary>
        /// Indique si l'application dispose d'une licence
        /// </summary>
        public bool HasLicence
        {
            // Computed from the manager and has no setter, so nothing notifies on its own.
            // DisplayLicenceInfos raises HasNoLicence explicitly after each load or refresh.
            get => _licenseManagement.HasLicense;
        }

        /// <summary>
        /// Indique si l'application ne dispose pas de licene
        /// </summary>
        public bool HasNoLicence
        {
            get => !HasLicence;
        }

        /// <summary>
        /// Indique que la saisie manuelle est disponible
        /// </summary>
        public bool IsManualOperationEnabled
        {
            get { return _isManualOperationEnabled; }
            set
            {
                if (_isManualOperationEnabled == value)
                    return;

                _isManualOperationEnabled = value;
                RaisePropertyChanged(nameof(IsManualOperationEnabled));
            }
        }

        /// <summary>
        /// Label text chosen in OnLoad from settings, depending on whether the application runs as
        /// a Windows service.
        /// </summary>
        public string LicenceIdentifier
        {
            get { return _licenceIdentifier; }
            set
            {
                if (_licenceIdentifier == value)
                    return;

                _licenceIdentifier = value;
                RaisePropertyChanged(nameof(LicenceIdentifier));
            }
        }

        /// <summary>
        /// Derived in DisplayLicenceInfos from Options. It is false when Options is null, empty or
        /// whitespace only.
        /// </summary>
        public bool HasOptions
        {
            get { return _hasOptions; }
            set
            {
                if (_hasOptions == value)
                    return;

                _hasOptions = value;
                RaisePropertyChanged(nameof(HasOptions));
            }
        }

        #endregion

        /// <summary>
        /// Builds the data manager from the application name and hands it, with the parameters and
        /// the display helper, to the LicenseDisplayManagement that the rest of the class works
        /// through.
        /// </summary>
        private void InitializeLicenceManager()
        {
            if (_licenseManagementParameters == null)
                throw new ArgumentException(nameof(LicenseManagementParameters));

            var dataManager = new LicenceDataManager(_licenseManagementParameters.ApplicationName);
            _licenseManagement = new LicenseDisplayManagement(_licenseManagementParameters, dataManager, _displayHelper);
        }

        /// <summary>
        /// async void, so callers cannot await it and the constructor returns while LoadLicense is
        /// still running. If the manager reports it is busy, the method returns at once and the
        /// properties keep their defaults.
        /// </summary>
        private async void OnLoad()
        {
            if (_licenseManagement.IsBusy)
                return;

            try
            {
                // initialisation du paramètre d'identification en fonction du type d'application.
                if (_licenseManagementParameters.IsWindowsServiceApp)
                    LicenceIdentifier = Settings.Default.lblTextForWindowsServicesApp;
                else
                    LicenceIdentifier = Settings.Default.lblTextForWindowsOthersApp;

                // The properties are only filled once the load completes, because
                // DisplayLicenceInfos reads the manager state that the load produced.
                await _licenseManagement.LoadLicense();

                DisplayLicenceInfos();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies the manager's state into the bound properties. IsManualOperationEnabled follows
        /// HasConnectionTrouble, so manual entry is offered only when the manager reports
        /// connection trouble.
        /// </summary>
        private void DisplayLicenceInfos()
        {
            IsManualOperationEnabled = _licenseManagement.HasConnectionTrouble;
            RaisePropertyChanged(nameof(HasNoLicence));
            UserDomainName = _licenseManagement.UserDomainName;
            // Logo visibility comes from the shared DesignService singleton, not from the licence.
            IsZALVOTRALogoDisplayed = DesignService.Instance.IsZALVOTRALogoDisplayed;

            // With no licence, all text fields are cleared and the date block stays visible, so
            // the view shows empty dates instead of hiding them.
            if (_licenseManagement.License == null)
            {
                ClientName = null;
                TypeLicence = null;
                DateExpiration = null;
                DateLatence = null;
                DateExpirationInfosVisible = true;
                TypeGeneration = null;
                Options = null;
            }
            else
            {
                // This culture may be null when no default was set; a null provider makes ToString
                // format with the current culture.
                var culture = CultureInfo.DefaultThreadCurrentUICulture;
                ClientName = _licenseManagement.License.Customer.Company;
                TypeLicence = _licenseManagement.License.Type.ToString();
                // When the manager reports a virtual expiration date, only the date block is
                // hidden. DateExpiration and DateLatence keep whatever text the previous display
                // gave them.
                if (_licenseManagement.IsVirtualExpirationDate == false)
                {
                    DateExpiration = GetStringDate(_licenseManagement.LicenseExpirationDate, culture);
                    DateLatence = GetStringDate(_licenseManagement.LatencyExpirationDate, culture);
                    DateExpirationInfosVisible = true;
                }
                else
                    DateExpirationInfosVisible = false;

                TypeGeneration = GetActivationText(_licenseManagement.TypeActivation);
                // Feature names are joined one per line. An empty sequence gives an empty string,
                // which makes HasOptions false.
                Options = string.Join(Environment.NewLine, _licenseManagement.LicenseFeatureNames);
            }

            HasOptions = !string.IsNullOrWhiteSpace(Options);
        }

        /// <summary>
        /// Permet de rafraichir l'affichage
        /// </summary>
        private async void OnRefreshLicense()
        {
            // Holding Ctrl and Shift, either side of each, while invoking the command asks the
            // manager for an administrator refresh.
            bool isAdministratorRequested = (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                                         && (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift));

            await _licenseManagement.RefreshLicense(isAdministratorRequested);
            // Repaints only after the refresh completes, as OnLoad does after loading.
            DisplayLicenceInfos();
        }

        /// <summary>
        /// Permet d'afficher le token
        /// </summary>
        private void OnDisplayToken()
        {
            _licenseManagement.DisplayToken();
        }

        /// <summary>
        /// Permet d'afficher la fenêtre du saisie manuel de la licence
        /// </summary>
        private void OnEnteringManualLicense()
        {
            // Only delegates to the manager and repaints nothing here. The view updates when a
            // RefreshViewMessage arrives or the licence is reloaded.
            _licenseManagement.EnterLicenceResponse();
        }

        /// <summary>
        /// Permet de rafraichir l'affichage à la demande
        /// </summary>
        private void OnRefreshView(RefreshViewMessage msg) => OnRefreshLicense();

        #region Support

        /// <summary>
        /// Null gives an empty string. Otherwise the date is formatted with the long date pattern
        /// "D" of the given culture, which spells out day and month names.
        /// </summary>
        private string GetStringDate(DateTime? date, CultureInfo culture)
        {
            if (date == null)
                return string.Empty;

            return date.Value.ToString("D", culture);
        }
        /// <summary>
        /// Web and Manual get fixed labels, the second one in French. Any other value falls back to
        /// the enum member name.
        /// </summary>
        private static string GetActivationText(ActivationTypes activationTypes)
        {
            switch (activationTypes)
            {
                case ActivationTypes.Web:
                    return "Web";
                case ActivationTypes.Manual:
                    return "Manuelle";
                default:
                    return activationTypes.ToString();
            }
        }
        #endregion
    }
}
