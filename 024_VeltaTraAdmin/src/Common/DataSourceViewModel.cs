/*
 * Wraps a ConfigSage for WPF binding. Each setting is a property that writes into the wrapped
 * object and raises PropertyChanged only when the value differs. Validation errors are exposed
 * through INotifyDataErrorInfo: DataValidation fills a per-property error dictionary and raises
 * ErrorsChanged for each checked field. Changing SchemaName or UseOM asks the parent
 * ConnStringViewModel, when there is one, to refresh the Sage versions on offer. The parent's
 * DefaultUserNotRequiredVersion list decides whether the default accounting user is mandatory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using SageFramework.Common.OM.Classes;
using VeltaTra.Admin.Helpers;
using VeltaTra.Admin.ViewModel;
using VeltaTra.Core.Configuration;
using VeltaTra.Model.DataContract;
using AuthenticationType = Veldevo.SageFramework.DataModel.AuthenticationType;

namespace VeltaTra.Admin.Common
{
    /// <summary>
    /// One environment (ConfigSage) in the list and in the edit form. Edits go straight into Data;
    /// the copy taken at construction is what GetOldData returns and what CancelEdit puts back.
    /// </summary>
    public class DataSourceViewModel : ObservableObject, INotifyDataErrorInfo
    {
        /// <summary>
        /// May be null, and every use goes through ?. so an item without a parent skips the version
        /// refresh. It also treats the default user as required whenever UseOM is set.
        /// </summary>
        private readonly ConnStringViewModel _parent;
        private ConfigSage _data;
        private ConfigSage _oldData;
        private bool _isChecked;
        private bool _isInDirtyData;
        private bool _clickEnabled = true;
        private readonly Dictionary<string, List<string>> _errorsByPropertyName = new Dictionary<string, List<string>>();

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        public DataSourceViewModel(ConfigSage data, ConnStringViewModel parent, bool isInDirtyData = false)
        {
            _data = data ?? throw new ArgumentNullException(nameof(data));
            _parent = parent;
            // Taken from the argument before any edit, so GetOldData and CancelEdit see the values
            // as passed in.
            _oldData = data.Map();
            _isInDirtyData = isInDirtyData;
        }

        public ConfigSage Data
        {
            get => _data;
            set
            {
                _data = value;
                // An empty name tells WPF that every property changed, so all the wrapper fields
                // re-read the new object. _oldData and the errors are left as they were.
                OnPropertyChanged(string.Empty);
            }
        }

        /// <summary>
        /// The environment as it was stored when this item was built.
        /// </summary>
        public ConfigSage GetOldData() => _oldData;

        /// <summary>
        /// Drops the unsaved edits: Data gets back the stored values.
        /// </summary>
        public void CancelEdit()
        {
            _data = _oldData.Map();
            ClearErrors();
            OnPropertyChanged(string.Empty);
        }

        #region ConfigSage fields

        /// <summary>
        /// Each field property passes the current value, the new value and a setter into _data to
        /// Set. The caller name fills propertyName, so the notification carries, for example,
        /// "Title".
        /// </summary>
        public string Title { get => _data.Title; set => Set(_data.Title, value, v => _data.Title = v); }
        public string DbServerName { get => _data.DbServerName; set => Set(_data.DbServerName, value, v => _data.DbServerName = v); }
        public string DbName { get => _data.DbName; set => Set(_data.DbName, value, v => _data.DbName = v); }
        public AuthenticationType AuthenticationType { get => _data.AuthenticationType; set => Set(_data.AuthenticationType, value, v => _data.AuthenticationType = v); }
        public string UserName { get => _data.UserName; set => Set(_data.UserName, value, v => _data.UserName = v); }
        public string Password { get => _data.Password; set => Set(_data.Password, value, v => _data.Password = v); }
        public bool IsActive { get => _data.IsActive; set => Set(_data.IsActive, value, v => _data.IsActive = v); }
        public VersionSage SageVersion { get => _data.SageVersion; set => Set(_data.SageVersion, value, v => _data.SageVersion = v); }
        public string Token { get => _data.Token; set => Set(_data.Token, value, v => _data.Token = v); }
        public string Folder { get => _data.Folder; set => Set(_data.Folder, value, v => _data.Folder = v); }
        public string MaestriaDefaultUser { get => _data.MaestriaDefaultUser; set => Set(_data.MaestriaDefaultUser, value, v => _data.MaestriaDefaultUser = v); }
        public string MaestriaPassword { get => _data.MaestriaPassword; set => Set(_data.MaestriaPassword, value, v => _data.MaestriaPassword = v); }
        public string GescomDefaultUser { get => _data.GescomDefaultUser; set => Set(_data.GescomDefaultUser, value, v => _data.GescomDefaultUser = v); }
        public string GescomPassword { get => _data.GescomPassword; set => Set(_data.GescomPassword, value, v => _data.GescomPassword = v); }
        public string CompanyName { get => _data.CompanyName; set => Set(_data.CompanyName, value, v => _data.CompanyName = v); }

        public string SchemaName
        {
            get => _data.SchemaName;
            set
            {
                // Set returns true only on a real change. IsSpc derives from SchemaName, so its
                // notification is raised by hand. For example, "dbo" or blank gives false and
                // "spc" gives true, and so does "DBO" because the comparison is case-sensitive.
                if (Set(_data.SchemaName, value, v => _data.SchemaName = v))
                {
                    OnPropertyChanged(nameof(IsSpc));
                    _parent?.UpdateListSageVersion(UseOM, IsSpc);
                }
            }
        }

        public bool UseOM
        {
            get => _data.UseOM;
            set
            {
                // The versions offered depend on the business-object mode.
                if (Set(_data.UseOM, value, v => _data.UseOM = v))
                    _parent?.UpdateListSageVersion(UseOM, IsSpc);
            }
        }

        /// <summary>
        /// A schema other than blank or "dbo" is a dedicated SPC database (same rule as the
        /// service's ActorsFactory).
        /// </summary>
        public bool IsSpc => !string.IsNullOrWhiteSpace(SchemaName) && SchemaName != "dbo";

        #endregion

        public bool IsChecked
        {
            get => _isChecked;
            set => SetProperty(ref _isChecked, value);
        }

        /// <summary>
        /// Saved with a change the running service has not taken yet.
        /// </summary>
        public bool IsInDirtyData
        {
            get => _isInDirtyData;
            set => SetProperty(ref _isInDirtyData, value);
        }

        public bool ClickEnabled
        {
            get => _clickEnabled;
            set => SetProperty(ref _clickEnabled, value);
        }

        /// <summary>
        /// What the OM connection test needs, as the service builds it.
        /// </summary>
        internal OMConnectionParameters GetOMConnectionParameters()
        {
            // Built from the current Data, unsaved edits included. The Maestria default user and
            // password serve as the login.
            return new OMConnectionParameters
            {
                SchemaName = SchemaName,
                CompanyServer = DbServerName,
                CompanyDatabaseName = DbName,
                UserName = MaestriaDefaultUser,
                Password = MaestriaPassword,
                IsSPC = IsSpc,
                CompanyName = CompanyName,
            };
        }

        #region Validation

        public bool HasErrors => _errorsByPropertyName.Any();

        public IEnumerable GetErrors(string propertyName)
        {
            // A null or empty name asks for object-level errors, so every message of every field
            // is returned, flattened. A field without errors gets null.
            if (string.IsNullOrEmpty(propertyName))
                return _errorsByPropertyName.Values.SelectMany(e => e).ToList();

            return _errorsByPropertyName.TryGetValue(propertyName, out var errors) ? errors : null;
        }

        /// <summary>
        /// Checks the fields the service needs to open the environment.
        /// </summary>
        public void DataValidation()
        {
            // Cleared first so that a field fixed since the last run loses its old message.
            // ClearErrors notifies each of those fields.
            ClearErrors();

            Check(nameof(Title), string.IsNullOrWhiteSpace(Title), "Veuillez saisir un titre!");
            Check(nameof(DbServerName), string.IsNullOrWhiteSpace(DbServerName), "Veuillez saisir un serveur!");
            Check(nameof(DbName), string.IsNullOrWhiteSpace(DbName), "Veuillez saisir une base de données!");
            // Windows authentication needs no SQL login: Windows with a blank UserName passes,
            // while any other type with a blank UserName fails.
            Check(nameof(UserName), AuthenticationType != AuthenticationType.Windows && string.IsNullOrWhiteSpace(UserName), "Veuillez saisir un utilisateur SQL!");

            // The business objects log in with the default accounting user, except for the
            // versions the configuration service lists as not needing one.
            bool defaultUserRequired = UseOM && !(_parent?.DefaultUserNotRequiredVersion?.Contains(SageVersion) ?? false);
            // With UseOM false, the default user is never required. With UseOM true and no parent,
            // the expression gives null ?? false, which is negated to true, so it is required.
            // With a parent whose list contains SageVersion, it is not.
            Check(nameof(MaestriaDefaultUser), defaultUserRequired && string.IsNullOrWhiteSpace(MaestriaDefaultUser), "Veuillez saisir l'utilisateur comptabilité par défaut!");
        }

        private void Check(string propertyName, bool hasError, string message)
        {
            if (hasError)
                _errorsByPropertyName[propertyName] = new List<string> { message };

            // Raised for every checked field, failing or not, so bindings re-query GetErrors and
            // drop a stale mark.
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        }

        private void ClearErrors()
        {
            // Keys are copied before Clear, since the live Keys view would be empty afterwards.
            // The events fire after clearing, so handlers reading GetErrors see no errors.
            var propertyNames = _errorsByPropertyName.Keys.ToList();
            _errorsByPropertyName.Clear();
            propertyNames.ForEach(p => ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(p)));
        }

        #endregion

        private bool Set<T>(T oldValue, T newValue, Action<T> setter, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Equal values, by EqualityComparer<T>.Default, leave _data untouched and raise
            // nothing. The false result lets SchemaName and UseOM skip their parent refresh.
            if (EqualityComparer<T>.Default.Equals(oldValue, newValue))
                return false;

            setter(newValue);
            OnPropertyChanged(propertyName);
            return true;
        }
    }
}
