/*
 * Keeps license request settings in an XML file under the common application data folder and
 * exposes them through a singleton. InitializeInstance must run once, with a non-blank application
 * name, before Instance is read. The constructor loads the file immediately. Property setters
 * change only memory until SaveDefaultSettings writes the file. Saving reloads the file right
 * after writing, so the in-memory object is replaced by what was serialized.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Xml.Serialization;
using MeldeBex.Core.Helpers;

namespace MeldeBex.Core.Classes.Parameters
{
    public class SettingsLicenceManager
    {
        #region singleton
        private static SettingsLicenceManager instance = null;

        public DataRequestLicense LicenceData 
        { 
            get { return _defaultSettings.LicenceData; } 
            set
            {
                // The assignment is skipped when the == operator for DataRequestLicense reports
                // the same value. Nothing is written to disk here.
                if (_defaultSettings.LicenceData == value)
                    return;

                _defaultSettings.LicenceData = value;
            }
        }
        public bool WaitingLicenseActivation
        {
            get { return _defaultSettings.WaitingLicenseActivation; }
            set 
            {
                if (_defaultSettings.WaitingLicenseActivation == value)
                    return;
                _defaultSettings.WaitingLicenseActivation = value; 
            }
        }

        /// <summary>
        /// Null-safe read of the activation flag. It returns null instead of throwing when no
        /// settings object exists.
        /// </summary>
        public bool? _waitingLicenseActivation
        {
            get
            {
                return _defaultSettings?.WaitingLicenseActivation;
            }
        }

        DefaultSettings _defaultSettings;
        string _applicationName;

        /// <summary>
        /// On a default Windows install, an application named "Foo" gives the path
        /// C:\ProgramData\ZALVOTRA-Group\Foo\LicenseRequestData.xml.
        /// </summary>
        internal const string CompanyLicenseFolderName = "ZALVOTRA-Group";
        private const string SETTINGS_FILE_NAME = "LicenseRequestData.xml";

        /// <summary>
        /// Le dossier racine pour les parametres d'application
        /// </summary>
        private string RootFolderAppData => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), CompanyLicenseFolderName);

        /// <summary>
        /// Le chemin de fichier de parametres
        /// </summary>
        private string SettingFilePath   => Path.Combine(RootFolderAppData, _applicationName, SETTINGS_FILE_NAME);

        /// <summary>
        /// The name must be stored before loading, because SettingFilePath builds the file path
        /// from it.
        /// </summary>
        private SettingsLicenceManager(string applicationName)
        {
            _applicationName = applicationName;
            GetDefaultSettings();
        }

        public static SettingsLicenceManager Instance
        {
            get
            {
                // Instance never creates the manager. Reading it before InitializeInstance throws
                // ApplicationException.
                if (instance == null)
                {
                    throw new ApplicationException("Le manager SettingsLicenceManager n'a pas été initialisé avant l'appel de 'Instance'!");
                }
                return instance;
            }
        }
        #endregion

        #region .: Public Member :.

        /// <summary>
        /// Initialisation du singleton
        /// </summary>
        /// <param name="applicationName"></param>
        /// <exception cref="ApplicationException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        public static void InitializeInstance(string applicationName)
        {
            // A second initialization throws even with the same name. This check runs outside the
            // lock. The inner null check prevents two concurrent first calls from both creating an
            // instance.
            if (instance != null)
            {
                throw new ApplicationException("Il existe déjà une instance de SettingsLicenceManager. Le service doit être libéré [appel de Instance] avant d'être réinitialisé!");
            }

            // The name is rejected when blank because it becomes a folder segment of the settings
            // path.
            if (string.IsNullOrWhiteSpace(applicationName))
                throw new ArgumentNullException(nameof(applicationName));

            lock (LOCKER)
            {
                if (instance == null)
                {
                    instance = new SettingsLicenceManager(applicationName);
                }
            }
        }

        /// <summary>
        /// Recupération des données de fichier de parametres
        /// </summary>
        /// <exception cref="Exception"></exception>
        /// <exception cref="IndexOutOfRangeException"></exception>
        public void GetDefaultSettings()
        {
            try
            {
                // With no file, the current settings are kept, or fresh defaults are created on
                // first load. A file that deserializes to null also falls back to defaults.
                if (File.Exists(SettingFilePath))
                    _defaultSettings = XmlSerializeHelper.DeserializeXml<DefaultSettings>(SettingFilePath);
            
                if (_defaultSettings == null)
                    _defaultSettings = new DefaultSettings();
            }
            catch (Exception ex)
            {
                // Any read or deserialization failure propagates to the caller, and no defaults
                // are substituted.
                throw ex;
            }

        }

        /// <summary>
        /// Sauvegarde des données du fichier de parametres
        /// </summary>
        /// <exception cref="Exception"></exception>
        /// <exception cref="DirectoryNotFoundException"></exception>
        public void SaveDefaultSettings()
        {
            try
            {
                FileInfo fInfo = new FileInfo(SettingFilePath);

                // The application's folder is created on first save, since writing into a missing
                // directory throws DirectoryNotFoundException.
                if (!Directory.Exists(fInfo.DirectoryName))
                    Directory.CreateDirectory(fInfo.DirectoryName);

                XmlSerializeHelper.SerializeXml(_defaultSettings, SettingFilePath);

                // Reloading replaces the settings object with a freshly deserialized one. A
                // LicenceData reference a caller held before saving is therefore no longer the
                // manager's copy.
                GetDefaultSettings();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region static Members

        /// <summary>
        /// This lock is used only by InitializeInstance. Instance reads the field without locking.
        /// </summary>
        private static object LOCKER = new object();

        #endregion
    }

}
