/*
 * Converts bank accounts of a third party between the F_BANQUET database row, a DataRow read from
 * it and the BanqueTiers business object, and checks those objects before they are inserted,
 * updated or deleted. Before a write, CheckOrInitializeInfosInsert or CheckOrInitializeInfosUpdate
 * validate required fields, the currency, the account index and the single main-account rule. They
 * then fill in missing country names and let CompteBancaireDataHelper check the account structure.
 * Map then copies the object into an F_BANQUET row. CheckForDelete refuses removal while the third
 * party is in use or a mandate points at the account.
 */
#region Libs
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
#endregion

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Maestria
{
    /// <summary>
    /// Classe aidant la gestion des banques tiers.
    /// </summary>
    internal class BanqueTiersHelper : AbstractSageManagerable
    {
        #region Fields

        /// <summary>
        /// Stored in DateCreation by MapFromDataRow, because the row read there carries no creation
        /// date; this is the lowest value a SQL Server datetime column accepts.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Fallback for DateModification when cbModification is NULL in the row.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        #endregion

        #region Constructors

        /// <summary>
        /// The manager passed to the base class gives access to Context and to the other managers
        /// used by the checks below.
        /// </summary>
        public BanqueTiersHelper(ISageManager manager) : base(manager)
        {
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Every cast is direct, so a column whose type differs from the one cast here throws
        /// InvalidCastException, and a missing column makes the indexer throw. NULL string columns
        /// become string.Empty, and NULL numbers become 0. For example, BT_CalculIBAN is read as
        /// short and EstPrincipale as int, and each becomes true only when equal to 1.
        /// EstPrincipale is not one of the table columns written by Map, so the query that fills
        /// the row must supply it.
        /// </summary>
        internal BanqueTiers MapFromDataRow(DataRow dataRow)
        {
            var banqueTiers = new BanqueTiers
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
                Structure = (StructureCompteBancaire)(dataRow["BT_Struct"] != DBNull.Value ? ((Int16)dataRow["BT_Struct"]) : 0),
                Index = (short)(dataRow["BT_Num"] != DBNull.Value ? dataRow["BT_Num"] : (short)0),
                Id = (int)(dataRow["cbMarq"] != DBNull.Value ? dataRow["cbMarq"] : 0),
                Createur = (string)(dataRow["cbCreateur"] != DBNull.Value ? dataRow["cbCreateur"] : string.Empty),
                DateModification = (DateTime)(dataRow["cbModification"] != DBNull.Value ? dataRow["cbModification"] : DefaultCbModificationDateValue),
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };

            // DateCreation and UtilisateurCreateur are not read from the row: the first is always
            // MinDateValue and the second is always null.
            return banqueTiers;
        }

        /// <summary>
        /// Numbers accounts per third party as the highest BT_Num plus one. For example, existing
        /// numbers 1 and 3 give 4, and a third party with no account gives ISNULL(NULL,0)+1 = 1.
        /// The scalar comes back as a boxed int, so it is unboxed to int before being narrowed to
        /// short.
        /// </summary>
        internal short GetNextIndex(string numeroTiers)
        {
            return (short)(int)GetNewGenericRepository().ExecuteScalar("SELECT ISNULL(MAX(BT_NUM),0)+1 FROM " + Context.SchemaPrefix + "F_BANQUET WHERE CT_NUM = @CTNum", new List<SqlParameter>
                {
                    new SqlParameter("@CTNum", numeroTiers)
                });
        }

        /// <summary>
        /// When fBanquet is given, the existing row is updated in place and returned.
        /// cbModification, cbCreateur and MD_No are never touched here, so they keep the row's
        /// values or DefaultFBanqueT's defaults. Each string goes through LimitText with the width
        /// used for that column, for example 35 for the address and 3 for the key. cbMarq is taken
        /// from Id.
        /// </summary>
        internal F_BANQUET Map(BanqueTiers banqueTiers, Guid? guidCreateur, F_BANQUET fBanquet = null)
        {
            if (fBanquet == null)
                fBanquet = DefaultFBanqueT();

            fBanquet.BT_Adresse = banqueTiers.AgenceAdresse.LimitText(35);
            fBanquet.BT_Banque = banqueTiers.Banque.LimitText(14);
            fBanquet.BT_BIC = banqueTiers.CodeBic.LimitText(11);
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
            fBanquet.BT_Num = banqueTiers.Index;
            fBanquet.BT_Pays = banqueTiers.NomPays.LimitText(35);
            fBanquet.BT_PaysAgence = banqueTiers.AgenceNomPays.LimitText(35);
            fBanquet.BT_Struct = (short)banqueTiers.Structure;
            fBanquet.BT_Ville = banqueTiers.AgenceVille.LimitText(35);
            fBanquet.CT_Num = banqueTiers.NumeroTiers.LimitText(17);
            fBanquet.N_Devise = banqueTiers.IdDevise;
            fBanquet.cbMarq = banqueTiers.Id;

            return fBanquet;
        }

        /// <summary>
        /// Insert mode requires Id and Index to be 0 and may flag the account as the main one.
        /// </summary>
        internal void CheckOrInitializeInfosInsert(BanqueTiers banqueTiers)
        {
            CheckOrInitializeInfo(banqueTiers, true);
        }

        /// <summary>
        /// Update mode requires Id and Index to be set, and the account to exist already in the
        /// database.
        /// </summary>
        internal void CheckOrInitializeInfosUpdate(BanqueTiers banqueTiers)
        {
            CheckOrInitializeInfo(banqueTiers, false);
        }

        /// <summary>
        /// The in-use check runs first, so a third party in use fails before the database is
        /// searched for mandates.
        /// </summary>
        internal void CheckForDelete(BanqueTiers banqueTiers)
        {
            if (Manager.CommonManager.UtilitiesManager.IsTiersInUse(banqueTiers.NumeroTiers))
                throw new Exception($"Le tiers '{banqueTiers.NumeroTiers}' est en cours d'utilisation !");

            CheckRelations(banqueTiers);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Checks run in this order: required fields, currency, Id and Index for the mode, the
        /// third party not being in use, then the accounts already stored. It mutates banqueTiers
        /// (EstPrincipale, NomPays, AgenceNomPays, and whatever the structure helper sets), so it
        /// must run before Map.
        /// </summary>
        private void CheckOrInitializeInfo(BanqueTiers banqueTiers, bool isInInsert)
        {
            if (banqueTiers == null)
                throw new ArgumentException("Aucune banque tiers fournie !");

            const string exceptionString = "Le champs '{0}' est obligatoire !";

            if (string.IsNullOrWhiteSpace(banqueTiers.NumeroTiers))
                throw new ArgumentException(string.Format(exceptionString, "BanqueTiers.NumeroTiers"));

            if (string.IsNullOrWhiteSpace(banqueTiers.Intitule))
                throw new ArgumentException(string.Format(exceptionString, "BanqueTiers.Intitule"));

            // A negative currency index is rejected here; any other value must still match a
            // currency returned by DeviseManager.GetByIndice.
            if (banqueTiers.IdDevise < 0)
                throw new ArgumentException(string.Format(exceptionString, "IdDevise"));

            if (Manager.CommonManager.DeviseManager.GetByIndice(banqueTiers.IdDevise) == null)
                throw new ArgumentException($"La devise '{banqueTiers.IdDevise}' n'existe pas !");

            if (isInInsert)
            {
                const string exceptionInsert = "Le champ '{0}' doit être à 0 lors d'un ajout !";

                if (banqueTiers.Id != 0)
                    throw new ArgumentException(string.Format(exceptionInsert, "BanqueTiers.Id"));

                if (banqueTiers.Index != 0)
                    throw new ArgumentException(string.Format(exceptionInsert, "BanqueTiers.Index"));
            }
            else
            {
                const string exceptionUpdate = "Le champ '{0}' n'est pas défini !";

                if (banqueTiers.Id == 0)
                    throw new ArgumentException(string.Format(exceptionUpdate, "BanqueTiers.Id"));

                if (banqueTiers.Index == 0)
                    throw new ArgumentException(string.Format(exceptionUpdate, "BanqueTiers.Index"));
            }

            if (Manager.CommonManager.UtilitiesManager.IsTiersInUse(banqueTiers.NumeroTiers))
                throw new ApplicationException("Le tiers '" + banqueTiers.NumeroTiers + "' est en cours d'utilisation !");

            BanqueTiers oldBanqueTiersPrincipale = null;

            // Reads all accounts of the third party once; the existence check and the main-account
            // rule both use this list.
            IList<BanqueTiers> banqueTiersInDb = Manager.Maestria.BanqueTiersManager.GetListBanqueTiers(banqueTiers.NumeroTiers);

            if (!isInInsert)
            {
                // Only checks that an account with this Index exists; the variable is overwritten
                // just below.
                oldBanqueTiersPrincipale = banqueTiersInDb.FirstOrDefault(o => o.Index == banqueTiers.Index);

                if (oldBanqueTiersPrincipale == null)
                    throw new ArgumentException($"Il n'existe pas de banque tiers pour le tiers '{banqueTiers.NumeroTiers}' avec l'index {banqueTiers.Index} !");
            }

            // Finds the account currently flagged as main, if any.
            oldBanqueTiersPrincipale = banqueTiersInDb.FirstOrDefault(o => o.EstPrincipale);

            if (isInInsert)
            {
                // The first account added to a third party with no main account is forced to be
                // the main one, whatever the caller set.
                if (oldBanqueTiersPrincipale == null)
                    banqueTiers.EstPrincipale = true;
            }
            else
            {
                // Refuses an update that would clear the flag on the account that is currently
                // main. For example, main account 2 sent with EstPrincipale false throws, while
                // account 3 sent with false passes.
                if (oldBanqueTiersPrincipale?.Index == banqueTiers.Index && !banqueTiers.EstPrincipale && oldBanqueTiersPrincipale.EstPrincipale)
                    throw new ArgumentException($"La modification de la propriété '{nameof(banqueTiers.EstPrincipale)}' de la banque {banqueTiers.Index} du tiers '{banqueTiers.NumeroTiers}' définirait ce tiers sans banque principale !");
            }

            // Country names are resolved before the structure check, so that check sees the final
            // values.
            InitializePays(banqueTiers);

            var compteBancaireDataHelper = new CompteBancaireDataHelper(Manager);
            compteBancaireDataHelper.CheckOrInitializeStructureData(banqueTiers);
        }

        /// <summary>
        /// Handles NomPays and AgenceNomPays the same way. A blank value takes the third party's
        /// country. A value matching a known country is replaced by the stored spelling of that
        /// country. Any other value is left as given.
        /// </summary>
        private void InitializePays(BanqueTiers banqueTiers)
        {
            IList<Pays> paysCollection = Manager.CommonManager.PaysManager.GetList();

            Tiers tiers = Manager.CommonManager.TiersManager.GetTiers(banqueTiers.NumeroTiers);

            string newNomPays = null;

            if (String.IsNullOrWhiteSpace(banqueTiers.NomPays))
            {
                banqueTiers.NomPays = tiers.Pays;
            }
            else
            {
                if (GetIntituleDbPaysIfExist(banqueTiers.NomPays, paysCollection, out newNomPays))
                    banqueTiers.NomPays = newNomPays;
            }

            if (String.IsNullOrWhiteSpace(banqueTiers.AgenceNomPays))
            {
                banqueTiers.AgenceNomPays = tiers.Pays;
            }
            else
            {
                // The out variable is reset before the second lookup, although the call assigns it
                // on every path.
                newNomPays = null;
                if (GetIntituleDbPaysIfExist(banqueTiers.AgenceNomPays, paysCollection, out newNomPays))
                    banqueTiers.AgenceNomPays = newNomPays;
            }
        }

        /// <summary>
        /// Compares nomPays with each country's Intitule after both pass through ToUpperIgnoreNull,
        /// and the first match wins. It returns the database spelling through newNomPays, or
        /// returns false with null when nothing matches.
        /// </summary>
        private bool GetIntituleDbPaysIfExist(string nomPays, IEnumerable<Pays> paysCollection, out string newNomPays)
        {
            string nomPaysUpper = nomPays.ToUpperIgnoreNull();

            Pays paysDb = paysCollection.FirstOrDefault(o => o.Intitule.ToUpperIgnoreNull() == nomPaysUpper);

            if (paysDb != null)
            {
                newNomPays = paysDb.Intitule;
                return true;
            }

            newNomPays = null;
            return false;
        }

        /// <summary>
        /// Starting row for inserts: strings are empty, numbers are 0, and cbCreateur has a fixed
        /// value. Map overwrites most of these fields but never MD_No or cbCreateur.
        /// </summary>
        private F_BANQUET DefaultFBanqueT()
        {
            return new F_BANQUET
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
                cbCreateur = "W100"
            };
        }

        /// <summary>
        /// Throws when at least one F_MANDAT row uses this third party and account number.
        /// </summary>
        private void CheckRelations(BanqueTiers banqueTiers)
        {
            var genericRepository = GetNewGenericRepository();

            string query = string.Empty;
            DataTable data = null;

            int numberOfRelations = 0;

            // The IF EXISTS guard only queries F_MANDAT when that table exists in the current
            // schema. Otherwise no result set comes back, data has no rows, and the count stays 0.
            query = @"IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_MANDAT' AND TABLE_SCHEMA = @schemaName)
                        SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_MANDAT WHERE CT_Num = @ctNum AND BT_Num = @btNum";
            data = genericRepository.GetData(query, new List<SqlParameter>
                {
                    new SqlParameter("@schemaName", Context.SchemaName),
                    new SqlParameter("@ctNum", banqueTiers.NumeroTiers),
                    new SqlParameter("@btNum", banqueTiers.Index)
                });

            // TOP 1 1 yields at most one row holding 1, so numberOfRelations ends as either 0 or
            // 1.
            if (data != null && data.Rows.Count > 0)
            {
                numberOfRelations = Convert.ToInt32(data.Rows[0][0]);
            }

            if (numberOfRelations > 0)
                throw new Exception($"Un mandat est associé à la banque {banqueTiers.Index} du tiers '{banqueTiers.NumeroTiers}' !");
        }

        /// <summary>
        /// Builds a new F_BANQUET with every column copied, including cbMarq and cbModification, so
        /// later changes to the source row do not alter the copy.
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
                N_Devise = fBanqueT.N_Devise
            };
        }

        internal TrackingInfo GetTrackingInfoUpdate(F_BANQUET oldFBanqueT, F_BANQUET newFBanqueT, Guid? guidUtilisateur)
        {
            return null;
        }

        internal TrackingInfo GetTrackingInfoDelete(F_BANQUET fBanquet, Guid? guidUtilisateur)
        {
            return null;
        }

        /// <summary>
        /// Each call builds a new repository over the shared Context.
        /// </summary>
        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        #endregion
    }
}
