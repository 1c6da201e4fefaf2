using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using VeltaTra.ServiceContracts.Config;
using VeltaTra.Model.DataContract;
using System.Data.Common;
using System.Configuration;
using System.Threading.Tasks;
using System.Reflection;
using SQLite;
using VeltaTra.Core.Helpers;
using System.IO.Compression;
using System.Collections;

namespace VeltaTra.Core.Configuration
{
    /// <summary>
    /// In this service, we want to stock config files from the applications
    /// The windows service will read these files to launch itselr with good parameters
    /// </summary>
    public class ConfigurationService : IConfigurationService
    {
        /// <summary>
        /// Assigned only by the creation and schema-update routines, each of which disposes it at
        /// the end of its using block; the other methods use their own local connections.
        /// </summary>
        SQLiteConnection dbConn = null;
        const string DB_PRODUCT_NAME = "VeltaTra";
        /// <summary>
        /// Resolves to the machine-wide public documents folder, then a vendor folder, then the
        /// product folder, so every user and the service share one file.
        /// </summary>
        static string DB_PATH = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), "Veldevo Informatique", DB_PRODUCT_NAME);
        static string DB_NAME = "Configuration.sqlite";
        /// <summary>
        /// Default service catalogue built once by FillData; GetDefaultListConfigSageService hands
        /// out this same list instance.
        /// </summary>
        List<ConfigSageService> listSageServices;
        /// <summary>
        /// Deferred LINQ query from InitEncryptableFields, so the reflection filter runs again on
        /// each enumeration; it must be set before any encrypt, decrypt or migration step touches
        /// it.
        /// </summary>
        private IEnumerable<PropertyInfo> encryptableSageInfoProperties;
        private readonly IEnumerable<VersionSage> _defaultUserNotRequiredVersion =
            new VersionSage[]
            {
              // Decembre2023 / Decembre2024 in the original naming: the two releases after V11
              // (12.00 and 12.10), the last ones the data model (021) knows.
              VersionSage.V100C_V12,
              VersionSage.V100C_V12_10,
            };

        /// <summary>
        /// Read by ResetSageUserDefaultIfNotRequired when a configuration is saved.
        /// </summary>
        public IEnumerable<VersionSage> DefaultUserNotRequiredVersions => _defaultUserNotRequiredVersion;

        public ConfigurationService()
        {
            // The encryptable field list first: the one-time encryption run by
            // CreateDatabaseIfNotExist goes through it.
            InitEncryptableFields();
            // Fills listSageServices; neither database step reads it.
            FillData();
            // Returns false on any failure, and the constructor ignores that result, so the object
            // is still built when the file could not be created or migrated.
            CreateDatabaseIfNotExist();
        }

        /// <summary>
        /// Returns the folder only; the file name Configuration.sqlite is appended separately by
        /// GetConnection.
        /// </summary>
        public string GetDbPath()
        {
            return DB_PATH;
        }

        #region IConfigurationService Members
        /// <summary>
        /// Keeps at most one endpoint row: every existing row is removed and the given one
        /// inserted, all in one transaction, so readers never see an empty table between the two
        /// steps.
        /// </summary>
        public void SaveConfigWebService(ConfigWebService config)
        {
            {
                using (var dbConn = GetConnection())
                {
                    // this is a serial process, we delete old datas before inserting news
                    dbConn.BeginTransaction();
                    dbConn.DeleteAll<ConfigWebService>();
                    dbConn.Insert(config);
                    dbConn.Commit();
                }
            }
        }

        /// <summary>
        /// When the table is empty, returns an unsaved in-memory default (localhost, port 12345,
        /// REST and SOAP on) without writing it. Unlike the row written by InitConfigWebService,
        /// this default leaves IsHttpActivate unset.
        /// </summary>
        public ConfigWebService GetConfigWebService()
        {
            {
                using (var dbConn = GetConnection())
                {
                    var tmpConfig = dbConn.Query<ConfigWebService>("select * from ConfigWebService").FirstOrDefault();
                    if (tmpConfig == null)
                    {
                        // This object is only returned, never persisted; a later
                        // SaveConfigWebService is what stores it.
                        tmpConfig = new ConfigWebService() { Address = "localhost", Port = 12345, Rest = true, Soap = true };
                    }
                    return tmpConfig;
                }
            }
        }

        /// <summary>
        /// Mutates the caller's object: default users may be cleared for good, and strings are
        /// encrypted for the write and then decrypted again. Because of the finally block, the
        /// caller gets plain values back even when the write throws.
        /// </summary>
        public void SaveConfigSage(string title, ConfigSage config)
        {
            // Example: a config whose SageVersion is V100C_V12 or V100C_V12_10 is stored with both
            // default-user fields set to null, and they stay null on the caller's object.
            ResetSageUserDefaultIfNotRequired(config);
            // Must come after the reset above, so the cleared fields stay null rather than being
            // encrypted.
            EncryptEncryptableFields(config);
            try
            {
                SaveConfigSagePrivate(title, config);
            }
            finally
            {
                // Reverses the encryption in place. Null and empty values were skipped both ways,
                // so they come back unchanged.
                DecryptEncryptableFields(config);
            }
        }

        /// <summary>
        /// Receives an already encrypted config. The title argument is the key the row had before
        /// the edit, while config.Title is the key to save under. The comparison ignores case.
        /// </summary>
        private void SaveConfigSagePrivate(string title, ConfigSage config)
        {
            {
                using (var dbConn = GetConnection())
                {
                    // Only the ToUpper comparison below reads this copy; the queries use
                    // config.Title directly.
                    var updatedTitle = config.Title;
                    dbConn.BeginTransaction();
                    // case : update case, title has changed
                    if (!string.IsNullOrEmpty(title) && title.ToUpper() != updatedTitle.ToUpper())
                    {
                        // Delete the old one and insert with the new title
                        dbConn.Execute("delete from ConfigSage where Title = ?", title);
                        // Service rows are re-keyed rather than deleted, so a rename keeps the
                        // enabled services. Example: title "A" and config.Title "B" delete row A,
                        // move A's ConfigSageService rows to B, then insert B. If a row B already
                        // exists, the insert fails on the key and the commit is never reached.
                        dbConn.Execute("update ConfigSageService set Title = ? where Title = ?", config.Title, title);
                        dbConn.Insert(config);
                    }
                    else
                    {
                        // check if title exist
                        var configSage = dbConn.Find<ConfigSage>(config.Title); // we save by title (PK)
                        // Reached when no old title was given or only its letter case differs.
                        // This is an upsert: a missing key means insert, an existing one means a
                        // full-row update.
                        if (configSage == null)
                        {
                            // new => insert
                            dbConn.Insert(config);
                        }
                        else
                        {
                            // update
                            dbConn.Update(config);
                        }
                    }
                    // Nothing done since BeginTransaction is stored until this point. An exception
                    // before it leaves every change uncommitted when the connection is disposed.
                    dbConn.Commit(); // save changes
                }
            }
        }

        /// <summary>
        /// Decrypts each row in place before returning, so the list holds plain values. Returns an
        /// empty list when the table is empty.
        /// </summary>
        public List<ConfigSage> GetListConfigSage()
        {
            using (var dbConn = GetConnection())
            {
                var configSages = dbConn.Query<ConfigSage>("select * from ConfigSage");
                foreach (var configSage in configSages)
                {
                    DecryptEncryptableFields(configSage);
                }
                return configSages;
            }
        }

        /// <summary>
        /// Returns rows exactly as stored, with encrypted fields left encrypted; only the
        /// encryption migration uses it.
        /// </summary>
        private List<ConfigSage> GetListConfigSageWithoutDecrypt()
        {
            using (var dbConn = GetConnection())
            {
                return dbConn.Query<ConfigSage>("select * from ConfigSage");
            }
        }

        /// <summary>
        /// Removes the configuration together with its service rows in one transaction, so neither
        /// is left without the other. An unknown title deletes nothing and raises no error.
        /// </summary>
        public void DeleteConfigSage(string title)
        {
            using (var dbConn = GetConnection())
            {
                dbConn.BeginTransaction();
                dbConn.Execute("delete from ConfigSage where Title = ?", title);
                dbConn.Execute("delete from ConfigSageService where Title = ?", title);
                dbConn.Commit();
            }
        }

        /// <summary>
        /// Replaces every service row under the given title with the list passed in. Nothing checks
        /// that each item's own Title matches the title argument.
        /// </summary>
        public void SaveConfigSageService(string title, List<ConfigSageService> config)
        {
            using (var dbConn = GetConnection())
            {
                dbConn.BeginTransaction();
                // Delete-then-insert inside one transaction, so a failed insert cannot leave the
                // title with no services once committed.
                dbConn.Execute("delete from ConfigSageService where Title = ?", title);
                dbConn.InsertAll(config, true);
                dbConn.Commit();
            }
        }

        /// <summary>
        /// Returns rows exactly as stored; an unknown title gives an empty list.
        /// </summary>
        public List<ConfigSageService> GetListConfigSageService(string title)
        {
            using (var dbConn = GetConnection())
            {
                return dbConn.Query<ConfigSageService>("select * from ConfigSageService where Title = ?", title);
            }
        }
        #endregion

        /// <summary>
        /// Returns the live shared list, not a copy, so changes a caller makes are seen by every
        /// later caller.
        /// </summary>
        public List<ConfigSageService> GetDefaultListConfigSageService()
        {
            return listSageServices;
        }

        /// <summary>
        /// Opens a new connection to the file on each call; every caller wraps it in using so it is
        /// closed afterwards.
        /// </summary>
        private SQLiteConnection GetConnection()
        {
            return new SQLiteConnection(System.IO.Path.Combine(DB_PATH, DB_NAME), true);
        }

        /// <summary>
        /// Create the database if not exist
        /// </summary>
        private bool CreateDatabaseIfNotExist()
        {
            // The file is tested, not the folder: when the file is missing, tables and the default
            // endpoint are created; when it exists, schema and data migrations run. Any exception
            // in either branch becomes a false result.
            try
            {
                // cf init default table in order to know if a config file is on the folder base
                if (!System.IO.File.Exists(System.IO.Path.Combine(DB_PATH, DB_NAME)))
                {
                    // folder where we put config
                    if (!Directory.Exists(DB_PATH))
                    {
                        // The folder must exist before SQLite can create the file inside it.
                        System.IO.Directory.CreateDirectory(DB_PATH);
                    }

                    // The using statement disposes the connection, which also closes the file
                    // before InitConfigWebService opens its own connection to the tables created
                    // here.
                    using (dbConn = GetConnection())
                    {
                        dbConn.CreateTable<ConfigWebService>();
                        dbConn.CreateTable<ConfigSage>();
                        dbConn.CreateTable<ConfigSageService>();
                    }

                    InitConfigWebService();
                }
                else
                {
                    // Schema updates come before the encryption step: its Update calls write every
                    // mapped ConfigSage column, so those columns must already exist.
                    ApplyDbUpdates();
                    ApplyDbUpdatesHTTPS();
                    ApplyDbUpdateEncryption();
                }
                return true;
            }
            catch (Exception)
            {
                // Hides the cause. A failed migration leaves user_version at 0, so it runs again
                // on the next construction.
                return false;
            }
        }

        /// <summary>
        /// Compares the live ConfigSage columns with the listed names. The table is re-created
        /// through sqlite-net only when at least one name is missing.
        /// </summary>
        private void ApplyDbUpdates()
        {
            using (dbConn = GetConnection())
            {
                var columns = dbConn.GetTableInfo("ConfigSage");
                var columnsVersion = new string[]
                {
                    // spec changed columns
                    "Token",
                    "Folder",
                    "MaestriaDefaultUser",
                    "GescomDefaultUser",
                    "SchemaName",
                    "MaestriaPassword",
                    "GescomPassword",
                    "UseOM",
                    "CompanyName",
                };
                // Example: a file whose ConfigSage table has every listed column except
                // CompanyName goes through CreateTable once. sqlite-net then adds the missing
                // column to the existing table, keeping the rows.
                if (columnsVersion.Any(n => !columns.Any(c => c.Name == n)))
                {
                    // "Token" column doesn't exist, we recreate the table to update it
                    dbConn.CreateTable<ConfigSage>();
                }
            }
        }

        /// <summary>
        /// Same column check for the endpoint table, with a data step for files that predate
        /// IsHttpActivate.
        /// </summary>
        private void ApplyDbUpdatesHTTPS()
        {
            using (dbConn = GetConnection())
            {
                // Read before CreateTable below and not refreshed, so the later check still sees
                // the old schema.
                var columns = dbConn.GetTableInfo("ConfigWebService");
                if (new[] {"IsHttpActivate", "IsHttpsActivate", "SoapHttps", "RestHttps", "PortHttps",
                        "UseCustomCertificate", "CustomCertificateName"}.Any(n => !columns.Any(c => c.Name == n)))
                {
                    // "IsHttpActivate" column doesn't exist, we recreate the table to update it
                    dbConn.CreateTable<ConfigWebService>();

                    // True only when IsHttpActivate itself was missing. If only other listed
                    // columns were absent, the table gains them and no row changes.
                    if (!columns.Any(c => c.Name == "IsHttpActivate"))
                    {
                        // we must restore all config // we don't want to lost previous config
                        if (GetConfigWebServiceAndReturnNullIfNoConfig() == null)
                        {
                            // An old file with no endpoint row gets the standard default, with
                            // HTTP on.
                            InitConfigWebService();
                        }
                        else
                        {
                            // ok there are some config, update it 
                            dbConn.Execute("UPDATE ConfigWebService SET IsHttpActivate = 1");
                        }
                    }
                }
            }
        }

        private int GetSqliteUserVersion()
        {
            using (var dbConn = GetConnection())
            {
                // Reads a single integer, 0 or 1 as this class writes it.
                return dbConn.CreateCommand("PRAGMA user_version;").ExecuteScalar<int>();
            }
        }

        private void SetSqliteUserVersion(int version)
        {
            using (var dbConn = GetConnection())
            {
                SetSqliteUserVersion(dbConn, version);
            }
        }

        private void SetSqliteUserVersion(SQLiteConnection dbConn, int version)
        {
            dbConn.CreateCommand($"PRAGMA user_version = {version};").ExecuteScalar<string>();
        }

        /// <summary>
        /// Runs at most once per file: while user_version is 0 it archives the file, encrypts every
        /// plain-text value and sets user_version to 1. The work runs on a pool thread and the
        /// constructor waits for it.
        /// </summary>
        private void ApplyDbUpdateEncryption()
        {
            var sqliteSchemeVersion = GetSqliteUserVersion();
            // Version 1 is written in the same transaction as the encrypted rows, so either both
            // are stored or neither is.
            if (sqliteSchemeVersion > 0) // apply up only one time
            {
                return;
            }
            // Wait rethrows a failure wrapped in AggregateException, and CreateDatabaseIfNotExist
            // turns that into false.
            Task task = Task.Run(() =>
            {
                // The backup is taken before any row changes; if the migration fails and runs
                // again, another archive is made.
                ArchiveDbSqlite();
                // manage encryption
                var configSages = GetListConfigSageWithoutDecrypt();

                // Goes through every row and every encryptable property; only values that
                // CryptoTool.IsDecryptable rejects are encrypted.
                foreach (var configSage in configSages)
                {
                    foreach (var sageInfoProperty in encryptableSageInfoProperties)
                    {
                        var originalValue = (string)sageInfoProperty.GetValue(configSage);
                        // first check : if it's clearly already encrypted : do nothing
                        if (!CryptoTool.IsDecryptable(originalValue))
                        {
                            // Unlike ManageEncryptableFields, a null value here is stored as an
                            // encrypted empty string. When read back, it is decrypted because it
                            // is no longer empty.
                            var encryptedValue = CryptoTool.Encrypt(originalValue ?? string.Empty);
                            sageInfoProperty.SetValue(configSage, encryptedValue);
                        }
                    }
                }
                // A fresh connection is opened after the archive copy and the read have finished.
                using (var dbConn = GetConnection())
                {
                    try
                    {
                        dbConn.BeginTransaction();
                        configSages.ForEach(config =>
                        {
                            dbConn.Update(config);
                        });
                        // Same transaction as the row updates above.
                        SetSqliteUserVersion(dbConn, 1);
                        dbConn.Commit();
                    }
                    catch
                    {
                        // Undoes the row updates and the version bump together, then rethrows so
                        // the failure reaches the caller.
                        dbConn.Rollback();
                        throw;
                    }

                }
                // Written only after a successful commit.
                LogManager.Instance.WriteLog($"Encryption du fichier {DB_NAME} effectuée.");
            });
            // Blocks until the task ends, so the constructor never returns while the migration is
            // still running.
            task.Wait();
        }

        /// <summary>
        /// Builds the catalogue of known services, grouped by category. In each entry, ServiceName
        /// repeats ServiceType and ServiceInterface is ServiceType with a leading I. Entries that
        /// set UseOM = true also carry an OMDescription built by the local helper. The list is kept
        /// in memory only and never written to the database by this class.
        /// </summary>
        private void FillData()
        {
            // Adds a fixed closing phrase to a trimmed French subject. A null subject gives only
            // the closing phrase, which starts with a space.
            string GetCompleteOMDescription(string description)
            {
                return description?.Trim() + " se font via les objets métiers de Sage.";
            }

            // A new list each call, so calling FillData again would replace rather than extend the
            // catalogue.
            listSageServices = new List<ConfigSageService>();

            // Gescomaes services
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Gecomaes,
                ServiceInterface = "ITiersService",
                ServiceType = "TiersService",
                ServiceName = "TiersService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Gecomaes,
                ServiceInterface = "IAdresseLivraisonService",
                ServiceType = "AdresseLivraisonService",
                ServiceName = "AdresseLivraisonService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Gecomaes,
                ServiceInterface = "IContactTiersService",
                ServiceType = "ContactTiersService",
                ServiceName = "ContactTiersService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Gecomaes,
                ServiceInterface = "IFamilleService",
                ServiceType = "FamilleService",
                ServiceName = "FamilleService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Gecomaes,
                ServiceInterface = "IArticleService",
                ServiceType = "ArticleService",
                ServiceName = "ArticleService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Gecomaes,
                ServiceInterface = "ITarifService",
                ServiceType = "TarifService",
                ServiceName = "TarifService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Gecomaes,
                ServiceInterface = "IStockService",
                ServiceType = "StockService",
                ServiceName = "StockService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Gecomaes,
                ServiceInterface = "ICollaborateurService",
                ServiceType = "CollaborateurService",
                ServiceName = "CollaborateurService",
                OMDescription = GetCompleteOMDescription("Les insertions, mises à jour et suppressions des collaborateurs"),
                UseOM = true
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Gecomaes,
                ServiceInterface = "IDocumentService",
                ServiceType = "DocumentService",
                ServiceName = "DocumentService",
                OMDescription = GetCompleteOMDescription("Les insertions des documents de vente, des bons de commande d'achat, ainsi que les documents de mouvements de transfert"),
                UseOM = true
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Gecomaes,
                ServiceInterface = "IDocumentPeppolService",
                ServiceType = "DocumentPeppolService",
                ServiceName = "DocumentPeppolService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Gecomaes,
                ServiceInterface = "IAbonnementService",
                ServiceType = "AbonnementService",
                ServiceName = "AbonnementService"
            });

            // Maestria services
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Maestria,
                ServiceInterface = "ICompteGeneralService",
                ServiceType = "CompteGeneralService",
                ServiceName = "CompteGeneralService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Maestria,
                ServiceInterface = "ICompteAnalytiqueService",
                ServiceType = "CompteAnalytiqueService",
                ServiceName = "CompteAnalytiqueService",
                OMDescription = GetCompleteOMDescription("Les insertions et mises à jour des comptes analytiques"),
                UseOM = true
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Maestria,
                ServiceInterface = "IJournalService",
                ServiceType = "JournalService",
                ServiceName = "JournalService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Maestria,
                ServiceInterface = "ITaxeService",
                ServiceType = "TaxeService",
                ServiceName = "TaxeService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Maestria,
                ServiceInterface = "IModeReglementService",
                ServiceType = "ModeReglementService",
                ServiceName = "ModeReglementService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Maestria,
                ServiceInterface = "IEcritureService",
                ServiceType = "EcritureService",
                ServiceName = "EcritureService",
                OMDescription = GetCompleteOMDescription("Les insertions des écritures comptables et analytiques, ainsi que la mise à jour des modes de règlement"),
                UseOM = true
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Maestria,
                ServiceInterface = "IBanqueService",
                ServiceType = "BanqueService",
                ServiceName = "BanqueService",
                OMDescription = GetCompleteOMDescription("Les insertions, mises à jour et suppressions des banques sociétés"),
                UseOM = true
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Maestria,
                ServiceInterface = "IBanqueTiersService",
                ServiceType = "BanqueTiersService",
                ServiceName = "BanqueTiersService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Maestria,
                ServiceInterface = "ICompteBancaireService",
                ServiceType = "CompteBancaireService",
                ServiceName = "CompteBancaireService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Maestria,
                ServiceInterface = "IContactBanqueService",
                ServiceType = "ContactBanqueService",
                ServiceName = "ContactBanqueService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Maestria,
                ServiceInterface = "IStructureCompteService",
                ServiceType = "StructureCompteService",
                ServiceName = "StructureCompteService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Maestria,
                ServiceInterface = "IRegistreRevisionService",
                ServiceType = "RegistreRevisionService",
                ServiceName = "RegistreRevisionService",
                OMDescription = GetCompleteOMDescription("Les insertions et suppressions des registres de révision"),
                UseOM = true
            });

            // common services
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Common,
                ServiceInterface = "ISqlService",
                ServiceType = "SqlService",
                ServiceName = "SqlService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Common,
                ServiceInterface = "IUserService",
                ServiceType = "UserService",
                ServiceName = "UserService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Common,
                ServiceInterface = "IUtilitiesService",
                ServiceType = "UtilitiesService",
                ServiceName = "UtilitiesService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Common,
                ServiceInterface = "IFileService",
                ServiceType = "FileService",
                ServiceName = "FileService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Common,
                ServiceInterface = "IDatabaseStructureService",
                ServiceType = "DatabaseStructureService",
                ServiceName = "DatabaseStructureService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Common,
                ServiceInterface = "ICalendrierService",
                ServiceType = "CalendrierService",
                ServiceName = "CalendrierService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Common,
                ServiceInterface = "IStatistiqueService",
                ServiceType = "StatistiqueService",
                ServiceName = "StatistiqueService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Common,
                ServiceInterface = "IStatistiqueTiersService",
                ServiceType = "StatistiqueTiersService",
                ServiceName = "StatistiqueTiersService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Common,
                ServiceInterface = "INiveauAnalyseService",
                ServiceType = "NiveauAnalyseService",
                ServiceName = "NiveauAnalyseService"
            });

            // parameter service
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Parameter,
                ServiceInterface = "IPaysService",
                ServiceType = "PaysService",
                ServiceName = "PaysService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Parameter,
                ServiceInterface = "IModeleReglementService",
                ServiceType = "ModeleReglementService",
                ServiceName = "ModeleReglementService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Parameter,
                ServiceInterface = "IInfoLibreService",
                ServiceType = "InfoLibreService",
                ServiceName = "InfoLibreService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Parameter,
                ServiceInterface = "ICategorieComptableService",
                ServiceType = "CategorieComptableService",
                ServiceName = "CategorieComptableService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Parameter,
                ServiceInterface = "ICategorieTarifaireService",
                ServiceType = "CategorieTarifaireService",
                ServiceName = "CategorieTarifaireService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Parameter,
                ServiceInterface = "IConditionLivraisonService",
                ServiceType = "ConditionLivraisonService",
                ServiceName = "ConditionLivraisonService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Parameter,
                ServiceInterface = "IModeExpeditionService",
                ServiceType = "ModeExpeditionService",
                ServiceName = "ModeExpeditionService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Parameter,
                ServiceInterface = "ITypeContactService",
                ServiceType = "TypeContactService",
                ServiceName = "TypeContactService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Parameter,
                ServiceInterface = "IServiceContactService",
                ServiceType = "ServiceContactService",
                ServiceName = "ServiceContactService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Parameter,
                ServiceInterface = "IGammeService",
                ServiceType = "GammeService",
                ServiceName = "GammeService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Parameter,
                ServiceInterface = "IDossierService",
                ServiceType = "DossierService",
                ServiceName = "DossierService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Parameter,
                ServiceInterface = "IDeviseService",
                ServiceType = "DeviseService",
                ServiceName = "DeviseService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Parameter,
                ServiceInterface = "IPlanAnalytiqueService",
                ServiceType = "PlanAnalytiqueService",
                ServiceName = "PlanAnalytiqueService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Parameter,
                ServiceInterface = "ISoucheService",
                ServiceType = "SoucheService",
                ServiceName = "SoucheService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Parameter,
                ServiceInterface = "IRisqueService",
                ServiceType = "RisqueService",
                ServiceName = "RisqueService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Parameter,
                ServiceInterface = "IPeriodiciteService",
                ServiceType = "PeriodiciteService",
                ServiceName = "PeriodiciteService"
            });
            listSageServices.Add(new ConfigSageService()
            {
                Category = SageServiceCategory.Parameter,
                ServiceInterface = "IPreferencesService",
                ServiceType = "PreferencesService",
                ServiceName = "PreferencesService"
            });
        }

        /// <summary>
        /// Gets the encryptable fields: every string property that is not the primary key.
        /// </summary>
        private void InitEncryptableFields()
        {
            // Keeps public string properties of ConfigSage that do not carry PrimaryKeyAttribute
            // directly; properties of other types are never encrypted.
            encryptableSageInfoProperties = typeof(ConfigSage).GetProperties().Where(
                o => o.PropertyType == typeof(string) &&
                    // idea : all non pk fields are encryptables
                    !o.IsDefined(typeof(PrimaryKeyAttribute), false)
                );
        }

        /// <summary>
        /// Encrypts in place, using the same null and empty rule as decryption.
        /// </summary>
        private void EncryptEncryptableFields(ConfigSage configSage)
        {
            ManageEncryptableFields(configSage, CryptoTool.Encrypt);
        }

        private void DecryptEncryptableFields(ConfigSage configSage)
        {
            ManageEncryptableFields(configSage, CryptoTool.Decrypt);
        }

        /// <summary>
        /// Applies the function to each encryptable property and writes the result back onto the
        /// same object. Null and empty values are left as they are. Example: a null password stays
        /// null after both encryption and decryption, and "abc" becomes whatever CryptoTool returns
        /// for it.
        /// </summary>
        private void ManageEncryptableFields(ConfigSage configSage, Func<string, string> encrytionFunction)
        {
            foreach (var encryptableSageInfoProperty in encryptableSageInfoProperties)
            {
                var originalValue = (string)encryptableSageInfoProperty.GetValue(configSage);
                // Stops a null or empty value from reaching CryptoTool.
                if (!string.IsNullOrEmpty(originalValue))
                {
                    var newValue = encrytionFunction.Invoke(originalValue);
                    encryptableSageInfoProperty.SetValue(configSage, newValue);
                }
            }
        }

        /// <summary>
        /// Clears both default-user fields when the configuration's SageVersion is in
        /// DefaultUserNotRequiredVersions; other versions are left unchanged.
        /// </summary>
        private void ResetSageUserDefaultIfNotRequired(ConfigSage configSage)
        {
            // An exact match against the listed versions decides the case.
            if (DefaultUserNotRequiredVersions.Any(o => o == configSage.SageVersion))
            {
                configSage.MaestriaDefaultUser = null;
                configSage.GescomDefaultUser = null;
            }
        }

        /// <summary>
        /// Writes the standard endpoint through SaveConfigWebService, which replaces any existing
        /// row.
        /// </summary>
        private void InitConfigWebService()
        {
            // Same values as the fallback in GetConfigWebService, plus IsHttpActivate = true.
            var config = new ConfigWebService() { Address = "localhost", Port = 12345, Rest = true, Soap = true, IsHttpActivate = true };
            SaveConfigWebService(config);
        }

        /// <summary>
        /// Like GetConfigWebService but without the fallback, so a null result tells the migration
        /// the table is empty.
        /// </summary>
        private ConfigWebService GetConfigWebServiceAndReturnNullIfNoConfig()
        {
            using (var dbConn = GetConnection())
            {
                return dbConn.Query<ConfigWebService>("select * from ConfigWebService").FirstOrDefault();
            }
        }

        /// <summary>
        /// Copies the database file to a timestamped name in the same folder, zips that copy as the
        /// archive's only entry, then deletes the uncompressed copy. The file must not be open for
        /// exclusive writing at this point.
        /// </summary>
        private static void ArchiveDbSqlite()
        {
            var filePath = System.IO.Path.Combine(DB_PATH, DB_NAME);
            var dbBackupFilePath = System.IO.Path.Combine(DB_PATH, GetDbNameBackup());
            // Throws if a backup with the same name already exists, for example after two runs
            // within the same second.
            File.Copy(filePath, dbBackupFilePath);
            // FileMode.Create overwrites an existing zip with the same name.
            using (FileStream zipFileStream = new FileStream(GetDbNameZip(dbBackupFilePath), FileMode.Create))
            {
                using (ZipArchive archive = new ZipArchive(zipFileStream, ZipArchiveMode.Create))
                {
                    archive.CreateEntryFromFile(dbBackupFilePath, Path.GetFileName(dbBackupFilePath));
                }
            }
            // Only the .zip remains afterwards.
            File.Delete(dbBackupFilePath);
        }
        /// <summary>
        /// The name holds day, month, year, hour, minute and second of local time, so it changes
        /// once per second.
        /// </summary>
        private static string GetDbNameBackup()
        {
            return $"Configuration_backup_{DateTime.Now:ddMMyyyyHHmmss}.sqlite";
        }

        /// <summary>
        /// Replaces the .sqlite extension with .zip and keeps the folder and base name.
        /// </summary>
        private static string GetDbNameZip(string dbName)
        {
            return Path.ChangeExtension(dbName, ".zip");
        }

        /// <summary>
        /// Returns null when no row matches the title exactly. Otherwise the row is decrypted in
        /// place after its connection has been closed.
        /// </summary>
        public ConfigSage GetConfigSageByTitle(string title)
        {
            ConfigSage cfg = null;
            using (var dbConn = GetConnection())
            {
                cfg = dbConn.Query<ConfigSage>("select * from ConfigSage where Title = ?", title).FirstOrDefault();
            }
            // Guards the decryption, which reads every encryptable property of the object.
            if (cfg != null)
            {
                DecryptEncryptableFields(cfg);
            }
            return cfg;
        }
    }

    /// <summary>
    /// Holds nullable logging switches.
    /// </summary>
    public class LogParameters
    {
        public LogParameters() { }

        /// <summary>
        /// Being nullable, an unset value can be told apart from an explicit false.
        /// </summary>
        public bool? LogException { get; set; }
        public bool? LogStackTrace { get; set; }
    }
}
