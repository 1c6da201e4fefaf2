/*
 * Converts the bank accounts attached to a third party between database rows, the BanqueTiers
 * business object and the F_BANQUET entity; it also validates inserts, updates and deletes and
 * builds audit entries for changes. MapFromDataRow turns query rows into BanqueTiers, resolving
 * the creator's user name through a lazily created user cache. Before a write,
 * CheckOrInitializeInfosInsert or CheckOrInitializeInfosUpdate rejects bad input and fills in
 * defaults: the principal flag, normalised country names and account-structure data. Map then
 * copies the object onto a new or existing F_BANQUET and truncates text to the column widths.
 * Because Map edits an existing entity in place, Clone can take a snapshot first so that
 * GetTrackingInfoUpdate can compare old and new values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.I7_70.Helper.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Maestria
{
    internal class BanqueTiersHelper: AbstractSageManagerable
    {
        /// <summary>
        /// Application scope passed to the user cache when resolving creator names. The constructor
        /// fills it with Comptabilite alone.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        /// <summary>
        /// SQL Server's smallest datetime. It replaces a null CbCreation so that the DateTime cast
        /// in MapFromDataRow never unboxes DBNull.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Fallback for a null cbModification. It has the same value as MinDateValue but is kept as
        /// a separate field.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Backing field for UserCacheHelper. It stays null until the first row whose creator name
        /// is resolved.
        /// </summary>
        private IUserCacheHelper _userCacheHelper;

        public BanqueTiersHelper(ISageManager manager) : base(manager) 
        { 
            _typeApplicationSageCollection = new List<TypeApplicationSage> { TypeApplicationSage.Comptabilite };
        }

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection => _typeApplicationSageCollection;

        private IUserCacheHelper UserCacheHelper
        {
            get
            {
                // Created on first use and then reused for the life of this helper, so every name
                // lookup shares one cache.
                _userCacheHelper ??= GetNewUserCacheHelper();
                return _userCacheHelper;
            }
        }

        /// <summary>
        /// Builds a BanqueTiers from a row of an F_BANQUET query. A null text column becomes an
        /// empty string, a null number becomes 0, and a null flag becomes false. The casts assume
        /// SQL types: BT_CalculIBAN and the other small integers are short, while EstPrincipale and
        /// cbMarq are int. A column of a different type throws InvalidCastException. EstPrincipale
        /// must be a column computed by the query, because it is read here but Map never writes it.
        /// </summary>
        internal BanqueTiers MapFromDataRow(DataRow dataRow)
        {
            var result = new BanqueTiers
            {
                AgenceAdresse = (string)(dataRow["BT_Adresse"] != DBNull.Value ? dataRow["BT_Adresse"] : string.Empty),
                AgenceCodePostal = (string)(dataRow["BT_CodePostal"] != DBNull.Value ? dataRow["BT_CodePostal"] : string.Empty),
                AgenceComplementAdresse = (string)(dataRow["BT_Complement"] != DBNull.Value ? dataRow["BT_Complement"] : string.Empty),
                AgenceNom = (string)(dataRow["BT_NomAgence"] != DBNull.Value ? dataRow["BT_NomAgence"] : string.Empty),
                AgenceNomPays = (string)(dataRow["BT_PaysAgence"] != DBNull.Value ? dataRow["BT_PaysAgence"] : string.Empty),
                AgenceRegion = (string)(dataRow["BT_CodeRegion"] != DBNull.Value ? dataRow["BT_CodeRegion"] : string.Empty),
                AgenceVille = (string)(dataRow["BT_Ville"] != DBNull.Value ? dataRow["BT_Ville"] : string.Empty),
                Banque = (string)(dataRow["BT_Banque"] != DBNull.Value ? dataRow["BT_Banque"] : string.Empty),
                CalculIbanAuto = dataRow["BT_CalculIBAN"] != DBNull.Value ? ((short)dataRow["BT_CalculIBAN"] == 1) : false,
                Cle = (string)(dataRow["BT_Cle"] != DBNull.Value ? dataRow["BT_Cle"] : string.Empty),
                CodeBic = (string)(dataRow["BT_BIC"] != DBNull.Value ? dataRow["BT_BIC"] : string.Empty),
                Commentaire = (string)(dataRow["BT_Commentaire"] != DBNull.Value ? dataRow["BT_Commentaire"] : string.Empty),
                EstPrincipale = dataRow["EstPrincipale"] != DBNull.Value ? ((int)dataRow["EstPrincipale"] == 1) : false,
                Guichet = (string)(dataRow["BT_Guichet"] != DBNull.Value ? dataRow["BT_Guichet"] : string.Empty),
                Iban = (string)(dataRow["BT_IBAN"] != DBNull.Value ? dataRow["BT_IBAN"] : string.Empty),
                IdDevise = (short)(dataRow["N_Devise"] != DBNull.Value ? dataRow["N_Devise"] : (short)0),
                Intitule = (string)(dataRow["BT_Intitule"] != DBNull.Value ? dataRow["BT_Intitule"] : string.Empty),
                NomPays = (string)(dataRow["BT_Pays"] != DBNull.Value ? dataRow["BT_Pays"] : string.Empty),
                NumeroCompte = (string)(dataRow["BT_Compte"] != DBNull.Value ? dataRow["BT_Compte"] : string.Empty),
                NumeroTiers = (string)(dataRow["CT_Num"] != DBNull.Value ? dataRow["CT_Num"] : string.Empty)
            };
            // A null BT_Struct maps to the enum member whose value is 0.
            result.Structure = (StructureCompteBancaire)(dataRow["BT_Struct"] == DBNull.Value ? (short)0 : (short)dataRow["BT_Struct"]);
            result.Index = (short)(dataRow["BT_Num"] != DBNull.Value ? dataRow["BT_Num"] : (short)0);
            result.Id = (int)(dataRow["cbMarq"] != DBNull.Value ? dataRow["cbMarq"] : 0);
            result.Createur = (string)(dataRow["cbCreateur"] != DBNull.Value ? dataRow["cbCreateur"] : string.Empty);
            result.DateModification = (DateTime)(dataRow["cbModification"] != DBNull.Value ? dataRow["cbModification"] : DefaultCbModificationDateValue);
            result.DateCreation = (DateTime)(dataRow["CbCreation"] != DBNull.Value ? dataRow["CbCreation"] : MinDateValue);

            // A null creator GUID is still passed on, and the user cache decides what name to
            // return for it.
            var cbCreationUSer = (Guid?)(dataRow["CbCreationUSer"] != DBNull.Value ? dataRow["CbCreationUser"] : null);
            result.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(cbCreationUSer);

            return result;
        }

        /// <summary>
        /// Returns the next free BT_Num for the third party. If it already has rows with BT_NUM 1
        /// and 3, the query gives MAX+1 = 4. If it has no rows, ISNULL turns the null MAX into 0,
        /// so the result is 1. Gaps are not reused.
        /// </summary>
        internal short GetNextIndex(string numeroTiers)
        {
            // The scalar comes back as a boxed int, so it must be unboxed to int before narrowing
            // to short. A direct cast to short would throw.
            return (short)(int)GetNewGenericRepository().ExecuteScalar(@$"SELECT ISNULL(MAX(BT_NUM),0)+1 FROM {Context.SchemaPrefix}F_BANQUET WHERE CT_NUM = @CTNum",
                new List<System.Data.SqlClient.SqlParameter>
                {
                    new System.Data.SqlClient.SqlParameter("@CTNum", numeroTiers)
                });
        }

        /// <summary>
        /// Copies a BanqueTiers onto an F_BANQUET. With no entity given, it starts from
        /// DefaultFBanqueT and records guidCreateur as the creating user. With an existing entity,
        /// the entity is changed in place, and its creation user, creation date and MD_No are left
        /// as they were.
        /// </summary>
        internal F_BANQUET Map(BanqueTiers banqueTiers, Guid? guidCreateur, F_BANQUET fBanquet = null)
        {
            if (fBanquet == null)
            {
                fBanquet = DefaultFBanqueT();
                fBanquet.cbCreationUser = guidCreateur;
            }
            // Each LimitText length is the width the value is cut to before storing. For example,
            // a 40-character address keeps its first 35 characters.
            fBanquet.BT_Adresse = TextHelper.LimitText(banqueTiers.AgenceAdresse, 35);
            fBanquet.BT_Banque = TextHelper.LimitText(banqueTiers.Banque, 14);
            fBanquet.BT_BIC = TextHelper.LimitText(banqueTiers.CodeBic, 11);
            fBanquet.BT_CalculIBAN = (short)(banqueTiers.CalculIbanAuto ? 1 : 0);
            fBanquet.BT_Cle = TextHelper.LimitText(banqueTiers.Cle, 3);
            fBanquet.BT_CodePostal = TextHelper.LimitText(banqueTiers.AgenceCodePostal, 9);
            fBanquet.BT_CodeRegion = TextHelper.LimitText(banqueTiers.AgenceRegion, 25);
            fBanquet.BT_Commentaire = TextHelper.LimitText(banqueTiers.Commentaire, 69);
            fBanquet.BT_Complement = TextHelper.LimitText(banqueTiers.AgenceComplementAdresse, 35);
            fBanquet.BT_Compte = TextHelper.LimitText(banqueTiers.NumeroCompte, 35);
            fBanquet.BT_Guichet = TextHelper.LimitText(banqueTiers.Guichet, 17);
            fBanquet.BT_IBAN = TextHelper.LimitText(banqueTiers.Iban, 35);
            fBanquet.BT_Intitule = TextHelper.LimitText(banqueTiers.Intitule, 35);
            fBanquet.BT_NomAgence = TextHelper.LimitText(banqueTiers.AgenceNom, 35);
            // BT_Num and cbMarq are copied without checks. The validation methods are what
            // guarantee they are 0 on insert and set on update.
            fBanquet.BT_Num = banqueTiers.Index;
            fBanquet.BT_Pays = TextHelper.LimitText(banqueTiers.NomPays, 35);
            fBanquet.BT_PaysAgence = TextHelper.LimitText(banqueTiers.AgenceNomPays, 35);
            fBanquet.BT_Struct = (short)banqueTiers.Structure;
            fBanquet.BT_Ville = TextHelper.LimitText(banqueTiers.AgenceVille, 35);
            fBanquet.CT_Num = TextHelper.LimitText(banqueTiers.NumeroTiers, 17);
            fBanquet.N_Devise = banqueTiers.IdDevise;
            fBanquet.cbMarq = banqueTiers.Id;
            return fBanquet;
        }

        /// <summary>
        /// Runs the insert rules. Id and Index must still be 0, and the account becomes principal
        /// when the third party has no principal account yet.
        /// </summary>
        internal void CheckOrInitializeInfosInsert(BanqueTiers banqueTiers)
        {
            CheckOrInitializeInfo(banqueTiers, true);
        }

        /// <summary>
        /// Runs the update rules. Id and Index must be set, and they must point at an existing
        /// account of the same third party.
        /// </summary>
        internal void CheckOrInitializeInfosUpdate(BanqueTiers banqueTiers)
        {
            CheckOrInitializeInfo(banqueTiers, false);
        }

        /// <summary>
        /// Refuses a delete while the third party is in use, then refuses it if a mandate still
        /// references this account.
        /// </summary>
        internal void CheckForDelete(BanqueTiers banqueTiers)
        {
            if (Manager.CommonManager.UtilitiesManager.IsTiersInUse(banqueTiers.NumeroTiers))
            {
                throw new Exception($"Le tiers '{banqueTiers.NumeroTiers}' est en cours d'utilisation !");
            }
            
            CheckRelations(banqueTiers);
        }

        /// <summary>
        /// Validates and completes the object in a fixed order. First the third-party number, title
        /// and currency are checked. Then the insert or update identity rules run, then the in-use
        /// check, then the principal-account rules. Country names and structure data are only
        /// touched once every check has passed. Any failure throws before the object is modified,
        /// except that EstPrincipale may already be set to true.
        /// </summary>
        private void CheckOrInitializeInfo(BanqueTiers banqueTiers, bool isInInsert)
        {
            if (banqueTiers == null)
            {
                throw new ArgumentException("Aucune banque tiers fournie !");
            }
            const string mandatoryFieldString = "Le champs '{0}' est obligatoire !";
            if (string.IsNullOrWhiteSpace(banqueTiers.NumeroTiers))
            {
                throw new ArgumentException(string.Format(mandatoryFieldString, $"{nameof(BanqueTiers)}.{nameof(banqueTiers.NumeroTiers)}"));
            }
            if (string.IsNullOrWhiteSpace(banqueTiers.Intitule))
            {
                throw new ArgumentException(string.Format(mandatoryFieldString, $"{nameof(BanqueTiers)}.{nameof(banqueTiers.Intitule)}"));
            }
            // Only negative currency indices are rejected here. An index of 0 passes and must
            // still resolve through DeviseManager.
            if (banqueTiers.IdDevise < 0)
            {
                throw new ArgumentException(string.Format(mandatoryFieldString, nameof(banqueTiers.IdDevise)));
            }
            var devise = Manager.CommonManager.DeviseManager.GetByIndice(banqueTiers.IdDevise);
            if (devise == null)
            {
                throw new ArgumentException($"La devise '{banqueTiers.IdDevise}' n'existe pas !");
            }
            // Insert and update apply opposite rules to Id and Index, for example Id = 5 on an
            // insert is refused, while Id = 0 on an update is refused.
            if (isInInsert)
            {
                const string unexpectedValueString = "Le champ '{0}' doit être à 0 lors d'un ajout !";
                if (banqueTiers.Id != 0)
                {
                    throw new ArgumentException(string.Format(unexpectedValueString, $"{nameof(BanqueTiers)}.{nameof(banqueTiers.Id)}"));
                }
                if (banqueTiers.Index != 0)
                {
                    throw new ArgumentException(string.Format(unexpectedValueString, $"{nameof(BanqueTiers)}.{nameof(banqueTiers.Index)}"));
                }
            }
            else
            {
                const string expectedValueString = "Le champ '{0}' n'est pas défini !";
                if (banqueTiers.Id == 0)
                {
                    throw new ArgumentException(string.Format(expectedValueString, $"{nameof(BanqueTiers)}.{nameof(banqueTiers.Id)}"));
                }
                if (banqueTiers.Index == 0)
                {
                    throw new ArgumentException(string.Format(expectedValueString, $"{nameof(BanqueTiers)}.{nameof(banqueTiers.Index)}"));
                }
            }

            // Same in-use rule as CheckForDelete, but this path throws ApplicationException rather
            // than Exception.
            if (Manager.CommonManager.UtilitiesManager.IsTiersInUse(banqueTiers.NumeroTiers))
            {
                throw new ApplicationException($"Le tiers '{banqueTiers.NumeroTiers}' est en cours d'utilisation !");
            }

            BanqueTiers defaultBanqueTiers = null;
            var banqueTiersCollectionFromDal = Manager.Maestria.BanqueTiersManager.GetListBanqueTiers(banqueTiers.NumeroTiers);
            // On update, the account with the same Index is only looked up to prove it exists. The
            // variable is overwritten just below.
            if (!isInInsert)
            {
                defaultBanqueTiers = banqueTiersCollectionFromDal.FirstOrDefault(o => o.Index == banqueTiers.Index);
                if (defaultBanqueTiers == null)
                {
                    throw new ArgumentException($"Il n'existe pas de banque tiers pour le tiers '{banqueTiers.NumeroTiers}' avec l'index {banqueTiers.Index} !");
                }
            }
            
            // Finds the third party's current principal account among the stored rows, whatever
            // the account being checked.
            defaultBanqueTiers = banqueTiersCollectionFromDal.FirstOrDefault(o => o.EstPrincipale);
            // The first account inserted for a third party is forced to be principal. Later
            // inserts keep the caller's EstPrincipale value unchanged.
            if (isInInsert)
            {
                if (defaultBanqueTiers == null)
                {
                    banqueTiers.EstPrincipale = true;
                }
            }
            else
            {
                // Blocks clearing EstPrincipale on the account that is currently principal. For
                // example, updating index 2 with EstPrincipale = false while stored row 2 is
                // principal throws. Clearing the flag on any other account passes.
                if (defaultBanqueTiers?.Index == banqueTiers.Index && !banqueTiers.EstPrincipale && defaultBanqueTiers.EstPrincipale)
                {
                    throw new ArgumentException($"La modification de la propriété '{nameof(BanqueTiers.EstPrincipale)}' de la banque {banqueTiers.Index} du tiers '{banqueTiers.NumeroTiers}' définirait ce tiers sans banque principale !");
                }
            }

            // Country names are completed before the structure check, so CompteBancaireDataHelper
            // sees the final values.
            InitializePays(banqueTiers);

            var compteBancaireDataHelper = new CompteBancaireDataHelper(Manager);
            compteBancaireDataHelper.CheckOrInitializeStructureData(banqueTiers);
        }

        /// <summary>
        /// Fills an empty bank or agency country with the parent third party's country. A given
        /// name is replaced by the spelling stored in the country table when they match ignoring
        /// case. A name that matches no country is kept as typed.
        /// </summary>
        private void InitializePays(BanqueTiers banqueTiers)
        {
            var paysCollectionFromDal = Manager.CommonManager.PaysManager.GetList();
            var tiersParent = Manager.CommonManager.TiersManager.GetTiers(banqueTiers.NumeroTiers);

            string newNomPays = null;
            // A blank or whitespace-only name counts as empty. For example, "  " is replaced by
            // the third party's country.
            if (string.IsNullOrWhiteSpace(banqueTiers.NomPays))
            {
                banqueTiers.NomPays = tiersParent.Pays;
            }
            else
            {
                if (GetIntituleDbPaysIfExist(banqueTiers.NomPays, paysCollectionFromDal, ref newNomPays))
                {
                    banqueTiers.NomPays = newNomPays;
                }
            }

            // The agency country follows the same rules independently of the bank country.
            // newNomPays is reset so the earlier result cannot leak into this lookup.
            if (string.IsNullOrWhiteSpace(banqueTiers.AgenceNomPays))
            {
                banqueTiers.AgenceNomPays = tiersParent.Pays;
            }
            else
            {
                newNomPays = null;
                if (GetIntituleDbPaysIfExist(banqueTiers.AgenceNomPays, paysCollectionFromDal, ref newNomPays))
                {
                    banqueTiers.AgenceNomPays = newNomPays;
                }
            }
        }

        /// <summary>
        /// Returns true and sets newNomPays to the stored title of the first country whose title
        /// equals nomPays ignoring case. For example, "france" becomes the table's own spelling of
        /// that name. On no match it returns false and leaves newNomPays untouched.
        /// </summary>
        private bool GetIntituleDbPaysIfExist(string nomPays, IEnumerable<Pays> paysCollection, ref string newNomPays)
        {
            var nomPaysUpper = nomPays.ToUpperIgnoreNull();
            var paysFromDb = paysCollection.FirstOrDefault(o => o.Intitule.ToUpperIgnoreNull() == nomPaysUpper);
            if (paysFromDb != null)
            {
                newNomPays = paysFromDb.Intitule;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Starting entity for an insert: empty strings, zero numbers, the fixed creator code that
        /// tracking entries also use, and the current time truncated to whole seconds as creation
        /// time. cbMarq and cbModification are not set here.
        /// </summary>
        private F_BANQUET DefaultFBanqueT()
        {
            return new F_BANQUET
            {
                BT_Adresse = string.Empty,
                BT_Banque = string.Empty,
                BT_BIC = string.Empty,
                BT_CalculIBAN = (short)0,
                BT_Cle = string.Empty,
                BT_CodePostal = string.Empty,
                BT_CodeRegion = string.Empty,
                BT_Commentaire = string.Empty,
                BT_Complement = string.Empty,
                BT_Compte = string.Empty,
                BT_Guichet = string.Empty,
                BT_IBAN = string.Empty,
                BT_Intitule = string.Empty,
                BT_NomAgence = string.Empty,
                BT_Num = 0,
                BT_Pays = string.Empty,
                BT_PaysAgence = string.Empty,
                BT_Struct = (short)0,
                BT_Ville = string.Empty,
                CT_Num = string.Empty,
                MD_No = 0,
                N_Devise = (short)0,
                cbCreateur = "W100",
                cbCreation = DateTime.Now.TimeWithoutMilliseconds()
            };
        }

        /// <summary>
        /// Throws when a mandate row references this third party and account number.
        /// </summary>
        private void CheckRelations(BanqueTiers banqueTiers)
        {
            var genericRepositoryV1 = GetNewGenericRepository();
            var query = string.Empty;
            DataTable dataTable = null;
            var nombre = 0;

            // If F_MANDAT does not exist in the context schema, the IF skips the SELECT, and no
            // rows come back.
            query = @$"IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_MANDAT' AND TABLE_SCHEMA = @schemaName)
                        SELECT TOP 1 1 AS NUMBER FROM {Context.SchemaPrefix}F_MANDAT WHERE CT_Num = @ctNum AND BT_Num = @btNum";
            dataTable = genericRepositoryV1.GetData(query, new List<System.Data.SqlClient.SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@schemaName", Context.SchemaName),
                new System.Data.SqlClient.SqlParameter("@ctNum", banqueTiers.NumeroTiers),
                new System.Data.SqlClient.SqlParameter("@btNum", banqueTiers.Index)
            });
            // No table or no row leaves nombre at 0. A matching row yields the constant 1.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                nombre = Convert.ToInt32(dataTable.Rows[0][0]);
            }
            if (nombre > 0)
            {
                throw new Exception($"Un mandat est associé à la banque {banqueTiers.Index} du tiers '{banqueTiers.NumeroTiers}' !");
            }
        }

        /// <summary>
        /// Resolves the creator's display name within the accounting application scope only.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        /// <summary>
        /// Copies every stored field, including identity and audit columns, so that a later Map on
        /// the original leaves this snapshot unchanged.
        /// </summary>
        internal F_BANQUET Clone(F_BANQUET fBanqueT)
        {
            return new F_BANQUET
            {
                BT_Adresse = fBanqueT.BT_Adresse,
                BT_Banque = fBanqueT.BT_Banque,
                BT_BIC = fBanqueT.BT_BIC,
                BT_CalculIBAN = fBanqueT.BT_CalculIBAN,
                BT_Cle = fBanqueT.BT_Cle,
                BT_CodePostal = fBanqueT.BT_CodePostal,
                BT_CodeRegion = fBanqueT.BT_CodeRegion,
                BT_Commentaire = fBanqueT.BT_Commentaire,
                BT_Complement = fBanqueT.BT_Complement,
                BT_Compte = fBanqueT.BT_Compte,
                BT_Guichet = fBanqueT.BT_Guichet,
                BT_IBAN = fBanqueT.BT_IBAN,
                BT_Intitule = fBanqueT.BT_Intitule,
                BT_NomAgence = fBanqueT.BT_NomAgence,
                BT_Num = fBanqueT.BT_Num,
                BT_Pays = fBanqueT.BT_Pays,
                BT_PaysAgence = fBanqueT.BT_PaysAgence,
                BT_Struct = fBanqueT.BT_Struct,
                BT_Ville = fBanqueT.BT_Ville,
                cbCreateur = fBanqueT.cbCreateur,
                cbMarq = fBanqueT.cbMarq,
                cbModification = fBanqueT.cbModification,
                CT_Num = fBanqueT.CT_Num,
                MD_No = fBanqueT.MD_No,
                N_Devise = fBanqueT.N_Devise,
                cbCreation = fBanqueT.cbCreation,
                cbCreationUser = fBanqueT.cbCreationUser
            };
        }

        /// <summary>
        /// Compares two versions of the same account and returns null when no tracked field
        /// changed. Only the bank, branch, account and key fields, the BIC and the IBAN are
        /// tracked. The comparisons ignore case, so "abc" and "ABC" count as equal. The description
        /// records the old values.
        /// </summary>
        internal TrackingInfo GetTrackingInfoUpdate(F_BANQUET oldFBanqueT, F_BANQUET newFBanqueT, Guid? guidUtilisateur)
        {
            // Both entities must have the same cbMarq, because the tracking entry is filed under
            // the old entity's identifier.
            if (oldFBanqueT.cbMarq != newFBanqueT.cbMarq)
            {
                throw new ArgumentException($"Recherche des modifications de banque tiers sur des banque tiers n'ayant pas le même identifiant !");
            }

            var trackingInfoDescriptionList = new List<string>();

            // The four account parts are reported as one change. Editing any one of them logs the
            // whole old account number once.
            if (oldFBanqueT.BT_Banque.ToUpperInvariant() != newFBanqueT.BT_Banque.ToUpperInvariant()
                || oldFBanqueT.BT_Guichet.ToUpperInvariant() != newFBanqueT.BT_Guichet.ToUpperInvariant()
                || oldFBanqueT.BT_Compte.ToUpperInvariant() != newFBanqueT.BT_Compte.ToUpperInvariant()
                || oldFBanqueT.BT_Cle.ToUpperInvariant() != newFBanqueT.BT_Cle.ToUpperInvariant())
            {
                // For example, if both the account number and the IBAN changed, the description
                // reads "Compte … - IBAN …" joined by " - ".
                trackingInfoDescriptionList.Add($"Compte {oldFBanqueT.BT_Banque} {oldFBanqueT.BT_Guichet} {oldFBanqueT.BT_Compte} {oldFBanqueT.BT_Cle}");
            }

            if (oldFBanqueT.BT_BIC.ToUpperInvariant() != newFBanqueT.BT_BIC.ToUpperInvariant())
            {
                trackingInfoDescriptionList.Add($"BIC {oldFBanqueT.BT_BIC}");
            }

            if (oldFBanqueT.BT_IBAN.ToUpperInvariant() != newFBanqueT.BT_IBAN.ToUpperInvariant())
            {
                trackingInfoDescriptionList.Add($"IBAN {oldFBanqueT.BT_IBAN}");
            }

            // Callers receive null rather than an empty entry when nothing tracked has changed.
            if (trackingInfoDescriptionList.Count == 0)
            {
                return null;
            }

            var trackingInfo = GetNewTrackingInfo(oldFBanqueT, guidUtilisateur);
            trackingInfo.DescriptionValeur = string.Join(" - ", trackingInfoDescriptionList);
            trackingInfo.TypeOperation = TypeOperationTracking.Modification;

            return trackingInfo;
        }

        /// <summary>
        /// Always returns an entry, describing the deleted account by its account parts, IBAN and
        /// BIC.
        /// </summary>
        internal TrackingInfo GetTrackingInfoDelete(F_BANQUET fBanquet, Guid? guidUtilisateur)
        {
            var trackingInfo = GetNewTrackingInfo(fBanquet, guidUtilisateur);
            trackingInfo.DescriptionValeur = $"Compte {fBanquet.BT_Banque} {fBanquet.BT_Guichet} {fBanquet.BT_Compte} {fBanquet.BT_Cle} - IBAN {fBanquet.BT_IBAN} - BIC {fBanquet.BT_BIC}";
            trackingInfo.TypeOperation = TypeOperationTracking.Suppression;

            return trackingInfo;
        }

        /// <summary>
        /// Common part of every tracking entry: table name, row identifier, acting user, the fixed
        /// creator code, and a label built from the third party and the account title.
        /// </summary>
        private TrackingInfo GetNewTrackingInfo(F_BANQUET fBanquet, Guid? guidUtilisateur)
        {
            return new TrackingInfo 
            {
                Createur = "W100", 
                DescriptionId = $"Tiers {fBanquet.CT_Num} - Banque {fBanquet.BT_Intitule}", 
                GuidUtilisateur = guidUtilisateur, 
                ItemId = fBanquet.cbMarq, 
                NomTable = "F_BANQUET"
            };
        }

        /// <summary>
        /// Each call creates a new repository on the shared Context. Queries in this class
        /// therefore do not share a repository instance.
        /// </summary>
        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        /// <summary>
        /// Called only from UserCacheHelper, so at most one cache is created per helper.
        /// </summary>
        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }
    }
}
