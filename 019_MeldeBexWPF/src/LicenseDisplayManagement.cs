using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MeldeBex.Core.Classes;
using MeldeBex.Core.Classes.Parameters;
using MeldeBex.Core.DefaultHolders;
using MeldeBex.Core.Enums;
using MeldeBex.Core.Events;
using MeldeBex.Core.Interfaces;
using MeldeBex.Core.Managers;
using MeldeBex.WPF.Interfaces;
using MeldeBex.WPF.Service;
using MeldeBex.WPF.View;
using MeldeBex.WPF.ViewModel;
using Standard.Licensing;
using Keygen.Services;

namespace MeldeBex.WPF
{
    /// <summary>
    /// Implementation of the license display management.
    /// </summary>
    /// <seealso cref="ILicenseDisplayManagement" />
    public class LicenseDisplayManagement : ILicenseDisplayManagement, IDisposable
    {
        #region Fields

        /// <summary>
        /// License manager
        /// </summary>
        private LicenceManager _licenceManager;
        /// <summary>
        /// The parameters
        /// </summary>
        private LicenseManagementParameters _parameters;
        /// <summary>
        /// The track
        /// </summary>
        private DataLicenseTracking _trackingData;
        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseDisplayManagement"/> class.
        /// </summary>
        /// <param name="licenseManagementParameters">The license management parameters.</param>
        /// <param name="settingDataRequestLicenceManager">The setting data request licence manager.</param>
        /// <param name="displayHelper">The display helper.</param>
        /// <exception cref="ArgumentNullException">licenseManagementParameters</exception>
        public LicenseDisplayManagement(Core.Classes.Parameters.LicenseManagementParameters licenseManagementParameters, ISettingDataRequestLicenceManager settingDataRequestLicenceManager, IDisplayHelper displayHelper)
        {
            // The null check must come first, since the tracking data on the next line reads the
            // application name and version from these parameters.
            _parameters = licenseManagementParameters ?? throw new ArgumentNullException(nameof(licenseManagementParameters));
            // Built once and passed to every LoadLicense and RefreshLicense call.
            _trackingData = new DataLicenseTracking(_parameters.ApplicationName, _parameters.ApplicationVersion);
            // The window service is set up before the manager is created and its events
            // subscribed, because every handler below calls WindowService.Instance.
            WindowService.InitializeInstance(null, displayHelper);

            // The design parameters are set before any view is created, so every dialog opened by
            // the handlers sees them.
            DesignService.Instance.DesignParameters = licenseManagementParameters.LicenseManagementDesignParameters;
            // LatencyDaysNumber is the fixed 15 days passed to the manager. Every property and
            // event below forwards to this instance.
            _licenceManager = LicenceManagerFactory.Instance.GetNewLicenceManager(licenseManagementParameters, LatencyDaysNumber, settingDataRequestLicenceManager);            
            // Each subscription here has a matching unsubscription in Dispose; keep both lists in
            // step when adding an event.
            _licenceManager.LicenseRequestAsked += LicenceManager_LicenseRequestAsked;
            _licenceManager.LicenseRequestSend += LicenceManager_LicenseRequestSend;
            _licenceManager.DisplayMessageRequested += LicenceManager_DisplayMessageRequested;
            _licenceManager.EnterLicenceResponseRequested += LicenceManager_EnterLicenceResponseRequested;
            _licenceManager.LicenseInfosDisplayRequested += LicenceManager_LicenseInfosDisplayRequested;
            _licenceManager.DisplayLicenseTokenToSend += LicenceManager_DisplayLicenseTokenToSend;
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Occurs when [notifycation occurs].
        /// </summary>
        public event System.EventHandler<StringEventArgs> NotifycationOccurs
        {
            // These accessors attach the caller's handler to the manager itself, so this instance
            // keeps no list of subscribers. Dispose does not remove them, and calling add or
            // remove after Dispose throws NullReferenceException.
            add => _licenceManager.NotifycationOccurs += value;
            remove =>  _licenceManager.NotifycationOccurs -= value;
        }

        /// <summary>
        /// Occurs when [clean notification requested].
        /// </summary>
        public event System.EventHandler CleanNotificationRequested
        {
            add => _licenceManager.CleanNotificationRequested += value;
            remove => _licenceManager.CleanNotificationRequested -= value;
        }

        /// <summary>
        /// Occurs when [is busy changed].
        /// </summary>
        public event System.EventHandler IsBusyChanged
        {
            add => _licenceManager.IsBusyChanged += value;
            remove => _licenceManager.IsBusyChanged -= value;
        }

        #endregion Events

        #region Properties

        /// <summary>
        /// Gets or sets the License.
        /// </summary>
        public License License => _licenceManager.Licence;

        /// <summary>
        /// Gets or sets the file name and path.
        /// </summary>
        /// <value>
        /// The license file path.
        /// </value>
        public string LicenseFilePath => _licenceManager.LicenseFilePath;

        /// <summary>
        /// Folder holding the licence file.
        /// </summary>
        /// <value>
        /// The name of the license folder.
        /// </value>
        public string LicenseFolderName => _licenceManager.LicenseFolderName;

        /// <summary>
        /// Gets or sets the name of the application.
        /// </summary>
        public string ApplicationName => _parameters.ApplicationName;

        /// <summary>
        /// Gets or sets the application public key.
        /// </summary>
        public string ApplicationPublicKey => _parameters.ApplicationPublicKey;

        /// <summary>
        /// Gets or sets the latency days number.
        /// </summary>
        public uint LatencyDaysNumber => 15u;

        /// <summary>
        /// Gets or sets the license state.
        /// </summary>
        public LicenceResultState LicenseState => _licenceManager.LicenceResultState;

        /// <summary>
        /// Gets or sets a value indicating whether this instance has license.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has license; otherwise, <c>false</c>.
        /// </value>
        public bool HasLicense => _licenceManager.HasLicense;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is demo license.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is demo license; otherwise, <c>false</c>.
        /// </value>
        public bool IsDemoLicense => HasLicense && _licenceManager.IsLicenseDemo;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is ODBC license.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is ODBC license; otherwise, <c>false</c>.
        /// </value>
        public bool IsODBCLicense => _licenceManager.LicenceProductFeaturesContains("Base proprietaire");

        /// <summary>
        /// Gets or sets a value indicating whether this instance is SQL server license.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is SQL server license; otherwise, <c>false</c>.
        /// </value>
        public bool IsSqlServerLicense => _licenceManager.LicenceProductFeaturesContains("Base SQL");

        /// <summary>
        /// Gets or sets a value indicating whether this instance is virtual expiration date.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is virtual expiration date; otherwise, <c>false</c>.
        /// </value>
        public bool IsVirtualExpirationDate => _licenceManager.IsVirtualExpirationDate;

        /// <summary>
        /// Gets or sets the type activation.
        /// </summary>
        /// <value>
        /// The type activation.
        /// </value>
        public ActivationTypes TypeActivation => _licenceManager.TypeActivation;

        /// <summary>
        /// Gets or sets the name of the user domain.
        /// </summary>
        /// <value>
        /// The name of the user domain.
        /// </value>
        public string UserDomainName => _licenceManager.UserName;

        /// <summary>
        /// Gets or sets the license expiration date.
        /// </summary>
        /// <value>
        /// The license expiration date.
        /// </value>
        public DateTime LicenseExpirationDate => _licenceManager.LicenseExpirationDate;

        /// <summary>
        /// Gets or sets the license latency date.
        /// </summary>
        /// <value>
        /// The license latency date.
        /// </value>
        public DateTime LatencyExpirationDate => _licenceManager.LatencyExpirationDate;

        /// <summary>
        /// Get the license features name.
        /// </summary>
        public IEnumerable<string> LicenseFeatureNames => _licenceManager.LicenseFeatureNames;
        
        /// <summary>
        /// Gets the name of the licence company.
        /// </summary>
        /// <value>
        /// The name of the licence company.
        /// </value>
        public string LicenceCompanyName => _licenceManager.LicenceCompanyName;

        /// <summary>
        /// Gets a value indicating whether this instance is busy.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is busy; otherwise, <c>false</c>.
        /// </value>
        public bool IsBusy => _licenceManager.IsBusy;

        #endregion Properties            

        #region Methods

        /// <summary>
        /// Enters the licence response.
        /// </summary>
        public void EnterLicenceResponse()
        {
            _licenceManager.EnterLicenceResponse();
        }

        /// <summary>
        /// Modifies the license.
        /// </summary>
        /// <returns></returns>
        public async Task ModifyLicense()
        {
            await _licenceManager.ModifyLicense();
        }

        /// <summary>
        /// Loads the license.
        /// </summary>
        public async Task LoadLicense()
        {
            // Reuses the tracking data built in the constructor from the application name and
            // version.
            await _licenceManager.LoadCheckedLicense(_trackingData);
        }

        /// <summary>
        /// Refreshes the license.
        /// </summary>
        /// <param name="ignoreWaitingLicenseActivationSetting">if set to <c>true</c> [ignore waiting license activation setting].</param>
        public async Task RefreshLicense(bool ignoreWaitingLicenseActivationSetting)
        {                     
            // The flag and the tracking data are passed through unchanged to the manager.
            await _licenceManager.RefreshWebLicense(ignoreWaitingLicenseActivationSetting, _trackingData);                
        }

        /// <summary>
        /// Dîsplays the license infos.
        /// </summary>
        public void DîsplayLicenseInfos()
        {
            _licenceManager.DisplayLicenseInfos();
        }

        /// <summary>
        /// Gets a value indicating whether a license has been requested.
        /// </summary>
        public bool LicenseRequested => _licenceManager.LicenseRequested;

        /// <summary>
        /// Indicates if there is a telemetry connection trouble.
        /// </summary>
        public bool HasConnectionTrouble => _licenceManager.HasConnectionTrouble;

        /// <summary>
        /// License manager event for entering licence response by hand occurs the specified sender.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="LicenseServiceEventArgs"/> instance containing the event data.</param>
        private void LicenceManager_EnterLicenceResponseRequested(object sender, LicenseServiceEventArgs e)
        {
            // Without a licence service there is nothing to enter a response for, so no dialog is
            // shown.
            if (e.LicenseService is null) return;

            var manualLicenceEnteringView = new ManualLicenceEnteringView();
            // The view must set its DataContext to a ManualLicenceEnteringViewModel; otherwise the
            // `as` cast yields null and the next line throws.
            var dataContext = manualLicenceEnteringView.DataContext as ManualLicenceEnteringViewModel;
            dataContext.LicenceManager = _licenceManager;
            // Use the WindowService directly.
            WindowService.Instance.ShowDialog(manualLicenceEnteringView);
        }

        /// <summary>
        /// License manager event for display messages.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="StringEventArgs"/> instance containing the event data.</param>
        private void LicenceManager_DisplayMessageRequested(object sender, StringEventArgs e)
        {
            // Use the WindowService directly.
            WindowService.Instance.ShowInformation(e.Text);
        }

        /// <summary>
        /// License manager event for license request sent.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void LicenceManager_LicenseRequestSend(object sender, System.EventArgs e)
        {
            // Use the WindowService directly.
            WindowService.Instance.ShowInformation("La demande de licence a été envoyée!");
        }

        /// <summary>
        /// License manager event for showing the license request view asking the information occurs the specified sender.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="LicenseRequestArgs"/> instance containing the event data.</param>
        private void LicenceManager_LicenseRequestAsked(object sender, LicenseRequestArgs e)
        {
            // The manager raised the event with this response object. Filling it in before the
            // handler returns is how the user's answer reaches the manager.
            LicenseDataRequestedResponse response = e.LicenseRequestDataResponse;
            // Create the LicenseRequestDataViewModel.
            LicenseRequestDataViewModel m = new LicenseRequestDataViewModel(response.RequestLicenseDatas, 
                                                                            _licenceManager.UserName,
                                                                            _parameters.OptionsEnables,
                                                                            ViewModelDefaultHolder.Instance.DefaultLicenseTypeViewModelCollection,
                                                                            _parameters.IsWindowsServiceApp,
                                                                            _parameters.IsODBCConnectable,
                                                                            _parameters.CanDefineSeller,
                                                                            _parameters.DefaultSellerName);
            LicenseRequestDataView v = new LicenseRequestDataView(m);
            // Use the IWindowService directly.
            WindowService.Instance.ShowDialog(v);            
            // The request counts as cancelled whenever the view model did not validate its data,
            // including when the dialog is closed without validating.
            response.RequestCanceled = !m.DataValidated;
            // The data is copied back even when the request is cancelled, so the manager must
            // check RequestCanceled before using it.
            response.RequestLicenseDatas = m.DataRequestLicense;
        }

        /// <summary>
        /// Event handler for displaying the license informations.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="LicenseInfoEventArgs"/> instance containing the event data.</param>
        private void LicenceManager_LicenseInfosDisplayRequested(object sender, LicenseInfoEventArgs e)
        {
            ILicenseInfos infos = e.LicenseInfos;
            // Nothing is displayed when the event carries no licence information.
            if (infos is null) return;

            DisplayLicenseInfo v = new DisplayLicenseInfo();
            (v.DataContext as DisplayLicenseInfoViewModel).LicenseInfos = infos;            
        }

        /// <summary>
        /// Manage the event to display the manual token.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="LicenseManualTokenToSendEventArgs"/> instance containing the event data.</param>
        private void LicenceManager_DisplayLicenseTokenToSend(object sender, LicenseManualTokenToSendEventArgs e)
        {
            ManualLicenseTokenView manualLicenceTokenView = new ManualLicenseTokenView();
            // The view must set its DataContext to a ManualLicenseTokenViewModel, or the
            // assignments below throw NullReferenceException.
            ManualLicenseTokenViewModel manualLicenseTokenViewModel = manualLicenceTokenView.DataContext as ManualLicenseTokenViewModel;
            // Email and token are set before the dialog opens so that it shows them from the
            // start.
            manualLicenseTokenViewModel.Email = e.Email;
            manualLicenseTokenViewModel.Token = e.Token;
            // Use the IWindowService directly.
            WindowService.Instance.ShowDialog(manualLicenceTokenView);
        }

        /// <summary>
        /// Checks whether the licence folder exists.
        /// </summary>
        /// <returns></returns>
        private bool CheckLicenceDirectoryPath()
        {
            return System.IO.Directory.Exists(LicenseFolderName);
        }

        /// <summary>
        /// Displays the license request manual token.
        /// </summary>
        public void DisplayToken()
        {
            _licenceManager.DisplayLicenseRequestManualToken();
        }
        #endregion Methods

        #region IDisposable Support
        // Flag pour détecter les appels redondants
        private bool disposedValue = false;

        /// <summary>
        /// Disposes the specified disposing.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls no-ops. Without it, a second call would throw
            // NullReferenceException when unsubscribing, because _licenceManager is already null.
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Clean handlers
                    _licenceManager.LicenseRequestAsked -= LicenceManager_LicenseRequestAsked;
                    _licenceManager.LicenseRequestSend -= LicenceManager_LicenseRequestSend;
                    _licenceManager.DisplayMessageRequested -= LicenceManager_DisplayMessageRequested;
                    _licenceManager.EnterLicenceResponseRequested -= LicenceManager_EnterLicenceResponseRequested;
                    _licenceManager.LicenseInfosDisplayRequested -= LicenceManager_LicenseInfosDisplayRequested;
                    _licenceManager.DisplayLicenseTokenToSend -= LicenceManager_DisplayLicenseTokenToSend;

                    // From here on, every property, method and forwarded event of this instance
                    // throws NullReferenceException. The manager is only detached here, not
                    // disposed.
                    _licenceManager = null;

                }

                // The flag is set even when disposing is false; this class declares no finaliser,
                // so that path is reached only from a derived class.
                disposedValue = true;
            }
        }

        /// <summary>
        /// This code added to correctly implement the disposable pattern.
        /// </summary>
        public void Dispose()
        {
            // Ne modifiez pas ce code. Placez le code de nettoyage dans Dispose(bool disposing) ci-dessus.
            Dispose(true);
            // This class declares no finaliser; the call matters for derived classes that add one.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
