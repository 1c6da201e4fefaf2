/*
 * Validates, maps and audits bank account records, converting between the CompteBancaire model and
 * the F_EBANQUE row used by the Comptabilite application. For an insert or update,
 * CheckInfosInsert/CheckInfosUpdate validate the model and fill some defaults first.
 * MapInsert/MapUpdate then build or overwrite the row, and CheckInfoPostMapInsert/Update query the
 * repository for duplicates of the mapped row. Before a deletion, CheckRelation probes many
 * dependent tables and throws on the first reference found. Update and delete audits come from
 * GetTrackingInfoUpdate/GetTrackingInfoDelete, which share a bank lookup cached per helper
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.I7_70.Helper.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Interface.Helpers;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Maestria
{
    /// <summary>
    /// Helper bound to one ISageManager, whose Maestria and CommonManager sub-managers provide
    /// bank, account and journal lookups; the bank cache and user cache live as long as the
    /// instance.
    /// </summary>
    internal class CompteBancaireHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Maximum length of Abrege; CheckOrInitializeInfos rejects longer values and Map passes
        /// the same width to LimitText, so the two limits stay in step.
        /// </summary>
        private const int LONGUEUR_MAX_CHAMPS_ABREGE = 5;

        /// <summary>
        /// Application filter passed to user-name lookups; the constructor sets it to Comptabilite
        /// only and nothing else in the class changes it.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;

        /// <summary>
        /// Created on first use by the UserCacheHelper property; stays null until a record is
        /// mapped back to a CompteBancaire.
        /// </summary>
        private IUserCacheHelper _userCacheHelper;

        /// <summary>
        /// Cache of banks by id, filled only by GetBanqueThrowArgumentExceptionIfNull and only with
        /// banks that were found.
        /// </summary>
        private Dictionary<int, Banque> _banqueDicoById;

        /// <summary>
        /// Fallback for a null cbCreation when reading a row back; SqlDateTime.MinValue is the
        /// earliest date SQL Server datetime accepts.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;

        /// <summary>
        /// Fallback for a null cbModification; it holds the same value as MinDateValue but is kept
        /// as a separate field for the modification date.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        public CompteBancaireHelper(ISageManager manager)
            : base(manager)
        {
            // A one-element list, so user-name lookups are limited to the accounting application.
            _typeApplicationSageCollection = new List<TypeApplicationSage>() { TypeApplicationSage.Comptabilite };
        }

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection => _typeApplicationSageCollection;

        /// <summary>
        /// Lazy accessor: the first read asks GlobalFactory for a new IUserCacheHelper and every
        /// later read returns that same instance.
        /// </summary>
        private IUserCacheHelper UserCacheHelper
        {
            get
            {
                if (_userCacheHelper == null)
                {
                    _userCacheHelper = GetNewUserCacheHelper();
                }

                return _userCacheHelper;
            }
        }

        /// <summary>
        /// Lazy accessor so the dictionary is only allocated once a bank is first looked up.
        /// </summary>
        private Dictionary<int, Banque> BanqueDicoById
        {
            get
            {
                if (_banqueDicoById == null)
                {
                    _banqueDicoById = new Dictionary<int, Banque>();
                }

                return _banqueDicoById;
            }
        }

        /// <summary>
        /// Validates a model for creation: its Id must be 0, and CheckOrInitializeInfos may also
        /// fill CodeBic and AgenceNomPays on it.
        /// </summary>
        internal void CheckInfosInsert(CompteBancaire compteBancaire)
        {
            CheckOrInitializeInfos(compteBancaire, true);
        }

        /// <summary>
        /// Validates a model for update: its Id must be non-zero and must match an existing
        /// account.
        /// </summary>
        internal void CheckInfosUpdate(CompteBancaire compteBancaire)
        {
            CheckOrInitializeInfos(compteBancaire, false);
        }

        /// <summary>
        /// Duplicate checks on the mapped row for an insert: any existing row with the same
        /// abbreviation, or the same bank/branch/account/currency, is rejected.
        /// </summary>
        internal void CheckInfoPostMapInsert(F_EBANQUE fEbanque, F_EBANQUERepository repository)
        {
            CheckInfoPostMap(fEbanque, repository, true);
        }

        /// <summary>
        /// Duplicate checks for an update: a match is tolerated only when it carries the row's own
        /// EB_No.
        /// </summary>
        internal void CheckInfoPostMapUpdate(F_EBANQUE fEbanque, F_EBANQUERepository repository)
        {
            CheckInfoPostMap(fEbanque, repository, false);
        }

        /// <summary>
        /// Builds a new row from the model; the caller supplies the creator GUID, which lands in
        /// cbCreationUser.
        /// </summary>
        internal F_EBANQUE MapInsert(CompteBancaire compteBancaire, Guid? guidCreateur)
        {
            return Map(compteBancaire, guidCreateur, null);
        }

        /// <summary>
        /// Copies the model onto an existing row in place and returns that same instance; its
        /// cbCreationUser and cbCreation are left untouched.
        /// </summary>
        internal F_EBANQUE MapUpdate(CompteBancaire compteBancaire, F_EBANQUE fEbanque)
        {
            return Map(compteBancaire, null, fEbanque);
        }

        /// <summary>
        /// Shared mapping for insert and update. A null row means insert, so a default row is
        /// created and stamped with the creator; otherwise the given row is modified directly. Run
        /// CheckInfosInsert/Update beforehand so the CodeBic and AgenceNomPays defaults they fill
        /// are carried into the row.
        /// </summary>
        private F_EBANQUE Map(CompteBancaire compteBancaire, Guid? guidCreateur, F_EBANQUE fEbanque = null)
        {
            if (fEbanque == null)
            {
                fEbanque = GetDefaultF_EBANQUE();
                // Set only on the insert path, so an update never changes who created the record.
                fEbanque.cbCreationUser = guidCreateur;
            }

            // Text values pass through LimitText with a width per column, e.g. 35 for addresses
            // and IBAN, 11 for BIC, 3 for the key.
            fEbanque.EB_Abrege = TextHelper.LimitText(compteBancaire.Abrege, LONGUEUR_MAX_CHAMPS_ABREGE);
            fEbanque.EB_Adresse = TextHelper.LimitText(compteBancaire.AgenceAdresse, 35);
            fEbanque.EB_CodePostal = TextHelper.LimitText(compteBancaire.AgenceCodePostal, 9);
            fEbanque.EB_Complement = TextHelper.LimitText(compteBancaire.AgenceComplementAdresse, 35);
            fEbanque.EB_NomAgence = TextHelper.LimitText(compteBancaire.AgenceNom, 35);
            fEbanque.EB_PaysAgence = TextHelper.LimitText(compteBancaire.AgenceNomPays, 35);
            fEbanque.EB_CodeRegion = TextHelper.LimitText(compteBancaire.AgenceRegion, 25);
            fEbanque.EB_Ville = TextHelper.LimitText(compteBancaire.AgenceVille, 35);
            // IdBanque, journal codes and currency are copied without conversion;
            // CheckOrInitializeInfos has already checked that the bank and any non-blank journal
            // exist.
            fEbanque.BQ_No = compteBancaire.IdBanque;
            // Booleans are stored as short 1 or 0; Map(F_EBANQUE) reads them back as true only for
            // 1.
            fEbanque.EB_CalculIBAN = (short?)(compteBancaire.CalculIbanAuto ? 1 : 0);
            fEbanque.EB_Cle = TextHelper.LimitText(compteBancaire.Cle, 3);
            fEbanque.EB_BIC = TextHelper.LimitText(compteBancaire.CodeBic, 11);
            fEbanque.JO_Num = compteBancaire.CodeJournalBanque;
            fEbanque.JO_NumEncaiss = compteBancaire.CodeJournalEncaissement;
            fEbanque.JO_NumEscompte = compteBancaire.CodeJournalEscompte;
            fEbanque.N_Devise = compteBancaire.Devise;
            fEbanque.EB_BanqueDeFrance = (short?)(compteBancaire.EstCompteBanqueFrance ? 1 : 0);
            fEbanque.EB_TresoPublic = (short?)(compteBancaire.EstCompteDepotTresorPublic ? 1 : 0);
            fEbanque.EB_IntraGroupe = (short?)(compteBancaire.EstIntraGroupe ? 1 : 0);
            fEbanque.EB_Guichet = TextHelper.LimitText(compteBancaire.Guichet, 17);
            fEbanque.EB_IBAN = TextHelper.LimitText(compteBancaire.Iban, 35);
            fEbanque.EB_No = compteBancaire.Id;
            fEbanque.EB_Pays = TextHelper.LimitText(compteBancaire.NomPays, 35);
            fEbanque.EB_Compte = TextHelper.LimitText(compteBancaire.NumeroCompte, 35);
            // The enum's underlying value is stored as a short; reading back casts EB_Struct to
            // StructureCompteBancaire, with 0 when null.
            fEbanque.EB_Struct = (short?)compteBancaire.Structure;
            fEbanque.EB_Banque = TextHelper.LimitText(compteBancaire.Banque, 14);
            fEbanque.EB_Sommeil = (short?)(compteBancaire.EstEnSommeil ? 1 : 0);

            // These columns have no counterpart in the model and are reset to empty or 0 on every
            // call, so an update also clears any value already stored in them.
            fEbanque.EB_FileExtrait = TextHelper.LimitText(string.Empty, 259);
            fEbanque.EB_TPServiceDepot = TextHelper.LimitText(string.Empty, 71);
            fEbanque.EB_TPCodique = TextHelper.LimitText(string.Empty, 7);
            fEbanque.EB_TPIBAN = TextHelper.LimitText(string.Empty, 35);
            fEbanque.EB_TPBIC = TextHelper.LimitText(string.Empty, 11);
            fEbanque.EB_TPRemise51 = (short?)0;
            fEbanque.EB_TPIdentifiant51 = TextHelper.LimitText(string.Empty, 9);
            fEbanque.EB_BDFCodeRemettant = TextHelper.LimitText(string.Empty, 5);
            return fEbanque;
        }

        /// <summary>
        /// Converts a row back to the model; a null row gives null, and the creator's user name is
        /// resolved through the cached user helper limited to Comptabilite.
        /// </summary>
        internal CompteBancaire Map(F_EBANQUE fEbanque)
        {
            if (fEbanque == null)
            {
                return null;
            }

            // Flags read back as true only when stored as exactly 1, EB_Sommeil included.
            // Devise is cast from a nullable value, so a null N_Devise throws here.
            // Missing dates fall back to SqlDateTime.MinValue (1753-01-01) rather than
            // DateTime.MinValue.
            var compteBancaire = new CompteBancaire()
                                     {
                                         Abrege = fEbanque.EB_Abrege,
                                         AgenceAdresse = fEbanque.EB_Adresse,
                                         AgenceCodePostal = fEbanque.EB_CodePostal,
                                         AgenceComplementAdresse = fEbanque.EB_Complement,
                                         AgenceNom = fEbanque.EB_NomAgence,
                                         AgenceNomPays = fEbanque.EB_PaysAgence,
                                         AgenceRegion = fEbanque.EB_CodeRegion,
                                         AgenceVille = fEbanque.EB_Ville,
                                         IdBanque = fEbanque.BQ_No,
                                         CalculIbanAuto = fEbanque.EB_CalculIBAN == 1,
                                         Cle = fEbanque.EB_Cle,
                                         CodeBic = fEbanque.EB_BIC,
                                         CodeJournalBanque = fEbanque.JO_Num,
                                         CodeJournalEncaissement = fEbanque.JO_NumEncaiss,
                                         CodeJournalEscompte = fEbanque.JO_NumEscompte,
                                         Devise = (short)fEbanque.N_Devise,
                                         EstIntraGroupe = fEbanque.EB_IntraGroupe == 1,
                                         Guichet = fEbanque.EB_Guichet,
                                         Iban = fEbanque.EB_IBAN,
                                         Id = fEbanque.EB_No.GetValueOrDefault(),
                                         NomPays = fEbanque.EB_Pays,
                                         NumeroCompte = fEbanque.EB_Compte,
                                         Structure =
                                             (StructureCompteBancaire)
                                             fEbanque.EB_Struct.GetValueOrDefault(),
                                         Banque = fEbanque.EB_Banque,
                                         Createur = fEbanque.cbCreateur,
                                         EstCompteBanqueFrance = fEbanque.EB_BanqueDeFrance == 1,
                                         EstCompteDepotTresorPublic = fEbanque.EB_TresoPublic == 1,
                                         DateModification = fEbanque.cbModification ?? this.DefaultCbModificationDateValue,
                                         DateCreation = fEbanque.cbCreation ?? this.MinDateValue,
                                         UtilisateurCreateur = this.GetNomUtilisateurByCbCreationUser(fEbanque.cbCreationUser), 
                                         EstEnSommeil = fEbanque.EB_Sommeil == 1
                                     };
            
            // The returned model does not carry the row's cbMarq or the beneficiary and issuer
            // columns, which only Clone and the default row deal with.
            return compteBancaire;
        }

        /// <summary>
        /// Compares two versions of the same account and returns an audit entry only when bank
        /// details, BIC or IBAN differ; both rows must be non-null and share EB_No, otherwise
        /// ArgumentException.
        /// </summary>
        internal TrackingInfo GetTrackingInfoUpdate(F_EBANQUE oldFebanque, F_EBANQUE newFebanque, Guid? guidUtilisateur)
        {
            if (oldFebanque.EB_No != newFebanque.EB_No)
            {
                throw new ArgumentException("Recherche des modifications de compte bancaire sur des comptes bancaires n'ayant pas le même identifiant !");
            }

            var caracteristiquesModifiees = new List<string>();
            
            // Bank, branch, account and key are compared ignoring case, null-conditionally like
            // BIC and IBAN below. Any difference among them produces a single "Compte ..." entry.
            if (oldFebanque.EB_Banque?.ToUpperInvariant() != newFebanque.EB_Banque?.ToUpperInvariant()
                || oldFebanque.EB_Guichet?.ToUpperInvariant() != newFebanque.EB_Guichet?.ToUpperInvariant()
                || oldFebanque.EB_Compte?.ToUpperInvariant() != newFebanque.EB_Compte?.ToUpperInvariant()
                || oldFebanque.EB_Cle?.ToUpperInvariant() != newFebanque.EB_Cle?.ToUpperInvariant())
            {
                // The description records the old values. For example, an old row with bank 30004,
                // branch 01234, account 123 and key 45 yields "Compte 30004 01234 123 45".
                caracteristiquesModifiees.Add("Compte " + (oldFebanque.EB_Banque ?? string.Empty) + " " + (oldFebanque.EB_Guichet ?? string.Empty) + " " + (oldFebanque.EB_Compte ?? string.Empty) + " " + (oldFebanque.EB_Cle ?? string.Empty));
            }

            // A case-only difference such as "abcdfrpp" against "ABCDFRPP" is not a change, but
            // null against an empty string is, because the null side stays null.
            if (oldFebanque.EB_BIC?.ToUpperInvariant() != newFebanque.EB_BIC?.ToUpperInvariant())
            {
                caracteristiquesModifiees.Add("BIC " + (oldFebanque.EB_BIC ?? string.Empty));
            }

            if (oldFebanque.EB_IBAN?.ToUpperInvariant() != newFebanque.EB_IBAN?.ToUpperInvariant())
            {
                caracteristiquesModifiees.Add("IBAN " + (oldFebanque.EB_IBAN ?? string.Empty));
            }
            
            // With no detected change, no audit entry is produced and the caller gets null.
            if (caracteristiquesModifiees.Count == 0)
            {
                return null;
            }

            // Building the entry looks up the bank by the old row's BQ_No, so a missing bank
            // throws even when changes were found.
            var trackingInfo = this.GetNewTrackingInfo(oldFebanque, guidUtilisateur);
            trackingInfo.DescriptionValeur = string.Join(" - ", caracteristiquesModifiees);
            // The update path sets 2 here and the delete path sets 3.
            trackingInfo.TypeOperation = 2;
            return trackingInfo;
        }

        /// <summary>
        /// Builds the audit entry for a deletion, describing the full identity of the account: bank
        /// details, IBAN and BIC, with null parts written as empty text.
        /// </summary>
        internal TrackingInfo GetTrackingInfoDelete(F_EBANQUE fEbanque, Guid? guidUtilisateur)
        {
            var trackingInfo = this.GetNewTrackingInfo(fEbanque, guidUtilisateur);
            // For example, bank 30004, branch 01234, account 123, key 45, IBAN FR76 and BIC ABCD
            // give "Compte 30004 01234 123 45 - IBAN FR76 - BIC ABCD".
            trackingInfo.DescriptionValeur = "Compte " + (fEbanque.EB_Banque ?? string.Empty) + " " + (fEbanque.EB_Guichet ?? string.Empty) + " " + (fEbanque.EB_Compte ?? string.Empty) + " " + (fEbanque.EB_Cle ?? string.Empty) + " - IBAN " + (fEbanque.EB_IBAN ?? string.Empty) + " - BIC " + (fEbanque.EB_BIC ?? string.Empty);
            trackingInfo.TypeOperation = 3;
            return trackingInfo;
        }
        /// <summary>
        /// Common audit fields: table name, the row's cbMarq as item id, the acting user, creator
        /// "W100" matching the default row's cbCreateur, and a label combining the bank's Intitule
        /// with the account's abbreviation.
        /// </summary>
        private TrackingInfo GetNewTrackingInfo(F_EBANQUE fEbanque, Guid? guidUtilisateur)
        {
            // Throws ArgumentException if BQ_No points to no bank, so no audit entry is ever built
            // for an orphaned account.
            var banque = this.GetBanqueThrowArgumentExceptionIfNull(fEbanque.BQ_No);
            return new TrackingInfo()
                       {
                           NomTable = "F_EBANQUE",
                           ItemId = fEbanque.cbMarq,
                           GuidUtilisateur = guidUtilisateur,
                           Createur = "W100",
                           DescriptionId = "Banque " + banque.Intitule + " - Compte " + fEbanque.EB_Abrege
                       };
        }

        /// <summary>
        /// Field-by-field copy into a new F_EBANQUE, including cbMarq and the columns Map does not
        /// touch; changing the copy's properties afterwards leaves the source row as it was.
        /// </summary>
        internal F_EBANQUE Clone(F_EBANQUE objet)
        {
            return new F_EBANQUE
                       {
                           BQ_No = objet.BQ_No,
                           cbCreateur = objet.cbCreateur,
                           cbMarq = objet.cbMarq,
                           cbModification = objet.cbModification,
                           EB_Abrege = objet.EB_Abrege,
                           EB_Adresse = objet.EB_Adresse,
                           EB_AdresseBenef = objet.EB_AdresseBenef,
                           EB_Banque = objet.EB_Banque,
                           EB_BIC = objet.EB_BIC,
                           EB_CalculIBAN = objet.EB_CalculIBAN,
                           EB_Cle = objet.EB_Cle,
                           EB_CodePostal = objet.EB_CodePostal,
                           EB_CodePostalBenef = objet.EB_CodePostalBenef,
                           EB_CodeRegion = objet.EB_CodeRegion,
                           EB_CodeRegionBenef = objet.EB_CodeRegionBenef,
                           EB_Commentaire = objet.EB_Commentaire,
                           EB_Complement = objet.EB_Complement,
                           EB_ComplementBenef = objet.EB_ComplementBenef,
                           EB_Compte = objet.EB_Compte,
                           EB_Emetteur01 = objet.EB_Emetteur01,
                           EB_Emetteur02 = objet.EB_Emetteur02,
                           EB_Emetteur03 = objet.EB_Emetteur03,
                           EB_Guichet = objet.EB_Guichet,
                           EB_IBAN = objet.EB_IBAN,
                           EB_IntraGroupe = objet.EB_IntraGroupe,
                           EB_No = objet.EB_No,
                           EB_NomAgence = objet.EB_NomAgence,
                           EB_Pays = objet.EB_Pays,
                           EB_PaysAgence = objet.EB_PaysAgence,
                           EB_PaysBenef = objet.EB_PaysBenef,
                           EB_RaisonSocBenef = objet.EB_RaisonSocBenef,
                           EB_SiretBenef = objet.EB_SiretBenef,
                           EB_Struct = objet.EB_Struct,
                           EB_Ville = objet.EB_Ville,
                           EB_VilleBenef = objet.EB_VilleBenef,
                           JO_Num = objet.JO_Num,
                           JO_NumEncaiss = objet.JO_NumEncaiss,
                           JO_NumEscompte = objet.JO_NumEscompte,
                           N_Devise = objet.N_Devise,
                           EB_BanqueDeFrance = objet.EB_BanqueDeFrance,
                           EB_BDFCodeRemettant = objet.EB_BDFCodeRemettant,
                           EB_FileExtrait = objet.EB_FileExtrait,
                           EB_TPBIC = objet.EB_TPBIC,
                           EB_TPCodique = objet.EB_TPCodique,
                           EB_TPIBAN = objet.EB_TPIBAN,
                           EB_TPIdentifiant51 = objet.EB_TPIdentifiant51,
                           EB_TPRemise51 = objet.EB_TPRemise51,
                           EB_TPServiceDepot = objet.EB_TPServiceDepot,
                           EB_TPTypeService = objet.EB_TPTypeService,
                           EB_TresoPublic = objet.EB_TresoPublic,
                           cbCreation = objet.cbCreation,
                           cbCreationUser = objet.cbCreationUser,
                           EB_Sommeil = objet.EB_Sommeil
                       };
        }

        /// <summary>
        /// Both checks query the repository with equality criteria and look only at the first
        /// match. A match is an error on insert; on update, only when its EB_No differs from this
        /// row's.
        /// </summary>
        private void CheckInfoPostMap(F_EBANQUE fEbanque, F_EBANQUERepository repository, bool isInInsert)
        {
            // The abbreviation is checked again here, against the mapped row through the
            // repository, in addition to the manager check in CheckOrInitializeInfos.
            Criteria criteria = new CriteriaComparison("EB_Abrege", ComparisonOperator.Equals, fEbanque.EB_Abrege);

            var existeComptebancaireAutreId = repository.GetByCriteria(criteria).FirstOrDefault();
            if (existeComptebancaireAutreId != null && (isInInsert || existeComptebancaireAutreId.EB_No != fEbanque.EB_No))
            {
                throw new ArgumentException("Il existe déjà un compte bancaire avec l'abrégé '" + fEbanque.EB_Abrege + "' !");
            }

            // The second uniqueness rule is the combination of bank code, branch, account number
            // and currency; the key and IBAN play no part in it.
            var criterionBanque = new CriteriaComparison("EB_Banque", ComparisonOperator.Equals, fEbanque.EB_Banque);
            var criterionGuichet = new CriteriaComparison("EB_Guichet", ComparisonOperator.Equals, fEbanque.EB_Guichet);
            var criterionCompte = new CriteriaComparison("EB_Compte", ComparisonOperator.Equals, fEbanque.EB_Compte);
            var criterionDevise = new CriteriaComparison("N_Devise", ComparisonOperator.Equals, fEbanque.N_Devise);

            // All four comparisons are combined with AND, so a row with the same account in
            // another currency is not a duplicate.
            criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criterionBanque, criterionGuichet, criterionCompte, criterionDevise });
            existeComptebancaireAutreId = repository.GetByCriteria(criteria).FirstOrDefault();
            if (existeComptebancaireAutreId != null
                && (isInInsert || existeComptebancaireAutreId.EB_No != fEbanque.EB_No))
            {
                throw new ArgumentException("Il existe déjà un compte bancaire avec les mêmes champs banque, guichet, compte avec la même devise !");
            }
        }

        /// <summary>
        /// Model-level validation in a fixed order: id rules, existence on update, abbreviation,
        /// bank, bank usage, abbreviation uniqueness, journals and structure data. Defaults are
        /// filled only after all checks pass, and the first failing rule throws.
        /// </summary>
        private void CheckOrInitializeInfos(CompteBancaire compteBancaire, bool isInInsert)
        {
            // On insert the id must be 0, because Map copies Id into EB_No.
            if (isInInsert && compteBancaire.Id != 0)
            {
                throw new ArgumentException("L'identifiant du compte bancaire doit être à 0 lors d'un ajout !");
            }

            if (!isInInsert && compteBancaire.Id == 0)
            {
                throw new ArgumentException("Le compte bancaire n'a pas d'identifiant !");
            }

            // Only on update: a non-zero id with no stored account is rejected before any other
            // field is examined.
            if (!isInInsert && this.Manager.Maestria.CompteBancaireManager.GetById(compteBancaire.Id) == null)
            {
                throw new ArgumentException($"Le compte bancaire '{compteBancaire.Id}' n'existe pas !");
            }

            // A null, empty or whitespace-only Abrege is rejected, so the Length check below never
            // sees null.
            if (string.IsNullOrWhiteSpace(compteBancaire.Abrege))
            {
                throw new ArgumentException("Le champ 'Abrege' est obligatoire !");
            }

            // Length is measured on the raw value, spaces included; for example "BQ  01" has 6
            // characters and is rejected.
            if (compteBancaire.Abrege.Length > LONGUEUR_MAX_CHAMPS_ABREGE)
            {
                throw new ArgumentException($"La longueur du champ '{nameof(compteBancaire.Abrege)}' dépasse la longueur autorisée ({LONGUEUR_MAX_CHAMPS_ABREGE}) !");
            }

            // 0 means the bank is unset; any other value must match a bank, otherwise the next
            // call throws.
            if (compteBancaire.IdBanque == 0)
            {
                throw new ArgumentException($"Le champ '{nameof(CompteBancaire.IdBanque)}' doit être défini !");
            }

            // The bank found here is kept in the cache, and later supplies the default BIC.
            var banque = GetBanqueThrowArgumentExceptionIfNull(compteBancaire.IdBanque);
            // Rejected with ApplicationException rather than ArgumentException when the utilities
            // manager reports the bank as in use.
            if (this.Manager.CommonManager.UtilitiesManager.IsBanqueInUse(banque.Id))
            {
                throw new ApplicationException("La banque '" + banque.Abrege + "' est en cours d'utilisation !");
            }

            // Lookup through the account manager; on update, finding the record itself (same Id)
            // is allowed.
            var compteBancaireExistant = this.Manager.Maestria.CompteBancaireManager.GetByAbrege(compteBancaire.Abrege);
            if (compteBancaireExistant != null)
            {
                if (isInInsert || compteBancaireExistant.Id != compteBancaire.Id)
                {
                    throw new ArgumentException("Il existe déjà un compte bancaire avec l'abrégé '" + compteBancaireExistant.Abrege + "' !");
                }
            }

            // Each journal code is optional; only a non-blank code that does not resolve to a
            // journal is rejected.
            this.CheckJournalExiste(compteBancaire.CodeJournalBanque, "de banque");
            this.CheckJournalExiste(compteBancaire.CodeJournalEncaissement, "d'encaissement");
            this.CheckJournalExiste(compteBancaire.CodeJournalEscompte, "d'escompte");
            // A separate data helper validates or fills the structure-dependent fields of the
            // model before it is mapped.
            this.GetNewCompteBancaireDataHelper().CheckOrInitializeStructureData(compteBancaire);
            
            // A blank BIC inherits the bank's BIC, so Map stores the bank's code when none was
            // given.
            if (string.IsNullOrWhiteSpace(compteBancaire.CodeBic))
            {
                compteBancaire.CodeBic = banque.CodeBic;
            }

            // A blank branch country takes the account's NomPays, which may itself be blank.
            if (string.IsNullOrWhiteSpace(compteBancaire.AgenceNomPays))
            {
                compteBancaire.AgenceNomPays = compteBancaire.NomPays;
            }
        }

        /// <summary>
        /// Checks run before a deletion. Each one throws if any row in a related table points to
        /// this account, so the message names the first table found in this order. All checks share
        /// one GenericRepository built on the current Context.
        /// </summary>
        internal void CheckRelation(F_EBANQUE fEbanque)
        {
            IGenericRepositoryV1 genericRepository = new GenericRepository(this.Context);
            this.CheckPresenceF_EXTRAIT(fEbanque, genericRepository);
            this.CheckPresenceF_EBANQCOND(fEbanque, genericRepository);
            this.CheckPresenceF_OPCVMEBANQUE(fEbanque, genericRepository);
            this.CheckPresenceF_MODELEAT(fEbanque, genericRepository);
            this.CheckPresenceF_OPFINANCEMENT(fEbanque, genericRepository);
            this.CheckPresenceF_OPPLACEMENT(fEbanque, genericRepository);
            this.CheckPresenceF_EXTRAITMCF(fEbanque, genericRepository);
            this.CheckPresenceF_COMPTET(fEbanque, genericRepository);
            this.CheckPresenceP_DOSSIERFTRS(fEbanque, genericRepository);
            this.CheckPresenceF_ENTETES(fEbanque, genericRepository);
            this.CheckPresenceF_ECHEANCES(fEbanque, genericRepository);
            this.CheckPresenceF_LHISTOTRANS(fEbanque, genericRepository);
            this.CheckPresenceF_RELEVELCR(fEbanque, genericRepository);
            this.CheckPresenceF_EUNION(fEbanque, genericRepository);
            this.CheckPresenceF_EREGROUPEMENT(fEbanque, genericRepository);
            this.CheckPresenceF_PREVTRESO(fEbanque, genericRepository);
            this.CheckPresenceP_REGLEMENT(fEbanque, genericRepository);
            this.CheckPresenceF_FINANCIER(fEbanque, genericRepository);
        }

        /// <summary>
        /// Checks F_EXTRAIT through its EB_No column; the message placeholder receives the
        /// account's abbreviation.
        /// </summary>
        private void CheckPresenceF_EXTRAIT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            const string ErrorMessage = "Il existe des extraits liés au compte bancaire '{0}' !";
            this.CheckPresenceLiaisonTable(febanque, repository, ErrorMessage, "F_EXTRAIT");
        }

        private void CheckPresenceF_EBANQCOND(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            const string ErrorMessage = "Il existe des extraits liés au compte bancaire '{0}' !";
            this.CheckPresenceLiaisonTable(febanque, repository, ErrorMessage, "F_EBANQUECOND");
        }

        private void CheckPresenceF_OPCVMEBANQUE(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            const string ErrorMessage = "Il existe des liens OPCVM liés au compte bancaire '{0}' !";
            this.CheckPresenceLiaisonTable(febanque, repository, ErrorMessage, "F_OPCVMEBANQUE");
        }

        private void CheckPresenceF_MODELEAT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            const string ErrorMessage = "Il existe des modèles d'abonnement de trésorerie pour le compte bancaire '{0}' !";
            this.CheckPresenceLiaisonTable(febanque, repository, ErrorMessage, "F_MODELEAT");
        }

        private void CheckPresenceF_OPFINANCEMENT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            const string ErrorMessage = "Il existe des opérations de financement pour le compte bancaire '{0}' !";
            this.CheckPresenceLiaisonTable(febanque, repository, ErrorMessage, "F_OPFINANCEMENT");
        }

        private void CheckPresenceF_OPPLACEMENT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            const string ErrorMessage = "Il existe des opérations de placement pour le compte bancaire '{0}' !";
            this.CheckPresenceLiaisonTable(febanque, repository, ErrorMessage, "F_OPPLACEMENT");
        }

        private void CheckPresenceF_EXTRAITMCF(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            const string ErrorMessage = "Il existe des extraits MCF pour le compte bancaire '{0}' !";
            this.CheckPresenceLiaisonTable(febanque, repository, ErrorMessage, "F_EXTRAITMCF");
        }

        private void CheckPresenceF_COMPTET(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            const string ErrorMessage = "Il existe une liaison avec un tiers pour le compte bancaire '{0}' !";
            this.CheckPresenceLiaisonTable(febanque, repository, ErrorMessage, "F_COMPTET");
        }

        private void CheckPresenceP_DOSSIERFTRS(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            const string ErrorMessage = "Il existe des informations de trésorerie pour le compte bancaire '{0}' !";
            this.CheckPresenceLiaisonTable(febanque, repository, ErrorMessage, "P_DOSSIERFTRS");
        }

        private void CheckPresenceF_ENTETES(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            const string ErrorMessage = "Il existe des liaisons dans le fichier des entetes pour le compte bancaire '{0}' !";
            this.CheckPresenceLiaisonTable(febanque, repository, ErrorMessage, "F_ENTETES");
        }

        /// <summary>
        /// F_ECHEANCES is checked three times, on EB_No, EB_NoFrais and EB_NoBenef, each with the
        /// same message.
        /// </summary>
        private void CheckPresenceF_ECHEANCES(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            const string ErrorMessage = "Il existe des échéances pour le compte bancaire '{0}' !";
            this.CheckPresenceLiaisonTable(febanque, repository, ErrorMessage, "F_ECHEANCES");
            // Same query with a different column, e.g. "... FROM {prefix}F_ECHEANCES WHERE
            // EB_NoFrais = @EbNo".
            this.CheckPresenceLiaisonTable(febanque, repository, ErrorMessage, "F_ECHEANCES", "EB_NoFrais");
            this.CheckPresenceLiaisonTable(febanque, repository, ErrorMessage, "F_ECHEANCES", "EB_NoBenef");
        }

        private void CheckPresenceF_LHISTOTRANS(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            const string ErrorMessage = "Il existe des lignes d'historiques pour le compte bancaire '{0}' !";
            this.CheckPresenceLiaisonTable(febanque, repository, ErrorMessage, "F_LHISTOTRANS");
        }

        private void CheckPresenceF_RELEVELCR(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            const string ErrorMessage = "Il existe des relevés LCR pour le compte bancaire '{0}' !";
            this.CheckPresenceLiaisonTable(febanque, repository, ErrorMessage, "F_RELEVELCR");
        }

        private void CheckPresenceF_EUNION(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            const string ErrorMessage = "Il existe des unions de comptes pour le compte bancaire '{0}' !";
            this.CheckPresenceLiaisonTable(febanque, repository, ErrorMessage, "F_EUNION");
        }

        private void CheckPresenceF_EREGROUPEMENT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            const string ErrorMessage = "Il existe des regroupements pour le compte bancaire '{0}' !";
            this.CheckPresenceLiaisonTable(febanque, repository, ErrorMessage, "F_EREGROUPEMENT");
        }

        private void CheckPresenceF_PREVTRESO(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            const string ErrorMessage = "Il existe des prévisions de trésorerie pour le compte bancaire '{0}' !";
            this.CheckPresenceLiaisonTable(febanque, repository, ErrorMessage, "F_PREVTRESO");
        }

        /// <summary>
        /// P_REGLEMENT is checked twice, on its disbursement column and then its collection column,
        /// each with its own message.
        /// </summary>
        private void CheckPresenceP_REGLEMENT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            const string ErrorMessage = "Le compte bancaire '{0}' est référencé en compte {1} !";
            // Formatting with "{0}" as the first argument keeps the placeholder, giving "Le compte
            // bancaire '{0}' est référencé en compte de décaissement !", which
            // CheckPresenceLiaisonTable then fills with the abbreviation.
            string errorMessage = string.Format(ErrorMessage, "{0}", "de décaissement");
            this.CheckPresenceLiaisonTable(febanque, repository, errorMessage, "P_REGLEMENT", "eb_noDecaiss");
            
            errorMessage = string.Format(ErrorMessage, "{0}", "d'encaissement");
            this.CheckPresenceLiaisonTable(febanque, repository, errorMessage, "P_REGLEMENT", "eb_noEncaiss");
        }

        /// <summary>
        /// Looks for F_FINANCIER rows whose JO_Num equals one of this account's journals: its bank
        /// journal, then its collection journal, then its discount journal.
        /// </summary>
        private void CheckPresenceF_FINANCIER(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            // The message is built fully here, not as a format string, because the F_FINANCIER
            // path passes it to CheckPresence without formatting.
            var errorMessage = "Il existe des opérations bancaires en cours sur le compte bancaire '" + febanque.EB_Abrege + "' !";
            // A null EB_No becomes 0.
            int ebNo = febanque.EB_No.GetValueOrDefault();
            this.CheckPresenceLiaisonCompteBancaireF_FINANCIER(ebNo, repository, errorMessage);
            this.CheckPresenceLiaisonCompteBancaireF_FINANCIER(ebNo, repository, errorMessage, "JO_NumEncaiss");
            this.CheckPresenceLiaisonCompteBancaireF_FINANCIER(ebNo, repository, errorMessage, "JO_NumEscompte");
        }

        /// <summary>
        /// Generic reference probe: the target table and column are put into the SQL text, while
        /// the account number and schema name are sent as parameters. The column defaults to EB_No.
        /// </summary>
        private void CheckPresenceLiaisonTable(F_EBANQUE fEbanque, IGenericRepositoryV1 repository, string errorMessageFormat, string nomTableCible, string nomColonneEbNoTableCible = "EB_No")
        {
            // IF EXISTS makes the probe return nothing when the table is absent from the context's
            // schema, so a missing table counts as no reference. The table name is prefixed with
            // Context.SchemaPrefix.
            string query = string.Format(@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='{0}' AND TABLE_SCHEMA = @schemaName)
    SELECT TOP 1 1 AS NUMBER FROM {2}{0} WHERE {1} = @EbNo", nomTableCible, nomColonneEbNoTableCible, Context.SchemaPrefix);
            // The format receives the abbreviation, so every message format given to this method
            // must contain exactly a {0} placeholder and no other braces.
            string errorMessage = string.Format(errorMessageFormat, fEbanque.EB_Abrege);
            // A null EB_No is sent as 0.
            var parameters = new List<SqlParameter>
                                            {
                                                new SqlParameter("@EbNo", fEbanque.EB_No.GetValueOrDefault()),
                                                new SqlParameter("@schemaName", Context.SchemaName)
                                            };
            this.CheckPresence(repository, query, parameters, errorMessage);
        }

        /// <summary>
        /// Joins the F_EBANQUE row for this account to F_FINANCIER, comparing the chosen journal
        /// column (JO_Num by default) with F_FINANCIER.JO_Num; a null journal column matches
        /// nothing.
        /// </summary>
        private void CheckPresenceLiaisonCompteBancaireF_FINANCIER(int ebNo, IGenericRepositoryV1 repository, string errorMessage, string nomColonneLien = "JO_Num")
        {
            // The column name is wrapped in square brackets and the schema prefix is added to both
            // tables; only the account number is a parameter.
            string query = @"
SELECT 
    TOP 1 1 AS NUMBER 
FROM
    " + Context.SchemaPrefix + @"F_FINANCIER f
    INNER JOIN " + Context.SchemaPrefix + @"F_EBANQUE eb ON eb.[" + nomColonneLien + @"] = f.JO_Num
WHERE 
    eb.eb_no = @ebNo";
            var parameters = new List<SqlParameter>
                                            {
                                                new SqlParameter("@ebNo", ebNo)
                                            };
            this.CheckPresence(repository, query, parameters, errorMessage);
        }

        /// <summary>
        /// Runs a probe query and throws a plain Exception with the given message when its first
        /// cell is a positive number.
        /// </summary>
        private void CheckPresence(IGenericRepositoryV1 repository, string query, List<SqlParameter> parameters, string errorMessage)
        {
            int number = 0;

            // A null table or a result with no rows leaves number at 0, which covers a target
            // table that does not exist.
            var dataTable = repository.GetData(query, parameters);
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                // The probes select the constant 1, so any returned row makes number 1 and
                // triggers the exception.
                number = Convert.ToInt32(dataTable.Rows[0][0]);
            }

            if (number > 0)
            {
                throw new Exception(errorMessage);
            }
        }

        /// <summary>
        /// typeJournal is inserted into the message, e.g. "Le journal de banque 'BQ1' n'existe pas
        /// !".
        /// </summary>
        private void CheckJournalExiste(string codeJournal, string typeJournal)
        {
            // A null, empty or whitespace code skips the lookup entirely, so an unset journal is
            // accepted.
            if (!string.IsNullOrWhiteSpace(codeJournal) && this.Manager.Maestria.JournalManager.GetJournal(codeJournal) == null)
            {
                throw new ArgumentException("Le journal " + typeJournal + $" '{codeJournal}' n'existe pas !");
            }
        }

        /// <summary>
        /// Starting row for inserts: text columns empty, numeric flags and ids 0, journal codes
        /// null, creator "W100". Map then overwrites the columns the model supplies.
        /// </summary>
        private F_EBANQUE GetDefaultF_EBANQUE()
        {
            // cbCreation is taken from DateTime.Now at the moment the row is built, passed through
            // TimeWithoutMilliseconds; cbModification is left unset.
            return new F_EBANQUE
                       {
                           BQ_No = 0,
                           EB_Abrege = string.Empty,
                           EB_Adresse = string.Empty,
                           EB_AdresseBenef = string.Empty,
                           EB_Banque = string.Empty,
                           EB_BIC = string.Empty,
                           EB_CalculIBAN = 0,
                           EB_Cle = string.Empty,
                           EB_CodePostal = string.Empty,
                           EB_CodePostalBenef = string.Empty,
                           EB_CodeRegion = string.Empty,
                           EB_CodeRegionBenef = string.Empty,
                           EB_Commentaire = string.Empty,
                           EB_Complement = string.Empty,
                           EB_ComplementBenef = string.Empty,
                           EB_Compte = string.Empty,
                           EB_Emetteur01 = string.Empty,
                           EB_Emetteur02 = string.Empty,
                           EB_Emetteur03 = string.Empty,
                           EB_Guichet = string.Empty,
                           EB_IBAN = string.Empty,
                           EB_IntraGroupe = 0,
                           EB_No = 0,
                           EB_NomAgence = string.Empty,
                           EB_Pays = string.Empty,
                           EB_PaysAgence = string.Empty,
                           EB_PaysBenef = string.Empty,
                           EB_RaisonSocBenef = string.Empty,
                           EB_SiretBenef = string.Empty,
                           EB_Struct = 0,
                           EB_Ville = string.Empty,
                           EB_VilleBenef = string.Empty,
                           JO_Num = null,
                           JO_NumEncaiss = null,
                           JO_NumEscompte = null,
                           N_Devise = 0,
                           cbCreateur = "W100",
                           EB_BanqueDeFrance = 0,
                           EB_BDFCodeRemettant = string.Empty,
                           EB_FileExtrait = string.Empty,
                           EB_TPBIC = string.Empty,
                           EB_TPCodique = string.Empty,
                           EB_TPIBAN = string.Empty,
                           EB_TPIdentifiant51 = string.Empty,
                           EB_TPRemise51 = 0,
                           EB_TPServiceDepot = string.Empty,
                           EB_TPTypeService = 0,
                           EB_TresoPublic = 0,
                           cbCreation = System.DateTime.Now.TimeWithoutMilliseconds(),
                           EB_Sommeil = 0
                       };
        }

        /// <summary>
        /// Resolves the creator's user name through the lazily built cache, restricted to the
        /// Comptabilite application; the GUID may be null.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return this.UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, this.TypeApplicationSageCollection);
        }

        /// <summary>
        /// Returns the bank for an id or throws ArgumentException. Banks that were found are cached
        /// for the life of the helper; a missing id is not cached, so each later call queries the
        /// bank manager again before throwing.
        /// </summary>
        private Banque GetBanqueThrowArgumentExceptionIfNull(int banqueId)
        {
            Banque banque = null;

            // A cache hit returns the stored bank without a database call.
            if (!this.BanqueDicoById.TryGetValue(banqueId, out banque))
            {
                banque = this.Manager.Maestria.BanqueManager.GetById(banqueId);
                // Only found banks are added, so the dictionary never holds a null entry and Add
                // cannot collide after a failed TryGetValue.
                if (banque != null)
                {
                    this.BanqueDicoById.Add(banqueId, banque);
                }
            }


            // Reached both after a cache miss with no matching bank and after a successful lookup;
            // only the former throws.
            if (banque == null)
            {
                throw new ArgumentException($"La banque {banqueId} n'existe pas !");
            }

            return banque;
        }

        /// <summary>
        /// A fresh data helper is created on each validation; it shares this helper's manager.
        /// </summary>
        private CompteBancaireDataHelper GetNewCompteBancaireDataHelper()
        {
            return new CompteBancaireDataHelper(this.Manager);
        }

        /// <summary>
        /// Called once by the UserCacheHelper property; the factory result is kept in
        /// _userCacheHelper.
        /// </summary>
        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }
    }
}
