/*
 * Provides one shared instance that builds a SageConfig in one of two ways: by XML-deserializing a
 * file, or by reading the server name from the CBASE section of an INI-style file through the
 * Windows profile API. ReadConfiguration only picks the default file next to the running assembly
 * and hands it to ReadConfigurationFromFile. Both readers throw a plain Exception with the file
 * name when the file is missing, and wrap any read error as the inner exception of a new one.
 */
namespace Veldevo.SageFramework.Bll.Common
{
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.DataModel;
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Xml.Serialization;

    /// <summary>
    ///  Gestionnaire de la configuration.
    /// </summary>
    public sealed class ConfigManager : IConfigManager
    {
        /// <summary>
        /// Declared volatile so that the unlocked null check in Instance sees a fully built object
        /// once another thread has assigned it.
        /// </summary>
        private static volatile ConfigManager instance = null;
        private static readonly object padlock = new object();

        private const string SectionCBase = "CBASE";
        private const string KeyServeurSQL = "ServeurSQL";
        private const string KeyCreateur = "Createur";
        private const string KeyType = "Type";

        private ConfigManager()
        {

        }

        /// <summary>
        /// Double-checked locking: the outer check skips the lock once the instance exists, and the
        /// inner check stops two threads that both saw null from each creating one.
        /// </summary>
        public static ConfigManager Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (padlock)
                    {
                        if (instance == null)
                        {
                            instance = new ConfigManager();
                        }
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Reads one value from an INI-style file; nSize counts the terminating null, so the copied
        /// value is cut to nSize - 1 characters.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        static extern int GetPrivateProfileString(
            string lpAppName, 
            string lpKeyName,
            string lpDefault, 
            StringBuilder lpReturnedString,
            int nSize, 
            string lpFileName
        );

        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        static extern bool WritePrivateProfileString(
            string lpAppName, 
            string lpKeyName,
            string lpString, 
            string lpFileName
        );


        /// <summary>
        /// Permet de récupérer la configuration des connexions aux bdd utilisée par le Framework.
        /// </summary>
        public SageConfig ReadConfiguration()
        {
            // The folder comes from the executing assembly's location, not the process working
            // directory, so the file must sit beside this assembly.
            var path = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            var fileName = $"{path}\\SageFramework.config";
            return ReadConfigurationFromFile(fileName);
        }

        public SageConfig ReadConfigurationFromFile(string fileName)
        {
            SageConfig cnnSet = new SageConfig();

            // Si fichier de config existe
            if (System.IO.File.Exists(fileName))
            {
                // Lecture du fichier de config
                try
                {
                    // Opened read-only; the whole document must deserialize as a SageConfig root,
                    // or the error is wrapped in the catch below.
                    FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                    XmlSerializer serializer = new XmlSerializer(typeof(SageConfig));
                    cnnSet = (SageConfig)serializer.Deserialize(fs);
                    fs.Close();
                }
                catch (System.Exception ex)
                {
                    throw new System.Exception(string.Format("Erreur lors de la lecture du fichier '{0}' !", fileName), ex);
                }
            }
            else
            {
                throw new System.Exception(string.Format("Le fichier de configuration '{0}' est introuvable !", fileName));
            }
            return cnnSet;
        }

        public SageConfig ReadConfigurationFromSageFile(string fileName)
        {
            SageConfig cnnSet = new SageConfig();

            // Si fichier de config existe
            if (System.IO.File.Exists(fileName))
            {
                // Lecture du fichier de config
                try
                {
                    // With 255 as the size the server name keeps at most 254 characters; when the
                    // key or section is absent the empty default is returned.
                    var capacity = 255;
                    var sbValue = new StringBuilder(capacity);
                    // The returned character count is discarded, so a missing value gives an empty
                    // ServerName instead of an error.
                    _ = GetPrivateProfileString(SectionCBase, KeyServeurSQL, string.Empty, sbValue, capacity, fileName);
                    cnnSet.ServerName = sbValue.ToString();
                    // The database name comes from the file name only, e.g. "C:\Data\Societe.mae"
                    // gives "Societe".
                    cnnSet.DbName = Path.GetFileNameWithoutExtension(fileName);
                }
                catch (System.Exception ex)
                {
                    throw new Exception(string.Format("Erreur lors de la lecture du fichier '{0}' !", fileName), ex);
                }
            }
            else
            {
                throw new Exception(string.Format("Le fichier de configuration '{0}' est introuvable !", fileName));
            }
            return cnnSet;
        }
    }
}
