/*
 * Manages the application's licence: it reads a licence from a local file, fetches it from a
 * licence web service, and sends licence requests built from customer data. `LoadCheckedLicense`
 * and `RefreshWebLicense` are the main entry points; both end by assigning the `Licence` property,
 * whose setter caches the feature names and the activation attributes. All user interaction goes
 * through events. Some events must have a subscriber or an `ApplicationException` is thrown, while
 * progress and busy notifications are optional. A settings object holds the "waiting for
 * activation" flag and the last request data. That flag decides between asking the customer again
 * and falling back to the local file.
 */
using Keygen.Services;
using Keygen.Services.Helpers;
using Keygen.WebClient;
using MeldeBex.Core.Classes;
using MeldeBex.Core.Enums;
using MeldeBex.Core.Events;
using MeldeBex.Core.Helpers;
using MeldeBex.Core.Interfaces;
using Standard.Licensing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MeldeBex.Core.Managers
{
    /// <summary>
    /// Owns a licence service and a REST client created in the constructor; `Dispose` drops these
    /// references.
    /// </summary>
    public class LicenceManager : IDisposable
    {
        private ILicenseService _licenseService;
        private IKeygenRestService _keygenRestService;
        private ISettingDataRequestLicenceManager _settingDataRequestLicenceManager;
        private ILicenceDataConverter _licenceDataConverter;
        /// <summary>
        /// Set by the web calls, true when the server could not be reached; it is reset at the
        /// start of `LoadCheckedLicense`.
        /// </summary>
        private bool _hasConnectionTrouble;
        /// <summary>
        /// Grace days after expiration during which the licence is reported as `Latency` rather
        /// than `Expired`.
        /// </summary>
        private readonly uint _latencyPeriodDays;
        private License _license;
        /// <summary>
        /// Upper-cased feature names of the current licence, rebuilt by the `Licence` setter so
        /// that lookups ignore case.
        /// </summary>
        private List<string> _licenseFeatureNameUpper;
        /// <summary>
        /// Read from the licence's additional attributes by the `Licence` setter.
        /// </summary>
        private bool _isVirtualExpirationDate;
        private ActivationTypes _typeActivation;
        private bool disposedValue;
        /// <summary>
        /// When false, `LoadCheckedLicense` never prompts the customer for a licence request.
        /// </summary>
        private bool _askResquestLicense;
        /// <summary>
        /// Seller name put into a fresh request when no saved request data exists.
        /// </summary>
        private string _defaultSellerName;
        /// <summary>
        /// Default server address, used only when the `KEYGEN_URL` environment variable is not set.
        /// </summary>
        private const string KEYGEN_URL = "https://keygen-webapi.example";
        /// <summary>
        /// Environment variable that gives the licence server's address instead of KEYGEN_URL.
        /// </summary>
        private const string KEYGEN_URL_SETTING = "KEYGEN_URL";
        /// <summary>
        /// Passed with the server address to the REST client in the constructor.
        /// </summary>
        private const string KEYGEN_SERVICE_TOKEN = "<KEYGEN_SERVICE_TOKEN>";
        private bool _isBusy;

        /// <summary>
        /// Both `licenceUserIdGenerator` and `settingDataRequestLicenceManager` are required. The
        /// licence service is configured and initialized before anything reads `ClientCode`,
        /// `UserName` or the licence folder from it.
        /// </summary>
        internal LicenceManager(string productName, string productKey, uint latencyPeriodDays, bool askResquestLicense, ISettingDataRequestLicenceManager settingDataRequestLicenceManager, ILicenceUserIdGenerator licenceUserIdGenerator, IRootFolderDefiner rootFolderDefiner, string defaultSellerName, string companyLicenceFolderName)
        {
            if (licenceUserIdGenerator is null)
            {
                throw new ArgumentNullException(nameof(licenceUserIdGenerator));
            }
            _askResquestLicense = askResquestLicense;
            _settingDataRequestLicenceManager = settingDataRequestLicenceManager ?? throw new ArgumentNullException(nameof(settingDataRequestLicenceManager));
            _licenseService = new LicenseService(companyLicenceFolderName)
            {
                ProductName = productName,
                ProductKey = productKey,
                LicenceUserIdGenerator = licenceUserIdGenerator,
                RootFolderDefiner = rootFolderDefiner
            };
            _licenseService.Initialize();
            _latencyPeriodDays = latencyPeriodDays;
            // A set environment variable takes precedence over the built-in address; only a
            // missing variable (null) falls back.
            _keygenRestService = new KeygenRestService(Environment.GetEnvironmentVariable(KEYGEN_URL_SETTING) ?? KEYGEN_URL, KEYGEN_SERVICE_TOKEN);
            _licenseFeatureNameUpper = new List<string>();
            _licenceDataConverter = new LicenceDataConverter();
            _defaultSellerName = defaultSellerName;
        }

        #region Events as Delegates

        /// <summary>
        /// Must have a subscriber whenever a licence request is asked, and the subscriber fills in
        /// the response held in the args.
        /// </summary>
        public event EventHandler<LicenseRequestArgs> LicenseRequestAsked;
        public event EventHandler LicenseRequestSend;
        public event EventHandler<StringEventArgs> DisplayMessageRequested;
        public event EventHandler<LicenseServiceEventArgs> EnterLicenceResponseRequested;
        public event EventHandler<LicenseInfoEventArgs> LicenseInfosDisplayRequested;
        public event EventHandler<LicenseManualTokenToSendEventArgs> DisplayLicenseTokenToSend;
        /// <summary>
        /// Optional progress messages raised while reading or fetching a licence; without a
        /// subscriber they are simply dropped.
        /// </summary>
        public event EventHandler<StringEventArgs> NotifycationOccurs;
        public event EventHandler CleanNotificationRequested;
        public event EventHandler IsBusyChanged;
        #endregion
        /// <summary>
        /// Identifier sent to the web service to find this client's licence.
        /// </summary>
        private string ClientCode => _licenseService.ClientCode;


        public bool HasConnectionTrouble
        {
            get { return _hasConnectionTrouble; }
            set { _hasConnectionTrouble = value; }
        }

        public uint LatencyPeriodDays => _latencyPeriodDays;

        public string UserName => _licenseService.UserName;

        public License Licence
        {
            get { return _license; }
            // Rebuilds every derived value from the new licence. Assigning null leaves the feature
            // list empty, so every feature check returns false.
            private set
            {
                _license = value;
                _licenseFeatureNameUpper.Clear();
                LicenseAttributes features = _license?.ProductFeatures;
                if (features != null)
                {
                    // Blank keys are skipped and the rest are upper-cased with the invariant
                    // culture, so a "reports" feature matches a check for "REPORTS".
                    _licenseFeatureNameUpper.AddRange(features
                        .GetAll()
                        .Keys
                        .Where(k => !string.IsNullOrWhiteSpace(k))
                        .Select(o => o.ToUpperInvariant()));
                }
                LicenseAttributes addAttributes = _license?.AdditionalAttributes;
                if (addAttributes != null)
                {
                    var dic = addAttributes.GetAll();
                    string stringValue = null;
                    // A missing `ActivationType` attribute means `Client`. A present but
                    // unparsable value leaves the field at the enum's default, because `TryParse`
                    // writes the default on failure.
                    if (dic.TryGetValue("ActivationType", out stringValue))
                    {
                        Enum.TryParse(stringValue, out _typeActivation);
                    }
                    else
                    {
                        _typeActivation = ActivationTypes.Client;
                    }

                    // The attribute key is the property name `IsVirtualExpirationDate`; a missing
                    // or unparsable value gives false.
                    if (dic.TryGetValue(nameof(IsVirtualExpirationDate), out stringValue))
                    {
                        bool.TryParse(stringValue, out _isVirtualExpirationDate);
                    }
                    else
                    {
                        _isVirtualExpirationDate = false;
                    }
                }
            }
        }

        /// <summary>
        /// Computed again on every read from the current date, so the state can move from `Valid`
        /// to `Latency` without the licence changing.
        /// </summary>
        public LicenceResultState LicenceResultState => GetLicenseResultState(_license, LatencyPeriodDays);

        public string LicenseFilePath => _licenseService.LicenseFilePath;

        public string LicenseFolderName => _licenseService.LicenseFolder;

        /// <summary>
        /// Checks `HasLicense` first, so a missing licence reads as not a demo instead of failing.
        /// </summary>
        public bool IsLicenseDemo => HasLicense && (_license.Type == LicenseType.Trial);

        public IEnumerable<string> LicenseFeatureNames => _licenseFeatureNameUpper;

        public string LicenceCompanyName
        {
            get
            {
                if (!HasLicense)
                {
                    return string.Empty;
                }
                else
                {
                    return _license.Customer?.Company ?? string.Empty;
                }
            }
        }

        public bool IsVirtualExpirationDate => _isVirtualExpirationDate;

        public ActivationTypes TypeActivation => _typeActivation;

        public DateTime LicenseExpirationDate
        {
            get
            {
                if (!HasLicense)
                {
                    // `DateTime.MinValue` stands for "no licence" here and in
                    // `LatencyExpirationDate`.
                    return DateTime.MinValue;
                }
                else
                {
                    return _license.Expiration;
                }
            }
        }

        public DateTime LatencyExpirationDate
        {
            get
            {
                if (!HasLicense)
                {
                    return DateTime.MinValue;
                }
                else
                {
                    // Keeps the time of day of the expiration. For example, expiration on day 10
                    // with 5 latency days gives day 15.
                    return LicenseExpirationDate.AddDays(LatencyPeriodDays);
                }
            }
        }

        public bool HasLicense => _license != null;

        /// <summary>
        /// Read from the settings on each access rather than cached here.
        /// </summary>
        public bool LicenseRequested => _settingDataRequestLicenceManager.GetIsWaitingActivation();

        public bool IsBusy
        {
            get => _isBusy;
            // Raises `IsBusyChanged` only on a real change, so setting the same value twice
            // notifies once.
            set
            {
                if (IsBusy == value)
                {
                    return;
                }
                _isBusy = value;
                IsBusyChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Clé utilisée pour associer l'utilisateur dans la présente application
        /// </summary>
        private string LicenceUserKey => _licenseService?.UserName;
        private string ProductName => _licenseService.ProductName;

        #region Public Methods

        /// <summary>
        /// Returns false when there is no licence or the name is blank; otherwise it does a
        /// case-insensitive lookup in the cached upper-case list.
        /// </summary>
        public bool LicenceProductFeaturesContains(string featureName)
        {
            if (_license == null)
            {
                return false;
            }
            if (string.IsNullOrWhiteSpace(featureName))
            {
                return false;
            }
            string key = featureName.ToUpperInvariant();
            return _licenseFeatureNameUpper.Contains(key);
        }

        /// <summary>
        /// Takes the local licence if it is still valid, otherwise the web one. The customer is
        /// prompted only when no licence was found, no activation is pending, and prompting is
        /// enabled. The result is assigned even when null, and progress messages are cleared.
        /// </summary>
        public async Task LoadCheckedLicense(DataLicenseTracking trackingData = null)
        {
            try
            {
                HasConnectionTrouble = false;
                License lic = await ReadLocalAndGetFromWebIfIsNullOrExpired(trackingData);
                if (lic is null && !_settingDataRequestLicenceManager.GetIsWaitingActivation() && _askResquestLicense)
                {
                    // ask user to create and send licence request
                    await AskCustomerLicenceRequestData();
                }
                Licence = lic;
                CleanNotifycations();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Forces a web query. If nothing comes back, it either asks the customer for a new request
        /// or, when an activation is already pending and not ignored, falls back to the local file.
        /// </summary>
        public async Task RefreshWebLicense(bool ignoreWaitingLicenseActivationSetting, DataLicenseTracking trackingData = null)
        {
            License lic = await GetByWeb(trackingData);
            if (lic is null)
            {
                // When true, the parameter makes the method prompt the customer even while a
                // previous request is still waiting.
                if (ignoreWaitingLicenseActivationSetting || !_settingDataRequestLicenceManager.GetIsWaitingActivation())
                {
                    await AskCustomerLicenceRequestData();
                }
                else
                {
                    // try to open local licence file
                    lic = await LoadLocalAsync();
                }
            }
            Licence = lic;
        }

        /// <summary>
        /// Rebuilds the saved request so the customer can send it by hand. Nothing is shown when no
        /// request data has been saved or the conversion yields null.
        /// </summary>
        public void DisplayLicenseRequestManualToken()
        {
            DataRequestLicense d = _settingDataRequestLicenceManager.GetData();
            if (d != null)
            {
                LicenseRequestData licData = GetKeyGenLicenceRequestData(d);
                if (licData != null)
                {
                    ShowRequestLicenseDataTokenToSend(licData);
                }
            }
        }

        public void EnterLicenceResponse()
        {
            RaiseEnteringLicenceResponse();
        }

        /// <summary>
        /// Always prompts for a new request, whatever the current licence or waiting state.
        /// </summary>
        public Task ModifyLicense()
        {
            return AskCustomerLicenceRequestData();
        }

        /// <summary>
        /// A licence makes the `LicenseInfosDisplayRequested` handler required, and no licence
        /// makes the `DisplayMessageRequested` handler required. The missing one causes an
        /// `ApplicationException`.
        /// </summary>
        public void DisplayLicenseInfos()
        {
            if (Licence != null)
            {
                LicenseInfosHolder infos = new LicenseInfosHolder(Licence.Type, Licence.Customer?.Company ?? string.Empty, LicenseFeatureNames, LicenseExpirationDate, LatencyExpirationDate, IsVirtualExpirationDate, TypeActivation, UserName);
                RaiseLicenseInfosDisplayRequested(infos);
            }
            else
            {
                RaiseDisplayMessageRequested(MeldeBex.Core.Properties.Resources.NoLicenceFound);
            }
        }

        /// <summary>
        /// Loads a licence from text pasted by the customer, writes it to the licence file when it
        /// loads, and assigns the result even when null.
        /// </summary>
        public void ValidateManualLicense(string licenseResponse)
        {
            License licence = _licenseService.Load(licenseResponse, true);
            if (licence != null)
            {
                _licenseService.Save(licence);
            }
            Licence = licence;
        }
        #endregion Public Methods
        #region Private Methods
        /// <summary>
        /// Compares dates only. Expiration on day 10 with 5 latency days gives: day 10 `Valid`,
        /// days 11 to 15 `Latency`, day 16 onward `Expired`. A zero latency goes straight from
        /// `Valid` to `Expired`.
        /// </summary>
        private static LicenceResultState GetLicenseResultState(License licence, uint latencyPeriodDays)
        {
            if (licence is null)
            {
                return LicenceResultState.NoLicense;
            }

            var today = DateTime.Today;
            DateTime expDate = licence.Expiration.Date;

            if (today > expDate)
            {
                if (today > expDate.AddDays(latencyPeriodDays))
                {
                    return LicenceResultState.Expired;
                }
                else
                {
                    return LicenceResultState.Latency;
                }
            }
            return LicenceResultState.Valid;
        }

        /// <summary>
        /// Raises `LicenseRequestAsked`, which throws if nobody subscribes. If the customer did not
        /// cancel, it converts the data and sends it on a background task.
        /// </summary>
        private async Task AskCustomerLicenceRequestData()
        {
            LicenseDataRequestedResponse ldr = RaiseLicenseDataAsked();
            if (!ldr.RequestCanceled)
            {
                LicenseRequestData licenseRequestData = null;
                licenseRequestData = GetKeyGenLicenceRequestData(ldr.RequestLicenseDatas);
                if (licenseRequestData != null)
                {
                    // Any exception from the send is caught here and only sets
                    // `HasConnectionTrouble`, so the caller never sees a network failure.
                    await Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            _keygenRestService.RequestLicense(licenseRequestData);
                            HasConnectionTrouble = false;
                        }
                        catch (Exception)
                        {
                            HasConnectionTrouble = true;
                        }
                    });

                    // On success the `LicenseRequestSend` subscriber is notified. On failure the
                    // serialized request is shown so the customer can send it by hand. Both
                    // handlers are required.
                    if (!HasConnectionTrouble)
                    {
                        RaiseRequestSend();
                    }
                    else
                    {
                        ShowRequestLicenseDataTokenToSend(licenseRequestData);
                    }
                    // Runs whether or not the send succeeded, so later loads treat the activation
                    // as pending and skip prompting again.
                    _settingDataRequestLicenceManager.SetIsWaitingActivation(true);
                    _settingDataRequestLicenceManager.SaveData(ldr.RequestLicenseDatas);
                }

            }
        }

        private void ShowRequestLicenseDataTokenToSend(LicenseRequestData licenseRequestData)
        {
            // Serializes the request into text for the `DisplayLicenseTokenToSend` handler to
            // display.
            string licTokenToSend = LicenseHelper.SerializeRequest(licenseRequestData);
            RaiseDisplayLicenseTokenToSend(licTokenToSend);
        }

        /// <summary>
        /// Open the local file and  search the  licence for the custumer
        /// </summary>
        /// <returns></returns>
        private async Task<License> ReadLocalAndGetFromWebIfIsNullOrExpired(DataLicenseTracking trackingData = null)
        {
            License license = await LoadLocalAsync();

            // Goes to the web from the expiration day itself, one day before
            // `GetLicenseResultState` reports `Latency`.
            if (license is null || DateTime.Today >= license.Expiration.Date)
            {
                License webLicence = await GetByWeb(trackingData);
                // An expired local licence is kept when the web returns nothing; it is replaced
                // only by a non-null web result.
                if (license is null || webLicence != null)
                {
                    license = webLicence;
                }
            }
            return license;
        }

        /// <summary>
        /// Reports the step before starting the read, then reads the file on a thread-pool task.
        /// </summary>
        private Task<License> LoadLocalAsync()
        {
            NotifyStep(MeldeBex.Core.Properties.Resources.ReadingLocalLicenceFile);
            return Task.Factory.StartNew(() => _licenseService.LoadLocal());
        }

        /// <summary>
        /// Query the key gen server and save to licence info the file if licence info is found
        /// </summary>
        /// <returns></returns>
        private async Task<License> GetByWeb(DataLicenseTracking trackingData = null)
        {
            License license = null;
            string licenseJson = null;

            // `IsBusy` stays true for the whole query and is cleared in the `finally` block, even
            // when an exception propagates.
            IsBusy = true;
            try
            {
                try
                {
                    // get by web api
                    string licenseReceivedByWeb = await Task.Run<string>(async () =>
                    {
                        NotifyStep(MeldeBex.Core.Properties.Resources.AttemptingGetWebLicence);
                        // With tracking data, the tracked variant of the request is used;
                        // otherwise only the client code is sent.
                        return trackingData == null
                            ? _keygenRestService.GetLicense(ClientCode)
                            : await GetLicenseWithTrackingData(trackingData);
                    });
                    licenseJson = licenseReceivedByWeb;
                }
                catch (InvalidOperationException)
                {
                    HasConnectionTrouble = true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                // A blank response means no licence for this client, and the method returns null
                // without touching the file or the waiting flag.
                if (!string.IsNullOrWhiteSpace(licenseJson))
                {
                    // save by file
                    await Task.Factory.StartNew(() =>
                    {
                        NotifyStep(MeldeBex.Core.Properties.Resources.SavingLocalLicence);

                        // The received licence is loaded, written to the licence file, and the
                        // pending-activation flag is cleared.
                        license = _licenseService.Load(licenseJson, true);
                        _licenseService.Save(license);
                        _settingDataRequestLicenceManager.SetIsWaitingActivation(false);
                    });

                }

                return license;
            }
            catch
            {
                throw;
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Pre-fills the args with the saved request data and the user key. It returns whatever
        /// response the args hold after the handlers ran, including any cancel flag they set.
        /// </summary>
        private LicenseDataRequestedResponse RaiseLicenseDataAsked()
        {
            CheckEventHandlerNotEmpty(LicenseRequestAsked, nameof(LicenseRequestAsked));
            DataRequestLicense d = GetNotEmptyDataRequestLicence();
            var lr = new LicenseRequestArgs(new LicenseDataRequestedResponse() { RequestLicenseDatas = d }, LicenceUserKey);
            LicenseRequestAsked?.Invoke(this, lr);
            return lr.LicenseRequestDataResponse;
        }

        /// <summary>
        /// Falls back to a new request that carries only the default seller name, so handlers never
        /// receive null.
        /// </summary>
        private DataRequestLicense GetNotEmptyDataRequestLicence()
        {
            DataRequestLicense d = _settingDataRequestLicenceManager.GetData();
            if (d == null)
            {
                d = new DataRequestLicense();
                d.SellerName = _defaultSellerName;
            }

            return d;
        }

        private void RaiseDisplayMessageRequested(string texte)
        {
            CheckEventHandlerNotEmpty(DisplayMessageRequested, nameof(DisplayMessageRequested));
            DisplayMessageRequested?.Invoke(this, new StringEventArgs(texte));
        }

        /// <summary>
        /// Blank messages are ignored, and without a subscriber nothing happens.
        /// </summary>
        private void NotifyStep(string message)
        {
            if (string.IsNullOrWhiteSpace(message))
            {
                return;
            }
            NotifycationOccurs?.Invoke(this, new StringEventArgs(message));
        }

        private void CleanNotifycations()
        {
            CleanNotificationRequested?.Invoke(this, EventArgs.Empty);
        }

        private void RaiseEnteringLicenceResponse()
        {
            CheckEventHandlerNotEmpty(EnterLicenceResponseRequested, nameof(EnterLicenceResponseRequested));

            LicenseServiceEventArgs lr = new LicenseServiceEventArgs(_licenseService);
            EnterLicenceResponseRequested(this, lr);
        }

        private void RaiseRequestSend()
        {
            CheckEventHandlerNotEmpty(LicenseRequestSend, nameof(LicenseRequestSend));
            LicenseRequestSend(this, EventArgs.Empty);
        }

        private void RaiseLicenseInfosDisplayRequested(ILicenseInfos licenseInfos)
        {
            CheckEventHandlerNotEmpty(LicenseInfosDisplayRequested, nameof(LicenseInfosDisplayRequested));
            LicenseInfosDisplayRequested(this, new LicenseInfoEventArgs(licenseInfos));
        }

        private void RaiseDisplayLicenseTokenToSend(string token)
        {
            CheckEventHandlerNotEmpty(DisplayLicenseTokenToSend, nameof(DisplayLicenseTokenToSend));
            DisplayLicenseTokenToSend(this, new LicenseManualTokenToSendEventArgs(token, "support@licensing.example"));
        }

        /// <summary>
        /// Throws an `ApplicationException` built from a resource format that receives the event
        /// name and this class's name. The caller can then invoke the handler directly.
        /// </summary>
        private void CheckEventHandlerNotEmpty<T>(T handler, string name)
        {
            if (handler == null)
            {
                throw new ApplicationException(string.Format(MeldeBex.Core.Properties.Resources.EventNotRegisterErrorMessageFormat, name, GetType().Name));
            }
        }

        /// <summary>
        ///   Crée la requête de licence en fonction des informations concernant les données clients renseignées par l'utilisateur, du nom du produit et de la clé de l'utilisateur
        /// </summary>
        /// <param name="dataRequestLicense"></param>
        /// <returns></returns>
        private LicenseRequestData GetKeyGenLicenceRequestData(DataRequestLicense dataRequestLicense)
        {
            // Combines the customer data with the product name and the licence service user name.
            return _licenceDataConverter.Convert(dataRequestLicense, ProductName, LicenceUserKey);
        }

        /// <summary>
        /// Builds the tracking data for this client code, lets the shared helper complete it, and
        /// then queries the server with it.
        /// </summary>
        private async Task<string> GetLicenseWithTrackingData(DataLicenseTracking trackingData)
        {
            LicenseTrackingData keygenTrackingData = trackingData.GetLicenseTrackingData(ClientCode);
            await TrackingLicenseHelper.Instance.AutoFill(keygenTrackingData);
            return _keygenRestService.GetLicenseWithTracking(keygenTrackingData);
        }

        #endregion Private Methods
        #region IDisposable Support
        
        /// <summary>
        /// The `disposedValue` guard turns repeated calls into no-ops. Only managed references are
        /// released, by setting them to null.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // supprimer l'état managé (objets managés).
                    _licenseService = null;
                    _keygenRestService = null;
                    _license = null;
                    _licenseFeatureNameUpper?.Clear();
                    _licenseFeatureNameUpper = null;
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Skips finalization because disposal has already been done.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
