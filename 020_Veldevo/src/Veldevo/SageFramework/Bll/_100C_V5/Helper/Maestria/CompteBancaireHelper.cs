/*
 * Validates, converts and audits bank account records, moving them between the CompteBancaire
 * business object and the F_EBANQUE database row. For an insert or update, CheckInfosInsert or
 * CheckInfosUpdate runs first, and it may fill in CodeBic and AgenceNomPays on the object.
 * MapInsert or MapUpdate then builds the row, and CheckInfoPostMapInsert or CheckInfoPostMapUpdate
 * checks that row for uniqueness against the repository. MapUpdate writes into the row it is
 * given, so a caller that wants the before and after rows for GetTrackingInfoUpdate must take a
 * Clone first. Before a delete, CheckRelation scans the dependent tables and throws at the first
 * link it finds, and GetTrackingInfoDelete builds the audit entry. Each instance keeps a lazily
 * built bank cache and user cache, and both are shared by all its calls.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.I7_70.Helper.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Maestria
{
    /// <summary>
    /// Manager and Context, used throughout, come from the AbstractSageManagerable base, so the
    /// helper only works with a manager that has an open context.
    /// </summary>
    internal class CompteBancaireHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Validation rejects an Abrege longer than this, and Map passes the same constant to
        /// LimitText, so changing it keeps both steps in step.
        /// </summary>
        private const int LONGUEUR_MAX_CHAMPS_ABREGE = 5;
        /// <summary>
        /// SqlDateTime.MinValue is the lowest value a SQL Server datetime accepts. Map(F_EBANQUE)
        /// returns it as DateCreation when cbCreation is null.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Returned as DateModification when cbModification is null, so callers see the SQL minimum
        /// rather than DateTime.MinValue.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Holds only Comptabilite. User names are resolved against this application type alone.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        private IUserCacheHelper _userCacheHelper;
        /// <summary>
        /// Cache of banks by id, filled by GetBanqueThrowArgumentExceptionIfNull. It lives as long
        /// as this helper instance and is never cleared here, so a bank changed after its first
        /// lookup is still seen with its cached values.
        /// </summary>
        private Dictionary<int, Banque> _banqueDicoById;
        public CompteBancaireHelper(ISageManager manager) : base(manager)
        {
            _typeApplicationSageCollection = new List<TypeApplicationSage>() { TypeApplicationSage.Comptabilite };
        }

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection => _typeApplicationSageCollection;

        /// <summary>
        /// Created on first use, so a helper that never maps a row back never asks the factory for
        /// a user cache.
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
        /// Created on first access. Entries are added only for banks that were found.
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
        /// Validates and normalises the business object for an insert. This must run before
        /// MapInsert so the BIC and agency-country defaults it sets get mapped.
        /// </summary>
        internal void CheckInfosInsert(CompteBancaire compteBancaire)
        {
            CheckOrInitializeInfos(compteBancaire, true);
        }

        /// <summary>
        /// Same checks for an update. It also requires a non-zero Id that the manager can find.
        /// </summary>
        internal void CheckInfosUpdate(CompteBancaire compteBancaire)
        {
            CheckOrInitializeInfos(compteBancaire, false);
        }

        /// <summary>
        /// Uniqueness checks on the mapped row. On insert, any existing row with the same keys is a
        /// conflict.
        /// </summary>
        internal void CheckInfoPostMapInsert(F_EBANQUE fEbanque, F_EBANQUERepository repository)
        {
            CheckInfoPostMap(fEbanque, repository, true);
        }

        /// <summary>
        /// On update, a row with the same keys conflicts only if its EB_No differs from the row
        /// being saved.
        /// </summary>
        internal void CheckInfoPostMapUpdate(F_EBANQUE fEbanque, F_EBANQUERepository repository)
        {
            CheckInfoPostMap(fEbanque, repository, false);
        }

        /// <summary>
        /// Starts from GetDefaultF_EBANQUE, so every unmapped column gets a blank or zero, and
        /// records guidCreateur as the creating user.
        /// </summary>
        internal F_EBANQUE MapInsert(CompteBancaire compteBancaire, Guid? guidCreateur)
        {
            return Map(compteBancaire, guidCreateur);
        }

        /// <summary>
        /// Overwrites the mapped columns of the existing row in place and returns that same
        /// instance. cbCreationUser and cbCreation are left as they were.
        /// </summary>
        internal F_EBANQUE MapUpdate(CompteBancaire compteBancaire, F_EBANQUE fEbanque)
        {
            return Map(compteBancaire, null, fEbanque);
        }

        /// <summary>
        /// A new row is created only when none is passed, so creation metadata is set on insert
        /// only. The mapped columns below are written in both cases. Columns not listed, such as
        /// the beneficiary and Emetteur fields, keep their defaults on insert and their stored
        /// values on update.
        /// </summary>
        private F_EBANQUE Map(CompteBancaire compteBancaire, Guid? guidCreateur, F_EBANQUE fEbanque = null)
        {
            if (fEbanque == null)
            {
                fEbanque = GetDefaultF_EBANQUE();
                fEbanque.cbCreationUser = guidCreateur;
            }

            // Each string goes through LimitText with its column width: 5 for the abbreviation, 35
            // for most address fields, 9 for the postcode, 11 for the BIC.
            fEbanque.EB_Abrege = compteBancaire.Abrege.LimitText(LONGUEUR_MAX_CHAMPS_ABREGE);
            fEbanque.EB_Adresse = compteBancaire.AgenceAdresse.LimitText(35);
            fEbanque.EB_CodePostal = compteBancaire.AgenceCodePostal.LimitText(9);
            fEbanque.EB_Complement = compteBancaire.AgenceComplementAdresse.LimitText(35);
            fEbanque.EB_NomAgence = compteBancaire.AgenceNom.LimitText(35);
            fEbanque.EB_PaysAgence = compteBancaire.AgenceNomPays.LimitText(35);
            fEbanque.EB_CodeRegion = compteBancaire.AgenceRegion.LimitText(25);
            fEbanque.EB_Ville = compteBancaire.AgenceVille.LimitText(35);
            // CheckOrInitializeInfos has already required a non-zero IdBanque that resolves to an
            // existing bank.
            fEbanque.BQ_No = compteBancaire.IdBanque;
            // Booleans are stored as short 1 or 0. The reverse Map reads only 1 as true, so any
            // other stored value comes back as false.
            fEbanque.EB_CalculIBAN = (short)(compteBancaire.CalculIbanAuto ? 1 : 0);
            fEbanque.EB_Cle = compteBancaire.Cle.LimitText(3);
            fEbanque.EB_BIC = compteBancaire.CodeBic.LimitText(11);
            fEbanque.JO_Num = compteBancaire.CodeJournalBanque;
            fEbanque.JO_NumEncaiss = compteBancaire.CodeJournalEncaissement;
            fEbanque.JO_NumEscompte = compteBancaire.CodeJournalEscompte;
            fEbanque.N_Devise = compteBancaire.Devise;
            fEbanque.EB_BanqueDeFrance = (short)(compteBancaire.EstCompteBanqueFrance ? 1 : 0);
            fEbanque.EB_TresoPublic = (short)(compteBancaire.EstCompteDepotTresorPublic ? 1 : 0);
            fEbanque.EB_IntraGroupe = (short)(compteBancaire.EstIntraGroupe ? 1 : 0);
            fEbanque.EB_Guichet = compteBancaire.Guichet.LimitText(17);
            fEbanque.EB_IBAN = compteBancaire.Iban.LimitText(35);
            // On insert Id is 0, because validation enforces it.
            fEbanque.EB_No = compteBancaire.Id;
            fEbanque.EB_Pays = compteBancaire.NomPays.LimitText(35);
            fEbanque.EB_Compte = compteBancaire.NumeroCompte.LimitText(35);
            // The enum is stored by its numeric value, and the reverse Map casts it back, using 0
            // when the column is null.
            fEbanque.EB_Struct = (short)compteBancaire.Structure;
            // The columns below are rewritten on updates as well, so any value previously stored
            // in them is replaced by blank or 0.
            fEbanque.EB_Banque = compteBancaire.Banque.LimitText(14);

            // Initialisation des champs non facultatif mis à blanc (valeur par défaut en base de données)
            fEbanque.EB_FileExtrait = string.Empty.LimitText(259);
            fEbanque.EB_TPServiceDepot = string.Empty.LimitText(71);
            fEbanque.EB_TPCodique = string.Empty.LimitText(7);
            fEbanque.EB_TPIBAN = string.Empty.LimitText(35);
            fEbanque.EB_TPBIC = string.Empty.LimitText(11);
            fEbanque.EB_TPRemise51 = 0;
            fEbanque.EB_TPIdentifiant51 = string.Empty.LimitText(9);
            fEbanque.EB_BDFCodeRemettant = string.Empty.LimitText(5);
            return fEbanque;
        }

        /// <summary>
        /// Returns null for a null row. Null numeric columns become 0, and null dates become the
        /// SQL minimum. UtilisateurCreateur is resolved through the user cache, so each call may
        /// query users the first time a given creator is seen.
        /// </summary>
        internal CompteBancaire Map(F_EBANQUE fEbanque)
        {
            if (fEbanque == null)
            {
                return null;
            }

            var result = new CompteBancaire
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
                Devise = fEbanque.N_Devise ?? 0,
                EstIntraGroupe = fEbanque.EB_IntraGroupe == 1,
                Guichet = fEbanque.EB_Guichet,
                Iban = fEbanque.EB_IBAN,
                Id = fEbanque.EB_No ?? 0,
                NomPays = fEbanque.EB_Pays,
                NumeroCompte = fEbanque.EB_Compte,
                Structure = (StructureCompteBancaire)(fEbanque.EB_Struct ?? 0),
                Banque = fEbanque.EB_Banque,
                Createur = fEbanque.cbCreateur,
                EstCompteBanqueFrance = fEbanque.EB_BanqueDeFrance == 1,
                EstCompteDepotTresorPublic = fEbanque.EB_TresoPublic == 1,                
                DateModification = fEbanque.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = fEbanque.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fEbanque.cbCreationUser)
            };

            return result;
        }

        /// <summary>
        /// Audits only the bank, counter, account and key group, the BIC and the IBAN. Each is
        /// compared with ToUpperInvariant, so case-only edits are ignored, but null versus empty
        /// string counts as a change. It records the old values and returns null when none of these
        /// differ. Changes to address or journal fields never produce a tracking entry.
        /// </summary>
        internal TrackingInfo GetTrackingInfoUpdate(F_EBANQUE oldFebanque, F_EBANQUE newFebanque, Guid? guidUtilisateur)
        {
            // Both rows must describe the same account. Comparing different accounts throws before
            // anything is built.
            if (oldFebanque.EB_No != newFebanque.EB_No)
            {
                throw new ArgumentException("Recherche des modifications de compte bancaire sur des comptes bancaires n'ayant pas le même identifiant !");
            }

            // Controle des valeurs à l'origine des mouvements
            // Pour remplir un tableau de changement
            var elementList = new List<string>();
            if (oldFebanque.EB_Banque?.ToUpperInvariant() != newFebanque.EB_Banque?.ToUpperInvariant()
                || oldFebanque.EB_Guichet?.ToUpperInvariant() != newFebanque.EB_Guichet?.ToUpperInvariant()
                || oldFebanque.EB_Compte?.ToUpperInvariant() != newFebanque.EB_Compte?.ToUpperInvariant()
                || oldFebanque.EB_Cle?.ToUpperInvariant() != newFebanque.EB_Cle?.ToUpperInvariant())
            {
                // The four account parts are logged together when any one of them changes, with
                // null parts written as empty.
                elementList.Add($"Compte { (oldFebanque.EB_Banque ?? string.Empty) } { (oldFebanque.EB_Guichet ?? string.Empty) } { (oldFebanque.EB_Compte ?? string.Empty) } { (oldFebanque.EB_Cle ?? string.Empty) }");
            }

            if (oldFebanque.EB_BIC?.ToUpperInvariant() != newFebanque.EB_BIC?.ToUpperInvariant())
            {
                elementList.Add($"BIC { (oldFebanque.EB_BIC ?? string.Empty)}");
            }

            if (oldFebanque.EB_IBAN?.ToUpperInvariant() != newFebanque.EB_IBAN?.ToUpperInvariant())
            {
                elementList.Add($"IBAN { (oldFebanque.EB_IBAN ?? string.Empty) }");
            }

            // Nothing tracked changed, so no audit entry is produced and the bank lookup below is
            // skipped.
            if (elementList.Count == 0)
            {
                return null;
            }

            // Entête
            var trackingMessage = GetNewTrackingInfo(oldFebanque, guidUtilisateur);
            // For example, if BIC and IBAN both changed, the two entries are joined as "BIC B1 -
            // IBAN I1", holding the previous values.
            trackingMessage.DescriptionValeur = string.Join(" - ", elementList);

            // Type d'enregistrement modifié
            trackingMessage.TypeOperation = 2;
            return trackingMessage;
        }

        /// <summary>
        /// Always builds an entry holding every account identifier of the deleted row, with nulls
        /// written as empty. The TypeOperation is 3 here versus 2 for updates.
        /// </summary>
        internal TrackingInfo GetTrackingInfoDelete(F_EBANQUE fEbanque, Guid? guidUtilisateur)
        {
            // Entête
            var trackingMessage = GetNewTrackingInfo(fEbanque, guidUtilisateur);
            trackingMessage.DescriptionValeur = $"Compte { fEbanque.EB_Banque ?? string.Empty } { fEbanque.EB_Guichet ?? string.Empty } { fEbanque.EB_Compte ?? string.Empty } { fEbanque.EB_Cle ?? string.Empty } - IBAN { fEbanque.EB_IBAN ?? string.Empty } - BIC { fEbanque.EB_BIC ?? string.Empty }";

            // Type d'enregistrement modifié
            trackingMessage.TypeOperation = 3;
            return trackingMessage;
        }

        /// <summary>
        /// Resolves the row's bank through the cache to put its Intitule in the description. If
        /// BQ_No no longer matches a bank, this throws ArgumentException and no tracking entry is
        /// returned. ItemId is the row's cbMarq, and Createur uses the same "W100" value as new
        /// rows.
        /// </summary>
        private TrackingInfo GetNewTrackingInfo(F_EBANQUE fEbanque, Guid? guidUtilisateur)
        {
            var banque = GetBanqueThrowArgumentExceptionIfNull(fEbanque.BQ_No);
            return new TrackingInfo
            {
                NomTable = "F_EBANQUE",
                ItemId = fEbanque.cbMarq,
                GuidUtilisateur = guidUtilisateur,
                Createur = "W100",
                DescriptionId = $"Banque {banque.Intitule} - Compte {fEbanque.EB_Abrege}"
            };
        }

        /// <summary>
        /// Copies every listed column into a new instance, so later writes through MapUpdate on the
        /// original leave the copy unchanged for comparison.
        /// </summary>
        internal F_EBANQUE Clone(F_EBANQUE objet)
        {
            return new F_EBANQUE()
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
                cbCreationUser = objet.cbCreationUser
            };
        }


        /// <summary>
        /// Runs two lookups against the mapped row: one on the abbreviation alone, then one on
        /// bank, counter, account and currency together. Only the first match of each query is
        /// examined. Example: updating EB_No 7 with abbreviation "CB1" passes if the match is row 7
        /// and throws if it is row 9.
        /// </summary>
        private void CheckInfoPostMap(F_EBANQUE fEbanque, F_EBANQUERepository repository, bool isInInsert)
        {
            // vérification que l'abrege du compteBancaire en cours de création ne soit pas déjà utilisé
            Criteria criteriaWhereCompteBancaire = new CriteriaComparison("EB_Abrege", ComparisonOperator.Equals, fEbanque.EB_Abrege);
            F_EBANQUE fEbanqueExistant = repository.GetByCriteria(criteriaWhereCompteBancaire).FirstOrDefault();
            if (fEbanqueExistant != null && (isInInsert || fEbanqueExistant.EB_No != fEbanque.EB_No))
            {
                throw new ArgumentException("Il existe déjà un compte bancaire avec l'abrégé '" + fEbanque.EB_Abrege + "' !");
            }

            // Vérifie l'unicité sur les champs : banque, guichet, compte, devise
            var critValeurBanque = new CriteriaComparison("EB_Banque", ComparisonOperator.Equals, fEbanque.EB_Banque);
            var critValeurGuichet = new CriteriaComparison("EB_Guichet", ComparisonOperator.Equals, fEbanque.EB_Guichet);
            var critValeurCompte = new CriteriaComparison("EB_Compte", ComparisonOperator.Equals, fEbanque.EB_Compte);
            var critValeurDevise = new CriteriaComparison("N_Devise", ComparisonOperator.Equals, fEbanque.N_Devise);
            // All four comparisons must hold, so accounts differing only in currency are allowed.
            criteriaWhereCompteBancaire = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critValeurBanque, critValeurGuichet, critValeurCompte, critValeurDevise });

            fEbanqueExistant = repository.GetByCriteria(criteriaWhereCompteBancaire).FirstOrDefault();
            if (fEbanqueExistant != null && (isInInsert || fEbanqueExistant.EB_No != fEbanque.EB_No))
            {
                throw new ArgumentException("Il existe déjà un compte bancaire avec les mêmes champs banque, guichet, compte avec la même devise !");
            }
        }

        /// <summary>
        /// Checks run in this order: id rules, existence on update, abbreviation, bank, bank in
        /// use, abbreviation uniqueness, journals, then structure data. The first failure throws.
        /// The defaults for CodeBic and AgenceNomPays come last, so they are written only when
        /// every earlier check passed, and they change the caller's object.
        /// </summary>
        private void CheckOrInitializeInfos(CompteBancaire compteBancaire, bool isInInsert)
        {
            if (isInInsert && compteBancaire.Id != 0)
            {
                throw new ArgumentException("L'identifiant du compte bancaire doit être à 0 lors d'un ajout !");
            }

            if (!isInInsert && compteBancaire.Id == 0)
            {
                throw new ArgumentException("Le compte bancaire n'a pas d'identifiant !");
            }

            // Only on update: the account must already exist through the manager.
            if (!isInInsert && Manager.Maestria.CompteBancaireManager.GetById(compteBancaire.Id) == null)
            {
                throw new ArgumentException($"Le compte bancaire '{compteBancaire.Id}' n'existe pas !");
            }

            if (string.IsNullOrWhiteSpace(compteBancaire.Abrege))
            {
                throw new ArgumentException("Le champ 'Abrege' est obligatoire !");
            }

            // The whitespace check above guarantees Abrege is not null here. For example, "ABCDEF"
            // has length 6, which exceeds 5 and throws.
            if (compteBancaire.Abrege.Length > LONGUEUR_MAX_CHAMPS_ABREGE)
            {
                throw new ArgumentException($"La longueur du champ '{nameof(CompteBancaire.Abrege)}' dépasse la longueur autorisée ({LONGUEUR_MAX_CHAMPS_ABREGE}) !");
            }

            if (compteBancaire.IdBanque == 0)
            {
                throw new ArgumentException($@"Le champ '{nameof(CompteBancaire.IdBanque)}' doit être défini !");
            }

            // Throws ArgumentException if the bank does not exist, and otherwise caches it for
            // later tracking calls.
            var banque = GetBanqueThrowArgumentExceptionIfNull(compteBancaire.IdBanque);

            // This throws ApplicationException, not ArgumentException, so callers catching only
            // ArgumentException will not catch a bank-in-use failure.
            if (Manager.CommonManager.UtilitiesManager.IsBanqueInUse(banque.Id))
            {
                throw new ApplicationException($"La banque '{banque.Abrege}' est en cours d'utilisation !");
            }

            // Vérification de l'unicité de l'abrège
            var compteBancaireByAbrege = Manager.Maestria.CompteBancaireManager.GetByAbrege(compteBancaire.Abrege);
            // Same rule as CheckInfoPostMap, applied here to the business object through the
            // manager before mapping.
            if (compteBancaireByAbrege != null && (isInInsert || compteBancaireByAbrege.Id != compteBancaire.Id))
            {
                throw new ArgumentException("Il existe déjà un compte bancaire avec l'abrégé '" + compteBancaireByAbrege.Abrege + "' !");
            }

            // Each journal code is optional. A blank code is accepted, and a non-blank one must
            // exist.
            CheckJournalExiste(compteBancaire.CodeJournalBanque, "de banque");
            CheckJournalExiste(compteBancaire.CodeJournalEncaissement, "d'encaissement");
            CheckJournalExiste(compteBancaire.CodeJournalEscompte, "d'escompte");

            // A fresh data helper is built on each call to check or fill the structure-specific
            // fields of the account.
            GetNewCompteBancaireDataHelper().CheckOrInitializeStructureData(compteBancaire);

            // A blank BIC inherits the bank's BIC.
            if(string.IsNullOrWhiteSpace(compteBancaire.CodeBic))
            {
                compteBancaire.CodeBic = banque.CodeBic;
            }

            // A blank agency country falls back to the account's country.
            if(string.IsNullOrWhiteSpace(compteBancaire.AgenceNomPays))
            {
                compteBancaire.AgenceNomPays = compteBancaire.NomPays;
            }
        }

        /// <summary>
        /// Every check shares one GenericRepository over the current Context. The first table
        /// holding a link throws, so the order of calls decides which message is reported.
        /// </summary>
        internal void CheckRelation(F_EBANQUE fEbanque)
        {
            IGenericRepositoryV1 repository = new GenericRepository(Context);
            CheckPresenceF_EXTRAIT(fEbanque, repository);
            CheckPresenceF_EBANQCOND(fEbanque, repository);
            CheckPresenceF_OPCVMEBANQUE(fEbanque, repository);
            CheckPresenceF_MODELEAT(fEbanque, repository);
            CheckPresenceF_OPFINANCEMENT(fEbanque, repository);
            CheckPresenceF_OPPLACEMENT(fEbanque, repository);
            CheckPresenceF_EXTRAITMCF(fEbanque, repository);
            CheckPresenceF_COMPTET(fEbanque, repository);
            CheckPresenceP_DOSSIERFTRS(fEbanque, repository);
            CheckPresenceF_ENTETES(fEbanque, repository);
            CheckPresenceF_ECHEANCES(fEbanque, repository);
            CheckPresenceF_LHISTOTRANS(fEbanque, repository);
            CheckPresenceF_RELEVELCR(fEbanque, repository);
            CheckPresenceF_EUNION(fEbanque, repository);
            CheckPresenceF_EREGROUPEMENT(fEbanque, repository);
            CheckPresenceF_PREVTRESO(fEbanque, repository);
            CheckPresenceP_REGLEMENT(fEbanque, repository);
            CheckPresenceF_FINANCIER(fEbanque, repository);
        }

        private void CheckPresenceF_EXTRAIT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des extraits liés au compte bancaire '{0}' !";
            // The message keeps a {0} placeholder, which CheckPresenceLiaisonTable fills with the
            // account's EB_Abrege.
            CheckPresenceLiaisonTable(febanque, repository, errorMessage, "F_EXTRAIT");
        }

        private void CheckPresenceF_EBANQCOND(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des extraits liés au compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessage, "F_EBANQUECOND");
        }

        private void CheckPresenceF_OPCVMEBANQUE(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des liens OPCVM liés au compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessage, "F_OPCVMEBANQUE");
        }

        private void CheckPresenceF_MODELEAT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des modèles d'abonnement de trésorerie pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessage, "F_MODELEAT");
        }

        private void CheckPresenceF_OPFINANCEMENT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des opérations de financement pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessage, "F_OPFINANCEMENT");
        }

        private void CheckPresenceF_OPPLACEMENT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des opérations de placement pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessage, "F_OPPLACEMENT");
        }

        private void CheckPresenceF_EXTRAITMCF(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des extraits MCF pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessage, "F_EXTRAITMCF");
        }

        private void CheckPresenceF_COMPTET(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe une liaison avec un tiers pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessage, "F_COMPTET");
        }

        private void CheckPresenceP_DOSSIERFTRS(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des informations de trésorerie pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessage, "P_DOSSIERFTRS");
        }

        private void CheckPresenceF_ENTETES(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des liaisons dans le fichier des entetes pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessage, "F_ENTETES");
        }

        private void CheckPresenceF_ECHEANCES(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des échéances pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessage, "F_ECHEANCES");
            // F_ECHEANCES can reference the account in three columns, EB_No, EB_NoFrais and
            // EB_NoBenef, and each is checked with the same message.
            CheckPresenceLiaisonTable(febanque, repository, errorMessage, "F_ECHEANCES", "EB_NoFrais");
            CheckPresenceLiaisonTable(febanque, repository, errorMessage, "F_ECHEANCES", "EB_NoBenef");
        }

        private void CheckPresenceF_LHISTOTRANS(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des lignes d'historiques pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessage, "F_LHISTOTRANS");
        }

        private void CheckPresenceF_RELEVELCR(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des relevés LCR pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessage, "F_RELEVELCR");
        }

        private void CheckPresenceF_EUNION(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des unions de comptes pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessage, "F_EUNION");
        }

        private void CheckPresenceF_EREGROUPEMENT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des regroupements pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessage, "F_EREGROUPEMENT");
        }

        private void CheckPresenceF_PREVTRESO(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des prévisions de trésorerie pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessage, "F_PREVTRESO");
        }

        private void CheckPresenceP_REGLEMENT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            // Formatting with "{0}" as the first argument keeps the placeholder. For example, the
            // first call yields "Le compte bancaire '{0}' est référencé en compte de décaissement
            // !", which CheckPresenceLiaisonTable then fills with EB_Abrege.
            string errorMessageFormat = "Le compte bancaire '{0}' est référencé en compte {1} !";
            string errorMessage;
            errorMessage = string.Format(errorMessageFormat, "{0}", "de décaissement");
            CheckPresenceLiaisonTable(febanque, repository, errorMessage, "P_REGLEMENT", "eb_noDecaiss");
            errorMessage = string.Format(errorMessageFormat, "{0}", "d'encaissement");
            CheckPresenceLiaisonTable(febanque, repository, errorMessage, "P_REGLEMENT", "eb_noEncaiss");
        }

        private void CheckPresenceF_FINANCIER(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            // The abbreviation is concatenated directly because the F_FINANCIER check passes the
            // message through without formatting it.
            string errorMessage = "Il existe des opérations bancaires en cours sur le compte bancaire '" + febanque.EB_Abrege + "' !";
            // A null EB_No is looked up as 0.
            var ebNo = febanque.EB_No ?? 0;
            CheckPresenceLiaisonCompteBancaireF_FINANCIER(ebNo, repository, errorMessage);
            // Operations are linked by journal, so F_FINANCIER.JO_Num is matched in turn against
            // the account's bank, collection and discount journal columns.
            CheckPresenceLiaisonCompteBancaireF_FINANCIER(ebNo, repository, errorMessage, "JO_NumEncaiss");
            CheckPresenceLiaisonCompteBancaireF_FINANCIER(ebNo, repository, errorMessage, "JO_NumEscompte");
        }

        /// <summary>
        /// The SELECT runs only if the table exists in the context schema. When it does not, no
        /// rows come back and the check passes. Table and column names are put into the text, while
        /// the id and schema name go in as parameters. A null EB_No is searched as 0.
        /// </summary>
        private void CheckPresenceLiaisonTable(F_EBANQUE fEbanque, IGenericRepositoryV1 repository, string errorMessageFormat, string nomTableCible, string nomColonneEbNoTableCible = "EB_No")
        {
            var query = $@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='{nomTableCible}' AND TABLE_SCHEMA = @schemaName)
    SELECT TOP 1 1 AS NUMBER FROM {Context.SchemaPrefix}{nomTableCible} WHERE {nomColonneEbNoTableCible} = @EbNo";
            string errorMessage = string.Format(errorMessageFormat, fEbanque.EB_Abrege);
            var sqlParameters = new List<SqlParameter> { new SqlParameter("@EbNo", fEbanque.EB_No ?? 0), new SqlParameter("@schemaName", Context.SchemaName) };
            CheckPresence(repository, query, sqlParameters, errorMessage);
        }

        /// <summary>
        /// The named F_EBANQUE journal column is joined to F_FINANCIER.JO_Num for this account. Any
        /// matching row means financial operations use one of its journals.
        /// </summary>
        private void CheckPresenceLiaisonCompteBancaireF_FINANCIER(int ebNo, IGenericRepositoryV1 repository, string errorMessage, string nomColonneLien = "JO_Num")
        {
            string query = $@"
SELECT 
    TOP 1 1 AS NUMBER 
FROM
    {Context.SchemaPrefix}F_FINANCIER f
    INNER JOIN {Context.SchemaPrefix}F_EBANQUE eb ON eb.[{nomColonneLien}] = f.JO_Num
WHERE 
    eb.eb_no = @ebNo";
            var sqlParameters = new List<SqlParameter> { new SqlParameter("@ebNo", ebNo) };
            CheckPresence(repository, query, sqlParameters, errorMessage);
        }

        /// <summary>
        /// Reads the first column of the first row. A null table or no rows gives 0 and passes. The
        /// "TOP 1 1" queries return 1 when a link exists, which throws a plain Exception carrying
        /// the message.
        /// </summary>
        private void CheckPresence(IGenericRepositoryV1 repository, string query, List<SqlParameter> parameters, string errorMessage)
        {
            int num = 0;
            var dataTable = repository.GetData(query, parameters);
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                num = Convert.ToInt32(dataTable.Rows[0][0]);
            }

            if (num > 0)
            {
                throw new Exception(errorMessage);
            }
        }

        /// <summary>
        /// Blank codes are skipped. A non-blank code must be returned by the journal manager, and
        /// otherwise ArgumentException names the journal kind.
        /// </summary>
        private void CheckJournalExiste(string codeJournal, string typeJournal)
        {
            if (!string.IsNullOrWhiteSpace(codeJournal) && Manager.Maestria.JournalManager.GetJournal(codeJournal) == null)
            {              
                throw new ArgumentException("Le journal " + typeJournal + " '" + codeJournal + "' n'existe pas !");
            }
        }

        /// <summary>
        /// Every string column starts empty, numerics start at 0, and journals start null.
        /// cbCreation takes the current local time through TimeWithoutMilliseconds, and cbCreateur
        /// is "W100". cbMarq and cbModification are left unset.
        /// </summary>
        private F_EBANQUE GetDefaultF_EBANQUE()
        {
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
                cbCreation = DateTime.Now.TimeWithoutMilliseconds()
            };
        }

        /// <summary>
        /// Looks the creator up in the shared user cache, restricted to the Comptabilite
        /// application type.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        /// <summary>
        /// The cache is checked first, and a miss goes to the bank manager, with only found banks
        /// cached. Example: id 3 fetched once is served from the dictionary afterwards. An unknown
        /// id queries the manager on every call and throws ArgumentException.
        /// </summary>
        private Banque GetBanqueThrowArgumentExceptionIfNull(int banqueId)
        {
            Banque banque = null;
            if (!BanqueDicoById.TryGetValue(banqueId, out banque))
            {
                banque = Manager.Maestria.BanqueManager.GetById(banqueId);
                if (banque != null)
                {
                    BanqueDicoById.Add(banqueId, banque);
                }
            }

            if (banque == null)
            {
                throw new ArgumentException($"La banque {banqueId} n'existe pas !");
            }

            return banque;
        }

        /// <summary>
        /// A new data helper is created per call, so no state carries over between validations.
        /// </summary>
        private CompteBancaireDataHelper GetNewCompteBancaireDataHelper()
        {
            return new CompteBancaireDataHelper(Manager);
        }

        private IUserCacheHelper GetNewUserCacheHelper()
        {
            // Called once per instance through the lazy UserCacheHelper property.
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }
    }
}
