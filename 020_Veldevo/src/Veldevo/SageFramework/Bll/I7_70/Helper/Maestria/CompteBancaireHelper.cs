/*
 * Validates and converts bank accounts between the CompteBancaire business object and the
 * F_EBANQUE row, and refuses deletion while other tables still reference the row.
 * CheckInfosInsert/CheckInfosUpdate validate the business object through the managers and may fill
 * its CodeBic and AgenceNomPays, so they must run before MapInsert/MapUpdate for those values to
 * reach the row. CheckInfoPostMapInsert/Update then take the mapped row and query the F_EBANQUE
 * repository for duplicates. CheckRelation probes dependent tables with raw SQL through a generic
 * repository and throws at the first reference found. Banks read during validation are cached per
 * instance in BanqueDicoById.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Maestria
{
    internal class CompteBancaireHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Upper bound on the abbreviation length, checked in CheckOrInitializeInfos before any
        /// mapping. For example, "ABCDEF" (6 characters) is rejected with an ArgumentException
        /// instead of reaching LimitText in Map.
        /// </summary>
        private const int LONGUEUR_MAX_CHAMPS_ABREGE = 5;
        /// <summary>
        /// Cache of banks already read by id, filled by GetBanqueThrowArgumentExceptionIfNull. It
        /// lives as long as this helper instance, so repeated checks on the same IdBanque hit
        /// BanqueManager once.
        /// </summary>
        private Dictionary<Int32, Banque> _banqueDicoById;

        /// <summary>
        /// Stored as DateCreation by Map(F_EBANQUE), because the row carries no creation date.
        /// </summary>
        private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;

        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        public CompteBancaireHelper(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Creates the dictionary on first access, so callers never see null and the cache costs
        /// nothing until a bank is looked up.
        /// </summary>
        private Dictionary<Int32, Banque> BanqueDicoById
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
        /// Runs the shared validation with insert rules: Id must be 0 and any existing account with
        /// the same abbreviation is a conflict.
        /// </summary>
        internal void CheckInfosInsert(CompteBancaire compteBancaire)
        {
            CheckOrInitializeInfos(compteBancaire, true);
        }

        /// <summary>
        /// Runs the shared validation with update rules: Id must be non-zero and must exist, and an
        /// abbreviation clash is tolerated only with the account itself.
        /// </summary>
        internal void CheckInfosUpdate(CompteBancaire compteBancaire)
        {
            CheckOrInitializeInfos(compteBancaire, false);
        }

        /// <summary>
        /// Repeats the uniqueness rules on the mapped row against the repository; in insert mode
        /// any match is a conflict.
        /// </summary>
        internal void CheckInfoPostMapInsert(F_EBANQUE fEbanque, F_EBANQUERepository repository)
        {
            CheckInfoPostMap(fEbanque, repository, true);
        }

        /// <summary>
        /// In update mode a match counts as a conflict only when its EB_No differs from the row
        /// being saved.
        /// </summary>
        internal void CheckInfoPostMapUpdate(F_EBANQUE fEbanque, F_EBANQUERepository repository)
        {
            CheckInfoPostMap(fEbanque, repository, false);
        }

        /// <summary>
        /// Builds a new row from defaults; guidCreateur is forwarded but not used by Map.
        /// </summary>
        internal F_EBANQUE MapInsert(CompteBancaire compteBancaire, Guid? guidCreateur)
        {
            return Map(compteBancaire, guidCreateur);
        }

        /// <summary>
        /// Writes the business values into the row passed in and returns that same instance, so
        /// columns Map does not set (beneficiary, issuer, comment, cbMarq) keep their stored
        /// values. Clone the row first if the old state is still needed.
        /// </summary>
        internal F_EBANQUE MapUpdate(CompteBancaire compteBancaire, F_EBANQUE fEbanque)
        {
            return Map(compteBancaire, null, fEbanque);
        }
        /// <summary>
        /// Copies each business field into its column, passing text through TextHelper.LimitText
        /// with the column's max length. Booleans become 1 or 0 as Int16 (CalculIbanAuto true gives
        /// EB_CalculIBAN = 1), and the Structure enum is cast to Int16.
        /// </summary>
        private F_EBANQUE Map(CompteBancaire compteBancaire, Guid? guidCreateur, F_EBANQUE fEbanque = null)
        {
            //guidCreateur n'est pas utilisé car le trigger met à jour la valeur

            if (fEbanque == null)
            {
                // Only on insert: starting from defaults gives every column Map does not set an
                // empty string or zero rather than null.
                fEbanque = GetDefaultF_EBANQUE();
            }

            fEbanque.EB_Abrege =        TextHelper.LimitText(compteBancaire.Abrege,                     F_EBANQUEProperties.EB_AbregeMaxLength);
            fEbanque.EB_Adresse =       TextHelper.LimitText(compteBancaire.AgenceAdresse,              F_EBANQUEProperties.EB_AdresseMaxLength);
            fEbanque.EB_CodePostal =    TextHelper.LimitText(compteBancaire.AgenceCodePostal,           F_EBANQUEProperties.EB_CodePostalMaxLength);
            fEbanque.EB_Complement =    TextHelper.LimitText(compteBancaire.AgenceComplementAdresse,    F_EBANQUEProperties.EB_ComplementMaxLength);
            fEbanque.EB_NomAgence =     TextHelper.LimitText(compteBancaire.AgenceNom,                  F_EBANQUEProperties.EB_NomAgenceMaxLength);
            fEbanque.EB_PaysAgence =    TextHelper.LimitText(compteBancaire.AgenceNomPays,              F_EBANQUEProperties.EB_PaysAgenceMaxLength);
            fEbanque.EB_CodeRegion =    TextHelper.LimitText(compteBancaire.AgenceRegion,               F_EBANQUEProperties.EB_CodeRegionMaxLength);
            fEbanque.EB_Ville =         TextHelper.LimitText(compteBancaire.AgenceVille,                F_EBANQUEProperties.EB_VilleMaxLength);

            fEbanque.BQ_No =            compteBancaire.IdBanque;

            fEbanque.EB_CalculIBAN =    (Int16)(compteBancaire.CalculIbanAuto ? 1 : 0);
            fEbanque.EB_Cle =           TextHelper.LimitText(compteBancaire.Cle,                        F_EBANQUEProperties.EB_CleMaxLength);
            fEbanque.EB_BIC =           TextHelper.LimitText(compteBancaire.CodeBic,                    F_EBANQUEProperties.EB_BICMaxLength);
            fEbanque.JO_Num =           compteBancaire.CodeJournalBanque;
            fEbanque.JO_NumEncaiss =    compteBancaire.CodeJournalEncaissement;
            fEbanque.JO_NumEscompte =   compteBancaire.CodeJournalEscompte;
            fEbanque.N_Devise =         compteBancaire.Devise;
            fEbanque.EB_IntraGroupe =   (Int16)(compteBancaire.EstIntraGroupe ? 1 : 0);
            fEbanque.EB_Guichet =       TextHelper.LimitText(compteBancaire.Guichet,                    F_EBANQUEProperties.EB_GuichetMaxLength);
            fEbanque.EB_IBAN =          TextHelper.LimitText(compteBancaire.Iban,                       F_EBANQUEProperties.EB_IBANMaxLength);
            // On insert this copies the Id that CheckInfosInsert required to be 0.
            fEbanque.EB_No =            compteBancaire.Id;
            fEbanque.EB_Pays =          TextHelper.LimitText(compteBancaire.NomPays,                    F_EBANQUEProperties.EB_PaysMaxLength);
            fEbanque.EB_Compte =        TextHelper.LimitText(compteBancaire.NumeroCompte,               F_EBANQUEProperties.EB_CompteMaxLength);
            fEbanque.EB_Struct =        ((Int16)compteBancaire.Structure);

            fEbanque.EB_Banque =        TextHelper.LimitText(compteBancaire.Banque,                     F_EBANQUEProperties.EB_BanqueMaxLength);

            return fEbanque;
        }

        /// <summary>
        /// Reverse mapping; a null row gives a null result rather than an exception.
        /// </summary>
        internal CompteBancaire Map(F_EBANQUE fEbanque)
        {
            if (fEbanque == null)
                return null;

             // Nullable columns fall back to defaults: a null N_Devise or EB_No gives 0, and a
             // null EB_Struct gives the enum value 0. Only a stored 1 makes CalculIbanAuto or
             // EstIntraGroupe true, so 2 reads as false. A null cbModification becomes
             // SqlSmallDateTime.MinValue, and DateCreation and UtilisateurCreateur are never read
             // from the row.
             return new CompteBancaire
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

                 CalculIbanAuto = (fEbanque.EB_CalculIBAN == 1),
                 Cle = fEbanque.EB_Cle,
                 CodeBic = fEbanque.EB_BIC,
                 CodeJournalBanque = fEbanque.JO_Num,
                 CodeJournalEncaissement = fEbanque.JO_NumEncaiss,
                 CodeJournalEscompte = fEbanque.JO_NumEscompte,
                 Devise = fEbanque.N_Devise.GetValueOrDefault(),
                 EstIntraGroupe = (fEbanque.EB_IntraGroupe == 1),
                 Guichet = fEbanque.EB_Guichet,
                 Iban = fEbanque.EB_IBAN,
                 Id = fEbanque.EB_No.GetValueOrDefault(),
                 NomPays = fEbanque.EB_Pays,
                 NumeroCompte = fEbanque.EB_Compte,
                 Structure = (StructureCompteBancaire)fEbanque.EB_Struct.GetValueOrDefault(),
                 
                 Banque = fEbanque.EB_Banque,

                 Createur = fEbanque.cbCreateur,
                 DateModification = fEbanque.cbModification ?? SqlSmallDateTime.MinValue,

                 DateCreation = MinDateValue,
                 UtilisateurCreateur = null
             };
        }

        internal TrackingInfo GetTrackingInfoUpdate(F_EBANQUE oldFebanque, F_EBANQUE newFebanque, Guid? guidUtilisateur)
        {
            // Ne pas gérer car le résultat du codetatracking sera la requete entière car toutes les colonnes de F_EBANQUE sont marqués comme CODETATRACKING
            return null;
        }

        internal TrackingInfo GetTrackingInfoDelete(F_EBANQUE fEbanque, Guid? guidUtilisateur)
        {
            // Ne pas gérer la suppression car aucune trace dans tracking car F_EBANQUE n'a pas de cbGUIDTracking
            return null;
        }
        /// <summary>
        /// Copies every column field by field into a new F_EBANQUE, including cbMarq and the
        /// beneficiary and issuer columns that Map leaves alone. Because MapUpdate writes into the
        /// instance it receives, a copy taken beforehand keeps the previous values for comparison.
        /// A null argument throws NullReferenceException.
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
                N_Devise = objet.N_Devise
            };
        }
        /// <summary>
        /// Two repository queries on the mapped row: the first checks that EB_Abrege is unique, the
        /// second that the combination EB_Banque + EB_Guichet + EB_Compte + N_Devise is unique.
        /// Each looks only at the first match returned.
        /// </summary>
        private void CheckInfoPostMap(F_EBANQUE fEbanque, F_EBANQUERepository repository, Boolean isInInsert)
        {
            #region CheckAbregeUnique

            // Uses the abbreviation after LimitText, which is the value that will actually be
            // stored.
            Criteria criteria = new CriteriaComparison("EB_Abrege", ComparisonOperator.Equals, fEbanque.EB_Abrege);

            var fEbanques = repository.GetByCriteria(criteria);
            var newFEbanque = fEbanques.FirstOrDefault();

            if (newFEbanque != null)
            {
                // In update mode, finding the row being updated is expected; only a row with
                // another EB_No is a duplicate.
                if (isInInsert || newFEbanque.EB_No != fEbanque.EB_No)
                {
                    throw new ArgumentException("Il existe déjà un compte bancaire avec l'abrégé '" + fEbanque.EB_Abrege + "' !");
                }
            }

            #endregion CheckAbregeUnique

            #region Check doublon sur banque, guichet, compte , devise

            var critBanque = new CriteriaComparison("EB_Banque", ComparisonOperator.Equals, fEbanque.EB_Banque);
            var critGuichet = new CriteriaComparison("EB_Guichet", ComparisonOperator.Equals, fEbanque.EB_Guichet);
            var critCompte = new CriteriaComparison("EB_Compte", ComparisonOperator.Equals, fEbanque.EB_Compte);
            var critDevise = new CriteriaComparison("N_Devise", ComparisonOperator.Equals, fEbanque.N_Devise);


            // All four criteria are joined with And, so two accounts with the same bank, guichet
            // and number but different currencies are both allowed.
            criteria = new CriteriaLogical(LogicalOperator.And, critBanque, critGuichet, critCompte, critDevise);

            fEbanques = repository.GetByCriteria(criteria);
            newFEbanque = fEbanques.FirstOrDefault();

            if (newFEbanque != null)
            {
                if (isInInsert || newFEbanque.EB_No != fEbanque.EB_No)
                {
                    throw new ArgumentException("Il existe déjà un compte bancaire avec les mêmes champs banque, guichet, compte avec la même devise !");
                }
            }

            #endregion Check doublon sur banque, guichet, compte , devise

        }

        /// <summary>
        /// Checks run in order and the first failure throws: the Id rules for the mode, a required
        /// abbreviation of at most 5 characters, an existing bank that is not in use, abbreviation
        /// uniqueness, existing journals, then structure data. Only after every check passes is the
        /// object changed: CheckOrInitializeStructureData may set structure fields, and CodeBic and
        /// AgenceNomPays receive defaults when blank.
        /// </summary>
        private void CheckOrInitializeInfos(CompteBancaire compteBancaire, Boolean isInInsert)
        {
            #region CheckIdUpdate

            if (isInInsert && compteBancaire.Id != 0)
            {
                throw new ArgumentException("L'identifiant du compte bancaire doit être à 0 lors d'un ajout !");
            }

            if (!isInInsert && compteBancaire.Id == 0)
            {
                throw new ArgumentException("Le compte bancaire n'a pas d'identifiant !");
            }

            // Update only: the account has to exist, which costs one read through
            // CompteBancaireManager.
            if (!isInInsert && Manager.Maestria.CompteBancaireManager.GetById(compteBancaire.Id) == null)
            {
                throw new ArgumentException(string.Format("Le compte bancaire '{0}' n'existe pas !", compteBancaire.Id));
            }

            #endregion CheckIdUpdate

            #region CheckAbrege

            // Must come before the Length test, which would throw NullReferenceException on a null
            // Abrege.
            if (string.IsNullOrWhiteSpace(compteBancaire.Abrege))
            {
                throw new ArgumentException("Le champ 'Abrege' est obligatoire !");
            }

            if (compteBancaire.Abrege.Length > LONGUEUR_MAX_CHAMPS_ABREGE)
            {
                throw new ArgumentException(string.Format("La longueur du champ '{0}' dépasse la longueur autorisée ({1}) !", nameof(CompteBancaire.Abrege), LONGUEUR_MAX_CHAMPS_ABREGE));
            }

            #endregion CheckAbrege

            #region CheckBanque

            // Rejected before the lookup so that an unset bank gets a clearer message than "La
            // banque 0 n'existe pas".
            if (compteBancaire.IdBanque == 0)
            {
                throw new ArgumentException($"Le champ '{nameof(CompteBancaire.IdBanque)}' doit être défini !");
            }

            var banqueDto = GetBanqueThrowArgumentExceptionIfNull(compteBancaire.IdBanque);

            // Raises ApplicationException rather than ArgumentException, so callers that catch
            // only argument errors will not catch this case.
            if (Manager.CommonManager.UtilitiesManager.IsBanqueInUse(banqueDto.Id))
            {
                throw new ApplicationException("La banque '" + banqueDto.Abrege + "' est en cours d'utilisation !");
            }
            #endregion CheckBanque

            #region CheckAbregeUnique

            // Same rule as CheckInfoPostMap, applied here to the abbreviation as entered, before
            // truncation.
            var compteBancaireExistant = Manager.Maestria.CompteBancaireManager.GetByAbrege(compteBancaire.Abrege);
            if (compteBancaireExistant != null)
            {
                if (isInInsert || compteBancaireExistant.Id != compteBancaire.Id)
                {
                    throw new ArgumentException("Il existe déjà un compte bancaire avec l'abrégé '" + compteBancaireExistant.Abrege + "' !");
                }
            }

            #endregion CheckAbregeUnique

            #region CheckJournaux

            // Each journal code is optional. A blank code passes, and a non-blank one must resolve
            // through JournalManager.
            CheckJournalExiste(compteBancaire.CodeJournalBanque, "de banque");
            CheckJournalExiste(compteBancaire.CodeJournalEncaissement, "d'encaissement");
            CheckJournalExiste(compteBancaire.CodeJournalEscompte, "d'escompte");

            #endregion CheckJournaux

            #region Structure

            // A new data helper is created for each call; it receives the business object and may
            // fill its structure fields.
            GetNewCompteBancaireDataHelper().CheckOrInitializeStructureData(compteBancaire);

            #endregion Structure

            #region NomPays

            // Defaults apply only to blank values. A blank CodeBic takes the bank's BIC, and a
            // blank AgenceNomPays copies NomPays.
            if (string.IsNullOrWhiteSpace(compteBancaire.CodeBic))
            {
                compteBancaire.CodeBic = banqueDto.CodeBic;
            }

            if (string.IsNullOrWhiteSpace(compteBancaire.AgenceNomPays))
            {
                compteBancaire.AgenceNomPays = compteBancaire.NomPays;
            }
            #endregion NomPays
        }

        /// <summary>
        /// Checks dependent tables one after another with a fresh GenericRepository on this
        /// Context. The first check that finds a reference throws, so the order of these calls
        /// decides which message the user sees and whether the later queries run.
        /// </summary>
        internal void CheckRelation(F_EBANQUE fEbanque)
        {
            IGenericRepositoryV1 repository = new GenericRepository(this.Context);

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

        /// <summary>
        /// Each CheckPresence* wrapper sets a message whose {0} receives the account's
        /// abbreviation, plus the target table and the column that holds EB_No.
        /// </summary>
        private void CheckPresenceF_EXTRAIT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessageFormat = "Il existe des extraits liés au compte bancaire '{0}' !";

            CheckPresenceLiaisonTable(febanque, repository, errorMessageFormat, "F_EXTRAIT");
        }

        private void CheckPresenceF_EBANQCOND(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessageFormat = "Il existe des extraits liés au compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessageFormat, "F_EBANQUECOND");
        }

        private void CheckPresenceF_OPCVMEBANQUE(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessageFormat = "Il existe des liens OPCVM liés au compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessageFormat, "F_OPCVMEBANQUE");
        }

        private void CheckPresenceF_MODELEAT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessageFormat = "Il existe des modèles d'abonnement de trésorerie pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessageFormat, "F_MODELEAT");
        }

        private void CheckPresenceF_OPFINANCEMENT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessageFormat = "Il existe des opérations de financement pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessageFormat, "F_OPFINANCEMENT");
        }

        private void CheckPresenceF_OPPLACEMENT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessageFormat = "Il existe des opérations de placement pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessageFormat, "F_OPPLACEMENT");
        }

        private void CheckPresenceF_EXTRAITMCF(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessageFormat = "Il existe des extraits MCF pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessageFormat, "F_EXTRAITMCF");
        }

        private void CheckPresenceF_COMPTET(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessageFormat = "Il existe une liaison avec un tiers pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessageFormat, "F_COMPTET");
        }

        private void CheckPresenceP_DOSSIERFTRS(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessageFormat = "Il existe des informations de trésorerie pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessageFormat, "P_DOSSIERFTRS");
        }

        private void CheckPresenceF_ENTETES(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessageFormat = "Il existe des liaisons dans le fichier des entetes pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessageFormat, "F_ENTETES");
        }

        /// <summary>
        /// The schedule table can reference an account through three columns (EB_No, EB_NoFrais,
        /// EB_NoBenef). Each one is queried separately with the same message.
        /// </summary>
        private void CheckPresenceF_ECHEANCES(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessageFormat = "Il existe des échéances pour le compte bancaire '{0}' !";

            CheckPresenceLiaisonTable(febanque, repository, errorMessageFormat, "F_ECHEANCES");
            CheckPresenceLiaisonTable(febanque, repository, errorMessageFormat, "F_ECHEANCES", "EB_NoFrais");
            CheckPresenceLiaisonTable(febanque, repository, errorMessageFormat, "F_ECHEANCES", "EB_NoBenef");

        }

        private void CheckPresenceF_LHISTOTRANS(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessageFormat = "Il existe des lignes d'historiques pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessageFormat, "F_LHISTOTRANS");
        }

        private void CheckPresenceF_RELEVELCR(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessageFormat = "Il existe des relevés LCR pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessageFormat, "F_RELEVELCR");
        }

        private void CheckPresenceF_EUNION(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessageFormat = "Il existe des unions de comptes pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessageFormat, "F_EUNION");
        }

        private void CheckPresenceF_EREGROUPEMENT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessageFormat = "Il existe des regroupements pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessageFormat, "F_EREGROUPEMENT");
        }

        private void CheckPresenceF_PREVTRESO(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string errorMessageFormat = "Il existe des prévisions de trésorerie pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, errorMessageFormat, "F_PREVTRESO");
        }

        /// <summary>
        /// P_REGLEMENT references accounts through two columns, so the message is built twice.
        /// </summary>
        private void CheckPresenceP_REGLEMENT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            var constErrorMessageFormat = "Le compte bancaire '{0}' est référencé en compte {1} !";
            // The first placeholder is refilled with the literal "{0}" so that
            // CheckPresenceLiaisonTable can still insert the abbreviation. For example, the result
            // is "Le compte bancaire '{0}' est référencé en compte de décaissement !".
            string errorMessageFormat = string.Format(constErrorMessageFormat, "{0}", "de décaissement");
            CheckPresenceLiaisonTable(febanque, repository, errorMessageFormat, "P_REGLEMENT", "eb_noDecaiss");
            errorMessageFormat = string.Format(constErrorMessageFormat, "{0}", "d'encaissement");
            CheckPresenceLiaisonTable(febanque, repository, errorMessageFormat, "P_REGLEMENT", "eb_noEncaiss");
        }

        /// <summary>
        /// Check si il existe des opérations bancaires en cours avec le code journal spécifié dans le compte bancaire
        /// </summary>
        private void CheckPresenceF_FINANCIER(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            // This text is already complete and is not a format string: it is passed as the final
            // message, and a brace in EB_Abrege would not matter here.
            string errorMessageFormat = "Il existe des opérations bancaires en cours sur le compte bancaire '" + febanque.EB_Abrege + "' !";
            // A null EB_No becomes 0.
            var ebNo = febanque.EB_No.GetValueOrDefault();
            // The three calls match F_FINANCIER.JO_Num against the account's journal for banking,
            // for collection and for discount. Any matching financial operation blocks the
            // deletion.
            CheckPresenceLiaisonCompteBancaireF_FINANCIER(ebNo, repository, errorMessageFormat, "JO_Num");
            CheckPresenceLiaisonCompteBancaireF_FINANCIER(ebNo, repository, errorMessageFormat, "JO_NumEncaiss");
            CheckPresenceLiaisonCompteBancaireF_FINANCIER(ebNo, repository, errorMessageFormat, "JO_NumEscompte");
        }

        private void CheckPresenceLiaisonTable(F_EBANQUE fEbanque, IGenericRepositoryV1 repository, string errorMessageFormat, string nomTableCible, string nomColonneEbNoTableCible = "EB_No")
        {
            string queryText = string.Format(@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='{0}' AND TABLE_SCHEMA = @schemaName)
    SELECT TOP 1 1 AS NUMBER FROM {2}{0} WHERE {1} = @EbNo", nomTableCible, nomColonneEbNoTableCible, Context.SchemaPrefix);

            // The format is resolved here with the abbreviation, before the query runs.
            var errorMessage = string.Format(errorMessageFormat, fEbanque.EB_Abrege);

            var parameters = new List<SqlParameter>
            {
                new SqlParameter("@EbNo", fEbanque.EB_No.GetValueOrDefault()),
                new SqlParameter("@schemaName", Context.SchemaName)
            };

            CheckPresence(repository, queryText, parameters, errorMessage);
        }

        /// <summary>
        /// Joins F_EBANQUE on the chosen journal column to F_FINANCIER.JO_Num for this EB_No. The
        /// column name is wrapped in brackets and placed into the text, and only the number is a
        /// parameter. An account whose journal column is null matches no row under SQL equality.
        /// </summary>
        private void CheckPresenceLiaisonCompteBancaireF_FINANCIER(int ebNo, IGenericRepositoryV1 repository, string errorMessage, string nomColonneLien = "JO_Num")
        {
            string queryText = @"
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

            CheckPresence(repository, queryText, parameters, errorMessage);
        }

        /// <summary>
        /// Runs the query and reads the first cell of the first row. A null table or zero rows
        /// leaves the count at 0 and nothing happens. The probes select the constant 1, so any hit
        /// gives 1 &gt; 0 and a plain Exception carrying errorMessage.
        /// </summary>
        private void CheckPresence(IGenericRepositoryV1 repository, string query, List<SqlParameter> parameters, string errorMessage)
        {
            Int32 nombreResultat = 0;

            DataTable result = repository.GetData(query, parameters);

            if (result != null && result.Rows.Count > 0)
            {
                nombreResultat = Convert.ToInt32(result.Rows[0][0]);
            }


            if (nombreResultat > 0)
            {
                throw new Exception(errorMessage);
            }
        }

        /// <summary>
        /// Only a non-blank code triggers a lookup. Null, empty or whitespace means no journal and
        /// is accepted.
        /// </summary>
        private void CheckJournalExiste(string codeJournal, string typeJournal)
        {
            if (!string.IsNullOrWhiteSpace(codeJournal) && Manager.Maestria.JournalManager.GetJournal(codeJournal) == null)
            {
                throw new ArgumentException("Le journal " + typeJournal + " '" + codeJournal + "' n'existe pas !");
            }
        }

        /// <summary>
        /// Baseline row for inserts: text columns are empty strings, flags and numbers are 0, and
        /// the three journal columns are null so that a missing journal is stored as absent.
        /// cbCreateur is fixed here; per the comment in Map, the creator value is maintained by a
        /// trigger.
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
            };
        }

        /// <summary>
        /// Reads the cache first, then BanqueManager. Only found banks are cached, so an unknown id
        /// is queried again on every call and throws an ArgumentException each time.
        /// </summary>
        private Banque GetBanqueThrowArgumentExceptionIfNull(int banqueId)
        {
            Banque banqueDto = null;
            if (!BanqueDicoById.TryGetValue(banqueId, out banqueDto))
            {
                banqueDto = Manager.Maestria.BanqueManager.GetById(banqueId);
                if (banqueDto != null)
                {
                    BanqueDicoById.Add(banqueId, banqueDto);
                }
            }

            if (banqueDto == null)
            {
                throw new ArgumentException($"La banque {banqueId} n'existe pas !");
            }

            return banqueDto;
        }

        /// <summary>
        /// Returns a new helper on each call, sharing this helper's Manager, so no structure state
        /// carries over from one validation to the next.
        /// </summary>
        private CompteBancaireDataHelper GetNewCompteBancaireDataHelper()
        {
            return new CompteBancaireDataHelper(this.Manager);
        }
    }
}
