/*
 * Backs a licence request form. It wraps a DataRequestLicense supplied by the caller, and the text
 * properties write the user's input straight into it, while the chosen options are kept in a
 * separate collection. Validation runs only when SendCommand fires: CheckProperties evaluates one
 * rule per field through Check, which rebuilds that field's error set in _errorsByPropertyName and
 * raises ErrorsChanged so WPF bindings can show the messages through INotifyDataErrorInfo. On
 * send, the selected options are copied back to the data object, and DataValidated turns true only
 * when no errors remain, after which the window is closed. After the dialog closes, DataValidated
 * therefore tells a successful send from a cancel.
 */
using CommunityToolkit.Mvvm.Input;
using MeldeBex.Core.Classes;
using MeldeBex.Core.Interfaces;
using MeldeBex.Core.Wrappers;
using MeldeBex.WPF.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace MeldeBex.WPF.ViewModel
{
    /// <summary>
    /// Implements INotifyDataErrorInfo itself: HasErrors, GetErrors and ErrorsChanged are all
    /// driven by _errorsByPropertyName.
    /// </summary>
    public class LicenseRequestDataViewModel : DefaultViewModel, INotifyDataErrorInfo
    {
        #region Properties
        /// <summary>
        /// Choices for the option picker. The constructor inserts an empty entry at index 0 so the
        /// picker can show no selection.
        /// </summary>
        private List<string> _selectableOptionsList;
        private string _selectedOption;
        /// <summary>
        /// Working copy of the chosen options. It is written back to
        /// _dataRequestLicense.SelectedOptions only in SendDataForm.
        /// </summary>
        private ObservableCollection<string> _selectedOptions;
        /// <summary>
        /// Never null once the public constructor has run. The text property setters write into it
        /// without a null check.
        /// </summary>
        private DataRequestLicense _dataRequestLicense;
        /// <summary>
        /// Set only in SendDataForm and never reset, so once true it stays true for this instance.
        /// </summary>
        private bool _dataValidated;
        private string _licenceIdentifier;
        private List<ILicenseTypeWrapper> _typeLicenseList;
        private ILicenseTypeWrapper _selectedLicenseTypeVM;
        /// <summary>
        /// Maps a property name to its current messages. A key exists only while that property has
        /// at least one message, because Check removes the key before running the rule and AddError
        /// re-adds it only for a non-blank message.
        /// </summary>
        private Dictionary<string, HashSet<string>> _errorsByPropertyName;
        private bool _canDefineSeller;

        /// <summary>
        /// Raised by Check for every property it checks, whether or not that property's messages
        /// changed.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>
        /// Données des entrées.
        /// </summary>
        public DataRequestLicense DataRequestLicense
        {
            get => _dataRequestLicense;
        }

        /// <summary>
        /// Liste d'options sélectionnables.
        /// </summary>
        public IEnumerable<string> OptionsList { get; set; }

        /// <summary>
        /// Type de license sélectionnables.
        /// </summary>
        public IEnumerable<ILicenseTypeWrapper> LicenseTypeWrapperCollection { get; set; }

        /// <summary>
        /// Override le mode de validation en ligne.
        /// </summary>
        public bool IsODBCConnectable { get; private set; }

        /// <summary>
        /// Permet de choisir l'identité du vendeur.
        /// </summary>
        public bool CanDefineSellerName
        {
            get => _canDefineSeller;
            set
            {
                // Compares through the property, then raises both CanDefineSellerName and its
                // negation CannotDefineSellerName, which has no field of its own.
                if (CanDefineSellerName == value)
                    return;

                _canDefineSeller = value;
                RaisePropertyChanged(nameof(CanDefineSellerName));
                RaisePropertyChanged(nameof(CannotDefineSellerName));
            }
        }

        /// <summary>
        /// Ne permet pas de choisir l'identité du vendeur.
        /// </summary>
        public bool CannotDefineSellerName => !CanDefineSellerName;

        /// <summary>
        /// Re-raised by the SelectedOption setter, so a binding such as an add button's enabled
        /// state updates as the selection changes.
        /// </summary>
        public bool CanAddSelectedOption => !string.IsNullOrWhiteSpace(SelectedOption);

        /// <summary>
        /// True when any property has a message. This relies on ClearErrors removing keys rather
        /// than leaving empty sets.
        /// </summary>
        public bool HasErrors => _errorsByPropertyName.Any();

        public bool DataValidated => _dataValidated;

        /// <summary>
        /// Commande de validation
        /// </summary>
        public RelayCommand<Window> SendCommand { get; set; }

        /// <summary>
        /// Commande d'annulation
        /// </summary>
        public RelayCommand<Window> CancelCommand { get; set; }

        /// <summary>
        /// Commande ajout d'option
        /// </summary>
        public RelayCommand AddOption { get; set; }

        /// <summary>
        /// Commmande suppresion d'option
        /// </summary>
        public RelayCommand<string> DeleteOption { get; set; }

        /// <summary>
        /// Nom de domaine Windows de l'utilisateur.
        /// </summary>
        public string DomainUserName { get; private set; }
        
        /// <summary>
        /// Nom du client
        /// </summary>
        public string ClientName
        {
            // The getter maps a null value to empty text, and the setter compares against that
            // getter. Setting empty text on a field whose data value is null is therefore skipped,
            // and the data value stays null. The other user fields behave the same way.
            get { return _dataRequestLicense?.AccountName ?? string.Empty; }
            set
            {
                if (ClientName == value)
                    return;

                _dataRequestLicense.AccountName = value;
                RaisePropertyChanged(nameof(ClientName));
            }
        }

        /// <summary>
        /// Nom de famille de l'utilisateur
        /// </summary>
        public string UserLastName
        {
            get { return _dataRequestLicense?.LastName ?? string.Empty; }
            set
            {
                if (UserLastName == value)
                    return;

                _dataRequestLicense.LastName = value;
                RaisePropertyChanged(nameof(UserLastName));
            }
        }

        /// <summary>
        /// Prénom de l'utilisateur
        /// </summary>
        public string UserFirstName
        {
            get { return _dataRequestLicense?.FirstName ?? string.Empty; }
            set
            {
                if (UserFirstName == value)
                    return;

                _dataRequestLicense.FirstName = value;
                RaisePropertyChanged(nameof(UserFirstName));
            }
        }

        /// <summary>
        /// Adresse email de l'utilisateur
        /// </summary>
        public string Email
        {
            get { return _dataRequestLicense?.Email ?? string.Empty; }
            set
            {
                if (Email == value)
                    return;

                _dataRequestLicense.Email = value;
                RaisePropertyChanged(nameof(Email));
            }
        }

        /// <summary>
        /// Commentaire de la demande
        /// </summary>
        public string Notes
        {
            get { return _dataRequestLicense?.Notes ?? string.Empty; }
            set
            {
                if (Notes == value)
                    return;

                _dataRequestLicense.Notes = value;
                RaisePropertyChanged(nameof(Notes));
            }
        }

        /// <summary>
        /// Nom du vendeur
        /// </summary>
        public string SellerName
        {
            get { return _dataRequestLicense?.SellerName ?? string.Empty; }
            set
            {
                if (SellerName == value)
                    return;

                _dataRequestLicense.SellerName = value;
                RaisePropertyChanged(nameof(SellerName));
            }
        }

        /// <summary>
        /// Liste des types de licence
        /// </summary>
        public List<ILicenseTypeWrapper> LicenseTypeList
        {
            get { return _typeLicenseList; }
            set
            {
                if (_typeLicenseList == value)
                    return;

                _typeLicenseList = value;
                RaisePropertyChanged(nameof(LicenseTypeList));
            }
        }

        /// <summary>
        /// Type de licence sélectionnée
        /// </summary>
        public ILicenseTypeWrapper SelectedLicenseTypeViewModel
        {
            get { return _selectedLicenseTypeVM; }
            set
            {
                if (_selectedLicenseTypeVM == value)
                    return;

                // Setting null clears the selection but leaves _dataRequestLicense.Type at its
                // last value; the validation rule for this property then reports a missing type.
                _selectedLicenseTypeVM = value;
                if (_selectedLicenseTypeVM != null)
                    _dataRequestLicense.Type = _selectedLicenseTypeVM.Value;
                RaisePropertyChanged(nameof(SelectedLicenseTypeViewModel));
            }
        }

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
        /// Options sélectionnables
        /// </summary>
        public List<string> SelectableOptions
        {
            get { return _selectableOptionsList; }
            set
            {
                if (_selectableOptionsList == value)
                    return;

                _selectableOptionsList = value;
                RaisePropertyChanged(nameof(SelectableOptions));
            }
        }

        /// <summary>
        /// Option sélectionnée
        /// </summary>
        public string SelectedOption
        {
            get { return _selectedOption; }
            set
            {
                if (_selectedOption == value)
                    return;

                _selectedOption = value;
                RaisePropertyChanged(nameof(SelectedOption));
                RaisePropertyChanged(nameof(CanAddSelectedOption));
            }
        }

        /// <summary>
        /// Liste des options sélectionnés.
        /// </summary>
        public ObservableCollection<string> SelectedOptions
        {
            get { return _selectedOptions; }
            set
            {
                if (_selectedOptions == value)
                    return;

                _selectedOptions = value;
                RaisePropertyChanged(nameof(SelectedOptions));
            }
        }

        #endregion

        /// <summary>
        /// Private; used only as the chained base of the public constructor. It creates the
        /// commands and an empty error map, so every instance starts with no errors.
        /// </summary>
        private LicenseRequestDataViewModel()
        {
            SendCommand = new RelayCommand<Window>(SendDataForm);
            CancelCommand = new RelayCommand<Window>(CancelDialog);
            AddOption = new RelayCommand(AddSelectedOption);
            DeleteOption = new RelayCommand<string>(RemoveOption);

            _errorsByPropertyName = new Dictionary<string, HashSet<string>>();
        }
        /// <summary>
        /// licenceUserKey must be non-blank, and licenseTypeWrapperCollection and data must be
        /// non-null, otherwise an ArgumentNullException is thrown. optionsList may be null, which
        /// leaves only the empty entry.
        /// </summary>
        public LicenseRequestDataViewModel(DataRequestLicense data,
                                                string licenceUserKey, 
                                                IEnumerable<string> optionsList, 
                                                IEnumerable<ILicenseTypeWrapper> licenseTypeWrapperCollection, 
                                                bool isWindowsApps,
                                                bool isODBCConnectable,
                                                bool canDefineSellerName,
                                                string defaultSellerName) : this()
        {
            if (string.IsNullOrWhiteSpace(licenceUserKey))
                throw new ArgumentNullException(nameof(licenceUserKey));

            if (licenseTypeWrapperCollection == null)
                throw new ArgumentNullException(nameof(licenseTypeWrapperCollection));

            // Stored before any property is set, because SellerName and
            // SelectedLicenseTypeViewModel write into it below.
            _dataRequestLicense = data ?? throw new ArgumentNullException(nameof(data));

            // True picks the settings label meant for Windows service applications; false picks
            // the label for other applications.
            if (isWindowsApps)
                LicenceIdentifier = Settings.Default.lblTextForWindowsServicesApp;
            else
                LicenceIdentifier = Settings.Default.lblTextForWindowsOthersApp;

            DomainUserName = licenceUserKey;
            SelectableOptions = new List<string>();
            // Blank and whitespace-only options are dropped. For example, {"A", " ", null, "B"}
            // becomes [A, B], and after the insert below it becomes ["", A, B].
            if (optionsList != null)
                SelectableOptions = optionsList.
                                        Where(o => !string.IsNullOrWhiteSpace(o)).
                                        ToList();

            SelectableOptions.Insert(0, string.Empty);

            // Copied into a new list, so later changes to the caller's collection do not change
            // the choices shown.
            LicenseTypeList = new List<ILicenseTypeWrapper>(licenseTypeWrapperCollection);
            // Preselects the wrapper whose Value equals the data's current type. If none matches,
            // the selection stays null and the send check reports a missing type.
            SelectedLicenseTypeViewModel = LicenseTypeList.FirstOrDefault(x => x.Value == data.Type);
            IsODBCConnectable = isODBCConnectable;
            CanDefineSellerName = canDefineSellerName;

            // The default seller name only fills a blank seller; a name already present in the
            // data is kept.
            if (string.IsNullOrWhiteSpace(SellerName))
                SellerName = defaultSellerName;

            // Copies the data's options into a new collection, so adding or removing options in
            // the form leaves the data untouched until SendDataForm. The data's SelectedOptions
            // must be non-null, or the collection constructor throws.
            SelectedOptions = new ObservableCollection<string>(_dataRequestLicense.SelectedOptions);
        }

        /// <summary>
        /// Permet de controller les propriétés.
        /// </summary>
        private void CheckProperties()
        {
            // Each rule returns an empty string for valid input. All six fields are checked
            // together, so every field's messages are rebuilt on each send.
            Check(nameof(ClientName), () =>
            {
                return string.IsNullOrWhiteSpace(ClientName) ? "Veuillez saisir un nom de compte client!" : string.Empty;
            });

            Check(nameof(UserFirstName), () =>
            {
                return string.IsNullOrWhiteSpace(UserFirstName) ? "Veuillez saisir un prénom d'utilisateur!" : string.Empty;
            });

            Check(nameof(UserLastName), () =>
            {
                return string.IsNullOrWhiteSpace(UserLastName) ? "Veuillez saisir un nom d'utilisateur!" : string.Empty;
            });

            // A blank email and a malformed one get different messages. The pattern needs word
            // characters, dots or hyphens before a single @, then one or more labels each followed
            // by a dot, and a final part of 2 to 24 letters, digits or hyphens. An address with no
            // dot after the @ fails.
            Check(nameof(Email), () =>
            {
                if (string.IsNullOrWhiteSpace(Email))
                    return "Veuillez saisir un email!";
                else if(System.Text.RegularExpressions.Regex.IsMatch(Email, @"^[\w\.-]+@(?:[\w-]+\.)+[a-zA-Z0-9-]{2,24}$") == false)
                    return "L'adresse mail est incorrecte!";

                return string.Empty;
            });

            Check(nameof(SelectedLicenseTypeViewModel), () =>
            {
                return SelectedLicenseTypeViewModel == null ? "Veuillez sélectionner un type de licence!" : string.Empty;
            });

            // Checked even when CanDefineSellerName is false; in that case the default seller
            // filled in by the constructor is what keeps the field valid.
            Check(nameof(SellerName), () =>
            {
                return string.IsNullOrWhiteSpace(SellerName) ? "Veuillez saisir un nom de vendeur!" : string.Empty;
            });
        }

        /// <summary>
        /// Permet de valider une propriété
        /// </summary>
        /// <param name="propertyName">Nom de la propriété à controller</param>
        /// <param name="checkRule">Fonction donnant la règle de validation.</param>
        /// <exception cref="ArgumentNullException">
        /// <para>Renvoyé si <paramref name="checkRule"/> est nul (null).</para>
        /// <para>Renvoyé si <paramref name="propertyName"/> est null ou vide.</para>
        /// </exception>
        private void Check(string propertyName, Func<string> checkRule)
        {
            // The order of steps matters: old messages are cleared, the rule runs, a non-blank
            // result is stored, and then ErrorsChanged is raised. Clearing first is what removes
            // the message from a field that has become valid.
            if (checkRule == null)
                throw new ArgumentNullException(nameof(checkRule));

            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentNullException(nameof(propertyName));

            ClearErrors(propertyName);

            string invalidAccountMessage = checkRule();
            if (!string.IsNullOrWhiteSpace(invalidAccountMessage))
                AddError(propertyName, invalidAccountMessage);

            RaiseErrorChanged(propertyName);
        }

        /// <summary>
        /// Permet d'ajouter un objet aux options sélectionnées.
        /// </summary>
        private void AddSelectedOption()
        {
            // Blank and duplicate choices are ignored. After an add, the picker is reset to the
            // empty entry, so pressing add again does nothing until another option is chosen.
            if (string.IsNullOrWhiteSpace(SelectedOption) || SelectedOptions.Contains(SelectedOption))
                return;

            SelectedOptions.Add(SelectedOption);
            SelectedOption = string.Empty;
            // The collection already notifies on Add; this extra event also refreshes bindings to
            // the property itself.
            RaisePropertyChanged(nameof(SelectedOptions));
        }

        /// <summary>
        /// Permet de supprimer un objet à la liste des options sélectionnées.
        /// </summary>
        /// <param name="objet"></param>
        private void RemoveOption(string objet)
        {
            if (string.IsNullOrWhiteSpace(objet))
                return;

            // Removing an item that is not in the list does nothing.
            SelectedOptions.Remove(objet);
        }

        private void RaiseErrorChanged(string propertyName)
        {
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Permet de récupérer les avertissements de la propriété.
        /// </summary>
        /// <param name="propertyName">Nom de la propriété.</param>
        /// <returns>Liste d'avertissements ou <c>null</c></returns>
        public IEnumerable GetErrors(string propertyName)
        {
            // Hands out the live set stored in the map, not a copy. A blank name or a property
            // without messages returns null.
            return GetHashetErrorOfPropertyName(propertyName);
        }

        /// <summary>
        /// Permet de récupérer les avertissements de la propriété sous forme de chaine de caractères.
        /// </summary>
        /// <param name="propertyName">Nom de la propriété.</param>
        /// <returns>Avertissements contenus dans une chaine de caractères ou <c>null</c></returns>
        private string GetErrorTexte(string propertyName)
        {
            HashSet<string> errorMessage = GetHashetErrorOfPropertyName(propertyName);

            if (errorMessage != null && errorMessage.Any())
                return string.Join(Environment.NewLine, errorMessage);

            return null;
        }

        /// <summary>
        /// Permet d'obtenir les avertissements en cours de la propriété portant le nom donné.
        /// </summary>
        /// <param name="propertyName">Nom de la propriété.</param>
        /// <returns>Collection d'avertissements en cours.</returns>
        private HashSet<string> GetHashetErrorOfPropertyName(string propertyName)
        {
            // TryGetValue leaves errors null when the key is missing.
            HashSet<string> errors = null;

            if (!string.IsNullOrWhiteSpace(propertyName))
                _errorsByPropertyName.TryGetValue(propertyName, out errors);

            return errors;
        }

        /// <summary>
        /// Creates the set on a property's first message. HashSet ignores a message that is already
        /// present, so repeated checks never duplicate it.
        /// </summary>
        private void AddError(string propertyName, string error)
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentNullException(nameof(propertyName));

            HashSet<string> errorSet = GetHashetErrorOfPropertyName(propertyName);

            if (errorSet == null)
            {
                errorSet = new HashSet<string>();
                _errorsByPropertyName.Add(propertyName, errorSet);
            }

            errorSet.Add(error);
        }
        /// <summary>
        /// The default argument clears every property, and a name that is not in the map is
        /// ignored. Sets are emptied before removal, which also empties any set a binding obtained
        /// earlier from GetErrors.
        /// </summary>
        private void ClearErrors(string propertyName = "")
        {
            if (propertyName == string.Empty)
            {
                foreach (var item in _errorsByPropertyName)
                {
                    item.Value?.Clear();
                }
                _errorsByPropertyName.Clear();
            }
            else if (_errorsByPropertyName.ContainsKey(propertyName))
            {
                _errorsByPropertyName[propertyName]?.Clear();
                _errorsByPropertyName.Remove(propertyName);
            }
        }

        /// <summary>
        /// Permet de valider la saisie des champs.
        /// </summary>
        private void SendDataForm(Window window)
        {
            // All fields are validated before the options are copied, so messages appear even when
            // the form is not sent.
            CheckProperties();

            // The selection, even when empty, replaces the options already in the data.
            if(SelectedOptions != null)
                _dataRequestLicense.SelectedOptions = new List<string>(SelectedOptions);

            // When errors remain, the window stays open with the messages shown and DataValidated
            // unchanged.
            if (HasErrors == false)
            {
                _dataValidated = true;
                 CancelDialog(window);
            }
        }

        /// <summary>
        /// Permet d'annuler la saisie des champs.
        /// </summary>
        private void CancelDialog(Window window)
        {
            // Closing without setting _dataValidated is what marks a cancel. A null window is
            // ignored.
            window?.Close();
        }
    }    
}
