/*
 * Loads shared settings from an XML file under the machine-wide application data folder and
 * exposes the mapping from weight units to EDI codes. The file is read once, when the lazily
 * created instance is first requested; if it does not exist, a default file with five weight units
 * is written first and then read back. Failures in either step are wrapped in an Exception with a
 * French message, and because the instance is only stored after loading succeeds, a later access
 * retries.
 */
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Veldevo.SageFramework.Common.Singleton
{
    internal class XCommonInfoHelper
    {
        #region private fields

        private static object _lock = new object();
        private static XCommonInfoHelper _instance;
        private const string COMMON_INFO_XML_FILE_NAME = "CommonInfo.xml";

        /// <summary>
        /// Holds the deserialized file contents; changes made to the file after loading are not
        /// seen.
        /// </summary>
        private XCommonInfo _commonInfo;

        #endregion

        #region Contructors

        private XCommonInfoHelper()
        {
            LoadCommonInfoFile();
        }

        #endregion

        #region private methods

        private void LoadCommonInfoFile()
        {
            try
            {
                var commonXmlFilePath = GetCommonXmlFilePath();

                // The default is written and then deserialized like any existing file, so one
                // parsing path serves both cases.
                if (!File.Exists(commonXmlFilePath))
                {
                    CreateDefaultFile();
                }

                var serializer = new XmlSerializer(typeof(XCommonInfo));
                using (var fileStream = new FileStream(commonXmlFilePath, FileMode.Open))
                {
                    _commonInfo = (XCommonInfo)serializer.Deserialize(fileStream);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erreur lors du chargement du fichier CommonInfo.xml !", ex);
            }
        }

        /// <summary>
        /// Retrouve le chemin du fichier CommonInfo.xml
        /// </summary>
        private string GetCommonXmlFilePath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "Contoso", "WS100", COMMON_INFO_XML_FILE_NAME);
        }

        private void CreateDefaultFile()
        {
            try
            {
                var commonXmlFilePath = GetCommonXmlFilePath();

                var dicoUniteVenteByUnitePoids = GetDefaultDicoUniteVenteByUnitePoids();

                var commonInfo = new XCommonInfo()
                {
                    ListCodeEdiUnitePoids = dicoUniteVenteByUnitePoids
                        .Select(x => new CodeEdiUnitePoids { UnitePoids = x.Key, CodeEdi = x.Value }).ToList()
                };

                var serializer = new XmlSerializer(typeof(XCommonInfo));
                // Creates the vendor and product subfolders first, since FileStream does not
                // create directories.
                Directory.CreateDirectory(Path.GetDirectoryName(commonXmlFilePath));
                // FileMode.Create overwrites any file already at the path.
                using (var fileStream = new FileStream(commonXmlFilePath, FileMode.Create))
                {
                    serializer.Serialize(fileStream, commonInfo);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erreur lors de la création du fichier CommonInfo.xml !", ex);
            }
        }

        /// <summary>
        /// Defaults used only when writing a new file; editing the XML changes the mapping without
        /// touching this list.
        /// </summary>
        private Dictionary<UnitePoids, string> GetDefaultDicoUniteVenteByUnitePoids()
        {
            return new Dictionary<UnitePoids, string>
                {
                    { UnitePoids.Tonne, "TNE" },
                    { UnitePoids.Quintal, "DTN" },
                    { UnitePoids.Kilogramme, "KGM" },
                    { UnitePoids.Gramme, "GRM" },
                    { UnitePoids.Milligramme, "MGM" }
                };
        }

        #endregion

        #region accessors

        public static XCommonInfoHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new XCommonInfoHelper();
                        }
                    }
                }

                return _instance;
            }
        }

        public Dictionary<UnitePoids, string> GetDicoUniteVenteByUnitePoids()
        {
            try
            {
                // A new dictionary is built on each call, so callers may modify it freely; a
                // weight unit listed twice in the file makes ToDictionary throw, and that error is
                // wrapped below.
                return _commonInfo.ListCodeEdiUnitePoids.ToDictionary(x => x.UnitePoids, x => x.CodeEdi);
            }
            catch (Exception ex)
            {
                throw new Exception("Erreur lors de la récupération du dictionnaire des codes EDI des unités de poids !", ex);
            }
        }

        #endregion
    }
}
