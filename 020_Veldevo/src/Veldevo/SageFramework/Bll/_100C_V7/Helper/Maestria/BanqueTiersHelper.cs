/*
 * Converts third-party bank accounts between database rows, the BanqueTiers business object and
 * the F_BANQUET DTO that is written back, and validates them before insert, update or delete.
 * Reads go through MapFromDataRow. Writes go through CheckOrInitializeInfosInsert or
 * CheckOrInitializeInfosUpdate, which validate the object and adjust it in place, and then through
 * Map, which copies it into a new or an existing DTO. Deletes call CheckForDelete, which refuses
 * when the third party is in use or a mandate row refers to the account. Clone,
 * GetTrackingInfoUpdate and GetTrackingInfoDelete build history entries by comparing an old DTO
 * snapshot with the new one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.I7_70.Helper.Maestria;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Maestria
{
    /// <summary>
    /// Helper bound to a Sage manager; each database query builds its own GenericRepository over
    /// the inherited Context.
    /// </summary>
    internal class BanqueTiersHelper : AbstractSageManagerable
    {
        #region Constantes

        /// <summary>
        /// Fallback creation date used when CbCreation is NULL; SqlDateTime.MinValue converts
        /// implicitly to the smallest DateTime that SQL Server's datetime type can store.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Same fallback, kept separate for cbModification so either default can be changed on its
        /// own.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        #endregion Constantes

        #region Champs privés

        /// <summary>
        /// Application types passed to the user cache when creator names are resolved; the
        /// constructor fixes this list to the accounting application.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        /// <summary>
        /// Created lazily by the UserCacheHelper property and stays null until the first row is
        /// mapped.
        /// </summary>
        private IUserCacheHelper _userCacheHelper;

        #endregion Champs privés

        #region Constructors

        public BanqueTiersHelper(Veldevo.SageFramework.Common.ISageManager manager) : base(manager)
        {
            _typeApplicationSageCollection = new List<TypeApplicationSage>
            {
                TypeApplicationSage.Comptabilite
            };
        }

        #endregion Constructors

        #region Propriétés

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection => _typeApplicationSageCollection;

        /// <summary>
        /// Creates the user cache helper on first access and reuses that instance afterwards, so
        /// every row mapped through this helper shares one cache.
        /// </summary>
        private IUserCacheHelper UserCacheHelper => _userCacheHelper ?? (_userCacheHelper = GetNewUserCacheHelper());

        #endregion Propriétés

        #region Méthodes internes

        /// <summary>
        /// Builds a BanqueTiers from one query row. Each NULL column falls back to an empty string,
        /// zero, false or the minimum date, so callers never see DBNull. The row must contain every
        /// column read here, including the computed EstPrincipale and CbCreationUser; otherwise
        /// indexing throws.
        /// </summary>
        internal BanqueTiers MapFromDataRow(DataRow dataRow)
        {
            // Flags are true only when they equal 1: BT_CalculIBAN is read as a short and
            // EstPrincipale as an int, so a value such as 2 gives false. Structure casts the
            // stored short to the enum and uses 0 when the column is NULL.
            var banquetiers = new BanqueTiers
            {
                AgenceAdresse = (string)(dataRow["BT_Adresse"] != DBNull.Value ? dataRow["BT_Adresse"] : string.Empty),
                AgenceCodePostal = (string)(dataRow["BT_CodePostal"] != DBNull.Value ? dataRow["BT_CodePostal"] : string.Empty),
                AgenceComplementAdresse = (string)(dataRow["BT_Complement"] != DBNull.Value ? dataRow["BT_Complement"] : string.Empty),
                AgenceNom = (string)(dataRow["BT_NomAgence"] != DBNull.Value ? dataRow["BT_NomAgence"] : string.Empty),
                AgenceNomPays = (string)(dataRow["BT_PaysAgence"] != DBNull.Value ? dataRow["BT_PaysAgence"] : string.Empty),
                AgenceRegion = (string)(dataRow["BT_CodeRegion"] != DBNull.Value ? dataRow["BT_CodeRegion"] : string.Empty),
                AgenceVille = (string)(dataRow["BT_Ville"] != DBNull.Value ? dataRow["BT_Ville"] : string.Empty),
                Banque = (string)(dataRow["BT_Banque"] != DBNull.Value ? dataRow["BT_Banque"] : string.Empty),
                CalculIbanAuto = dataRow["BT_CalculIBAN"] != DBNull.Value && (short)dataRow["BT_CalculIBAN"] == 1,
                Cle = (string)(dataRow["BT_Cle"] != DBNull.Value ? dataRow["BT_Cle"] : string.Empty),
                CodeBic = (string)(dataRow["BT_BIC"] != DBNull.Value ? dataRow["BT_BIC"] : string.Empty),
                Commentaire = (string)(dataRow["BT_Commentaire"] != DBNull.Value ? dataRow["BT_Commentaire"] : string.Empty),
                EstPrincipale = dataRow["EstPrincipale"] != DBNull.Value && (int)dataRow["EstPrincipale"] == 1,
                Guichet = (string)(dataRow["BT_Guichet"] != DBNull.Value ? dataRow["BT_Guichet"] : string.Empty),
                Iban = (string)(dataRow["BT_IBAN"] != DBNull.Value ? dataRow["BT_IBAN"] : string.Empty),
                IdDevise = (short)(dataRow["N_Devise"] != DBNull.Value ? dataRow["N_Devise"] : (short)0),
                Intitule = (string)(dataRow["BT_Intitule"] != DBNull.Value ? dataRow["BT_Intitule"] : string.Empty),
                NomPays = (string)(dataRow["BT_Pays"] != DBNull.Value ? dataRow["BT_Pays"] : string.Empty),
                NumeroCompte = (string)(dataRow["BT_Compte"] != DBNull.Value ? dataRow["BT_Compte"] : string.Empty),
                NumeroTiers = (string)(dataRow["CT_Num"] != DBNull.Value ? dataRow["CT_Num"] : string.Empty),
                Structure = (StructureCompteBancaire)(dataRow["BT_Struct"] == DBNull.Value ? 0 : (short)dataRow["BT_Struct"]),
                Index = (short)(dataRow["BT_Num"] != DBNull.Value ? dataRow["BT_Num"] : 0),
                Id = (int)(dataRow["cbMarq"] != DBNull.Value ? dataRow["cbMarq"] : 0),
                Createur = (string)(dataRow["cbCreateur"] != DBNull.Value ? dataRow["cbCreateur"] : string.Empty),
                DateModification = (DateTime)(dataRow["cbModification"] != DBNull.Value ? dataRow["cbModification"] : DefaultCbModificationDateValue),
                DateCreation = (DateTime)(dataRow["CbCreation"] != DBNull.Value ? dataRow["CbCreation"] : MinDateValue),
            };
            // The creator GUID stays null when the column is NULL, and the user lookup then
            // receives null.
            var cbCreationUser = (Guid?)(dataRow["CbCreationUSer"] != DBNull.Value ? dataRow["CbCreationUser"] : null);
            // Resolves the creator's display name through the cached user helper, limited to the
            // accounting application types.
            banquetiers.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(cbCreationUser);

            banquetiers.CodeRoutage = (string)(dataRow["BT_CodeRoutage"] != DBNull.Value ? dataRow["BT_CodeRoutage"] : string.Empty);

            return banquetiers;
        }

        /// <summary>
        /// Returns the next index for a third party's account: the current maximum BT_Num plus one.
        /// ISNULL turns the empty MAX of a third party with no account into 0, so its first index
        /// is 1. Example: existing indexes 1, 2 and 5 give 6.
        /// </summary>
        internal short GetNextIndex(string numeroTiers)
        {
            // Adding 1 makes the scalar an int, and a boxed int must be unboxed as int before it
            // can be narrowed to short.
            return (short)(int)GetNewGenericRepository().ExecuteScalar(@"SELECT ISNULL(MAX(BT_NUM),0)+1 FROM " + Context.SchemaPrefix + @"F_BANQUET WHERE CT_NUM = @CTNum",
                new List<SqlParameter> { new SqlParameter("@CTNum", numeroTiers) });
        }

        /// <summary>
        /// Copies a BanqueTiers into an F_BANQUET DTO. When no DTO is given, a new defaulted one is
        /// created and stamped with the creator GUID. When an existing DTO is given, its creation
        /// fields are kept and only the business fields below are overwritten.
        /// </summary>
        internal F_BANQUET Map(BanqueTiers banqueTiers, Guid? guidCreateur, Dal._100C_V7.Dto.F_BANQUET fBanquet = null)
        {
            if (fBanquet == null)
            {
                // New rows start from DefaultFBanqueT, so columns that are not set below (MD_No,
                // cbCreateur, cbCreation) still get values.
                fBanquet = DefaultFBanqueT();
                fBanquet.cbCreationUser = guidCreateur;
            }

            // Each text field passes through LimitText with its own length, from 3 for the key to
            // 69 for the comment; these numbers are set only here in this helper.
            fBanquet.BT_Adresse = banqueTiers.AgenceAdresse.LimitText(35);
            fBanquet.BT_Banque = banqueTiers.Banque.LimitText(14);
            fBanquet.BT_BIC = banqueTiers.CodeBic.LimitText(11);
            // The boolean is stored as 1 or 0, which matches the way MapFromDataRow reads it back.
            fBanquet.BT_CalculIBAN = (short)(banqueTiers.CalculIbanAuto ? 1 : 0);
            fBanquet.BT_Cle = banqueTiers.Cle.LimitText(3);
            fBanquet.BT_CodePostal = banqueTiers.AgenceCodePostal.LimitText(9);
            fBanquet.BT_CodeRegion = banqueTiers.AgenceRegion.LimitText(25);
            fBanquet.BT_Commentaire = banqueTiers.Commentaire.LimitText(69);
            fBanquet.BT_Complement = banqueTiers.AgenceComplementAdresse.LimitText(35);
            fBanquet.BT_Compte = banqueTiers.NumeroCompte.LimitText(35);
            fBanquet.BT_Guichet = banqueTiers.Guichet.LimitText(17);
            fBanquet.BT_IBAN = banqueTiers.Iban.LimitText(35);
            fBanquet.BT_Intitule = banqueTiers.Intitule.LimitText(35);
            fBanquet.BT_NomAgence = banqueTiers.AgenceNom.LimitText(35);
            // Index and Id are copied unchanged; on insert, validation has required both to be 0.
            fBanquet.BT_Num = banqueTiers.Index;
            fBanquet.BT_Pays = banqueTiers.NomPays.LimitText(35);
            fBanquet.BT_PaysAgence = banqueTiers.AgenceNomPays.LimitText(35);
            // The enum is written back as its short value, the reverse of the cast in
            // MapFromDataRow.
            fBanquet.BT_Struct = (short)banqueTiers.Structure;
            fBanquet.BT_Ville = banqueTiers.AgenceVille.LimitText(35);
            fBanquet.CT_Num = banqueTiers.NumeroTiers.LimitText(17);
            fBanquet.N_Devise = banqueTiers.IdDevise;
            fBanquet.cbMarq = banqueTiers.Id;

            fBanquet.BT_CodeRoutage = banqueTiers.CodeRoutage.LimitText(35);

            return fBanquet;
        }

        /// <summary>
        /// Validation for new accounts: Id and Index must be 0, and the account becomes principal
        /// if the third party has no principal account yet.
        /// </summary>
        internal void CheckOrInitializeInfosInsert(BanqueTiers banqueTiers)
        {
            CheckOrInitializeInfo(banqueTiers, true);
        }

        /// <summary>
        /// Validation for existing accounts: Id and Index must be set, and Index must match an
        /// account of the same third party.
        /// </summary>
        internal void CheckOrInitializeInfosUpdate(BanqueTiers banqueTiers)
        {
            CheckOrInitializeInfo(banqueTiers, false);
        }

        /// <summary>
        /// Refuses deletion while the third party is in use, and then while a mandate refers to the
        /// account; either case throws a plain Exception.
        /// </summary>
        internal void CheckForDelete(BanqueTiers banqueTiers)
        {
            if (Manager.CommonManager.UtilitiesManager.IsTiersInUse(banqueTiers.NumeroTiers))
                throw new Exception($"Le tiers '{banqueTiers.NumeroTiers}' est en cours d'utilisation !");

            CheckRelations(banqueTiers);
        }

        #endregion

        #region Méthodes privées

        /// <summary>
        /// Shared validation for insert and update, which throws on the first rule that fails. The
        /// order is: missing object, missing NumeroTiers or Intitule, negative or unknown currency,
        /// Id/Index state, third party in use, unknown index on update, clearing the principal
        /// flag. When every rule passes it also changes the object: it sets EstPrincipale on a
        /// first insert, normalizes the country names and runs the structure check.
        /// </summary>
        private void CheckOrInitializeInfo(BanqueTiers banqueTiers, bool isInInsert)
        {
            if (banqueTiers == null)
                throw new ArgumentException("Aucune banque tiers fournie !");

            const string champsObligatoireExceptionMessage = "Le champs '{0}' est obligatoire !";

            if (String.IsNullOrWhiteSpace(banqueTiers.NumeroTiers))
                throw new ArgumentException(string.Format(champsObligatoireExceptionMessage, $"{nameof(BanqueTiers)}.{nameof(banqueTiers.NumeroTiers)}"));

            if (string.IsNullOrWhiteSpace(banqueTiers.Intitule))
                throw new ArgumentException(string.Format(champsObligatoireExceptionMessage, $"{nameof(BanqueTiers)}.{nameof(banqueTiers.Intitule)}"));

            // A currency of 0 passes this test, but it must still exist in the currency lookup
            // below.
            if (banqueTiers.IdDevise < 0)
                throw new ArgumentException(string.Format(champsObligatoireExceptionMessage, nameof(banqueTiers.IdDevise)));

            // Looks the currency up by its index; a null result means no such currency exists.
            if (Manager.CommonManager.DeviseManager.GetByIndice(banqueTiers.IdDevise) == null)
                throw new ArgumentException($"La devise '{banqueTiers.IdDevise}' n'existe pas !");

            if (isInInsert)
            {
                const string champsDoitEtre0Message = "Le champ '{0}' doit être à 0 lors d'un ajout !";

                if (banqueTiers.Id != 0)
                    throw new ArgumentException(string.Format(champsDoitEtre0Message, $"{nameof(BanqueTiers)}.{nameof(BanqueTiers.Id)}"));

                if (banqueTiers.Index != 0)
                    throw new ArgumentException(string.Format(champsDoitEtre0Message, $"{nameof(BanqueTiers)}.{nameof(BanqueTiers.Index)}"));
            }
            else
            {
                const string champsDoiEtreDefintMessage = "Le champ '{0}' n'est pas défini !";

                if (banqueTiers.Id == 0)
                    throw new ArgumentException(string.Format(champsDoiEtreDefintMessage, $"{nameof(BanqueTiers)}.{nameof(BanqueTiers.Id)}"));

                if (banqueTiers.Index == 0)
                    throw new ArgumentException(string.Format(champsDoiEtreDefintMessage, $"{nameof(BanqueTiers)}.{nameof(BanqueTiers.Index)}"));
            }

            // Field and Id/Index rules run first, so a malformed object is rejected before the
            // third party's in-use state is queried.
            if (Manager.CommonManager.UtilitiesManager.IsTiersInUse(banqueTiers.NumeroTiers))
                throw new ApplicationException("Le tiers '" + banqueTiers.NumeroTiers + "' est en cours d'utilisation !");

            BanqueTiers buffBanqueTiers = null;

            // Loads all accounts of the third party once and reuses them for both the index lookup
            // and the principal-account lookup below.
            IList<BanqueTiers> banqueTiersCollection = Manager.Maestria.BanqueTiersManager.GetListBanqueTiers(banqueTiers.NumeroTiers);

            if (!isInInsert)
            {
                // On update the account must already exist under the same third party with the
                // same Index; the result is only tested for presence and is then replaced.
                buffBanqueTiers = banqueTiersCollection.FirstOrDefault(o => o.Index == banqueTiers.Index);
                if (buffBanqueTiers == null)
                    throw new ArgumentException($"Il n'existe pas de banque tiers pour le tiers '{banqueTiers.NumeroTiers}' avec l'index {banqueTiers.Index} !");
            }

            // Picks the first account flagged as principal, if there is one.
            buffBanqueTiers = banqueTiersCollection.FirstOrDefault(o => o.EstPrincipale);
            if (isInInsert)
            {
                // The first account inserted for a third party without a principal account becomes
                // principal automatically, even if the caller left the flag false.
                if (buffBanqueTiers == null)
                    banqueTiers.EstPrincipale = true;
            }
            else if (buffBanqueTiers?.Index == banqueTiers.Index && !banqueTiers.EstPrincipale && buffBanqueTiers.EstPrincipale)
            {
                // Reached when the account being updated is the current principal and the caller
                // clears its flag, which would leave the third party with none. Example: updating
                // principal index 1 with EstPrincipale false throws; updating index 2 the same way
                // passes.
                throw new ArgumentException($"La modification de la propriété '{nameof(banqueTiers.EstPrincipale)}' de la banque {banqueTiers.Index} du tiers '{banqueTiers.NumeroTiers}' définirait ce tiers sans banque principale !");
            }

            InitializePays(banqueTiers);

            var helper = new CompteBancaireDataHelper(Manager);
            // The structure check runs after country normalization, so it sees the final country
            // names.
            helper.CheckOrInitializeStructureData(banqueTiers);
        }

        /// <summary>
        /// Fills in or normalizes both country names. An empty name takes the third party's
        /// country; a name that matches a known country, ignoring case, is replaced by its stored
        /// spelling; any other name is kept as given.
        /// </summary>
        private void InitializePays(BanqueTiers banqueTiers)
        {
            var paysCollection = Manager.CommonManager.PaysManager.GetList();

            // The third party is read by number; validation has already ensured that NumeroTiers
            // is not blank.
            var tiers = Manager.CommonManager.TiersManager.GetTiers(banqueTiers.NumeroTiers);

            string newNomPays = null;
            if (string.IsNullOrWhiteSpace(banqueTiers.NomPays))
            {
                banqueTiers.NomPays = tiers.Pays;
            }
            else if (GetIntituleDbPaysIfExist(banqueTiers.NomPays, paysCollection, out newNomPays))
            {
                banqueTiers.NomPays = newNomPays;
            }

            if (string.IsNullOrWhiteSpace(banqueTiers.AgenceNomPays))
            {
                banqueTiers.AgenceNomPays = tiers.Pays;
                // Returning early is correct because the agency country is the last value this
                // method handles.
                return;
            }

            newNomPays = null;
            if (GetIntituleDbPaysIfExist(banqueTiers.AgenceNomPays, paysCollection, out newNomPays))
            {
                banqueTiers.AgenceNomPays = newNomPays;
            }
        }

        /// <summary>
        /// Matches a country name against the country list after upper-casing both sides. Example:
        /// "france" matches an entry whose Intitule upper-cases to the same text and returns that
        /// entry's own spelling. When nothing matches, it returns false and sets the output to
        /// null.
        /// </summary>
        private bool GetIntituleDbPaysIfExist(string nomPays, IEnumerable<Pays> paysCollection, out string newNomPays)
        {
            var nomPaysUpper = nomPays.ToUpperIgnoreNull();
            Pays pays = paysCollection.FirstOrDefault(o => o.Intitule.ToUpperIgnoreNull() == nomPaysUpper);
            if (pays != null)
            {
                newNomPays = pays.Intitule;
                return true;
            }

            newNomPays = null;
            return false;
        }

        /// <summary>
        /// Starting values for a new F_BANQUET row: empty strings and zeros, creator code "W100",
        /// and a creation time taken from the current clock through TimeWithoutMilliseconds.
        /// </summary>
        private Dal._100C_V7.Dto.F_BANQUET DefaultFBanqueT()
        {
            return new Dal._100C_V7.Dto.F_BANQUET()
            {
                BT_Adresse = string.Empty,
                BT_Banque = string.Empty,
                BT_BIC = string.Empty,
                BT_CalculIBAN = 0,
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
                BT_Struct = 0,
                BT_Ville = string.Empty,
                CT_Num = string.Empty,
                MD_No = 0,
                N_Devise = 0,
                cbCreateur = "W100",
                cbCreation = System.DateTime.Now.TimeWithoutMilliseconds(),

                BT_CodeRoutage = string.Empty,
            };
        }

        /// <summary>
        /// Looks for a mandate row tied to this third party and account index. The table-existence
        /// test lets the query run on databases without F_MANDAT: no SELECT executes there, and
        /// compteur stays 0.
        /// </summary>
        private void CheckRelations(BanqueTiers banqueTiers)
        {
            IGenericRepositoryV1 genericRepository = GetNewGenericRepository();
            string sql = string.Empty;
            DataTable dt = null;
            int compteur = 0;

            sql = @"IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_MANDAT' AND TABLE_SCHEMA = @schemaName)
                        SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_MANDAT WHERE CT_Num = @ctNum AND BT_Num = @btNum";

            // The schema name filters the existence test while SchemaPrefix qualifies the table in
            // the query, so both must refer to the same schema.
            dt = genericRepository.GetData(sql, new List<SqlParameter>()
            {
                new SqlParameter("@schemaName", Context.SchemaName),
                new SqlParameter("@ctNum", banqueTiers.NumeroTiers),
                new SqlParameter("@btNum", banqueTiers.Index)
            });

            // A returned row means a mandate was found; no row, or a null table, leaves compteur
            // at 0.
            if (dt != null && dt.Rows.Count > 0)
                compteur = Convert.ToInt32(dt.Rows[0][0]);

            if (compteur > 0)
            {
                throw new Exception($"Un mandat est associé à la banque {banqueTiers.Index} du tiers '{banqueTiers.NumeroTiers}' !");
            }
        }

        /// <summary>
        /// Resolves the creator's display name from the GUID through the lazily created user cache.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        /// <summary>
        /// Copies every field of the DTO into a new instance, so the old values survive when the
        /// original is later changed, for example by Map. Any column added to F_BANQUET must also
        /// be added here, or it will be lost in the snapshot.
        /// </summary>
        internal F_BANQUET Clone(F_BANQUET fBanqueT)
        {
            return new Dal._100C_V7.Dto.F_BANQUET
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
                cbCreationUser = fBanqueT.cbCreationUser,

                BT_CodeRoutage = fBanqueT.BT_CodeRoutage,
            };
        }

        // Méthodes d'historique
        internal TrackingInfo GetTrackingInfoUpdate(F_BANQUET oldFBanqueT, F_BANQUET newFBanqueT, Guid? guidUtilisateur)
        {
            // Comparing two different records would mix two accounts in one history entry, so
            // differing cbMarq values are refused.
            if (oldFBanqueT.cbMarq != newFBanqueT.cbMarq)
                throw new ArgumentException("Recherche des modifications de banque tiers sur des banque tiers n'ayant pas le même identifiant !");

            // Collects the previous values of each changed group; only bank details, BIC and IBAN
            // are tracked, and comparisons ignore case.
            List<string> listEtapeModif = new List<string>();
            // A change in any of bank code, branch, account number or key logs the whole old set
            // as one entry, e.g. "Compte <bank> <branch> <account> <key>".
            if (oldFBanqueT.BT_Banque.ToUpperInvariant() != newFBanqueT.BT_Banque.ToUpperInvariant()
                || oldFBanqueT.BT_Guichet.ToUpperInvariant() != newFBanqueT.BT_Guichet.ToUpperInvariant()
                || oldFBanqueT.BT_Compte.ToUpperInvariant() != newFBanqueT.BT_Compte.ToUpperInvariant()
                || oldFBanqueT.BT_Cle.ToUpperInvariant() != newFBanqueT.BT_Cle.ToUpperInvariant())
                listEtapeModif.Add("Compte " + (oldFBanqueT.BT_Banque ?? string.Empty)
                                   + " " + (oldFBanqueT.BT_Guichet ?? string.Empty)
                                   + " " + (oldFBanqueT.BT_Compte ?? string.Empty)
                                   + " " + (oldFBanqueT.BT_Cle ?? string.Empty));

            if (oldFBanqueT.BT_BIC.ToUpperInvariant() != newFBanqueT.BT_BIC.ToUpperInvariant())
                listEtapeModif.Add("BIC " + (oldFBanqueT.BT_BIC ?? string.Empty));

            if (oldFBanqueT.BT_IBAN.ToUpperInvariant() != newFBanqueT.BT_IBAN.ToUpperInvariant())
                listEtapeModif.Add("IBAN " + (oldFBanqueT.BT_IBAN ?? string.Empty));

            // When no tracked field changed, no history entry is produced and the caller receives
            // null.
            if (listEtapeModif.Count == 0)
                return null;

            TrackingInfo trackingInfo = GetNewTrackingInfo(oldFBanqueT, guidUtilisateur);

            // Example: a change to both BIC and IBAN gives "BIC <old BIC> - IBAN <old IBAN>".
            trackingInfo.DescriptionValeur = string.Join(" - ", listEtapeModif);
            // Update entries carry operation type 2, and delete entries carry 3.
            trackingInfo.TypeOperation = 2;

            return trackingInfo;
        }

        /// <summary>
        /// Builds the history entry for a deleted account, putting its full bank details, IBAN and
        /// BIC into one description.
        /// </summary>
        internal TrackingInfo GetTrackingInfoDelete(F_BANQUET fBanquet, Guid? guidUtilisateur)
        {
            TrackingInfo trackingInfo = GetNewTrackingInfo(fBanquet, guidUtilisateur);

            trackingInfo.DescriptionValeur = "Compte "
                                + (fBanquet.BT_Banque ?? string.Empty)
                                + " " + (fBanquet.BT_Guichet ?? string.Empty)
                                + " " + (fBanquet.BT_Compte ?? string.Empty)
                                + " " + (fBanquet.BT_Cle ?? string.Empty)
                                + " - IBAN " + (fBanquet.BT_IBAN ?? string.Empty)
                                + " - BIC " + (fBanquet.BT_BIC ?? string.Empty);

            trackingInfo.TypeOperation = 3;

            return trackingInfo;
        }

        /// <summary>
        /// Fields shared by every history entry: cbMarq and the table name identify the row, and
        /// the description names the third party and the account title.
        /// </summary>
        private TrackingInfo GetNewTrackingInfo(F_BANQUET fBanquet, Guid? guidUtilisateur)
        {
            return new TrackingInfo()
            {
                Createur = "W100",
                DescriptionId = "Tiers " + fBanquet.CT_Num + " - Banque " + fBanquet.BT_Intitule,
                GuidUtilisateur = guidUtilisateur,
                ItemId = fBanquet.cbMarq,
                NomTable = "F_BANQUET"
            };
        }

        #region Helpers

        /// <summary>
        /// Each call returns a new repository over the current Context.
        /// </summary>
        private IGenericRepositoryV1 GetNewGenericRepository() => new GenericRepository(Context);
        private IUserCacheHelper GetNewUserCacheHelper() => GlobalFactory.Helpers.GetNewUserCacheHelper();

        #endregion Helpers

        #endregion Méthodes privées
    }
}
