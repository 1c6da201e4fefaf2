using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Maestria;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Bll.I8_01.Helper.Maestria
{
    internal class CompteBancaireHelper : AbstractSageManagerable
    {
        #region const

        /// <summary>
        /// Longueur maximale champs : Abréger
        /// </summary>
        const int LONGUEUR_MAX_CHAMPS_ABREGE = 5;

        #endregion

        #region fields

        /// <summary>
        /// Date min
        /// </summary>
        readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;

        /// <summary>
        /// Date
        /// </summary>
        readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        /// <summary>
        /// Dictionnaire de banques par Id
        /// </summary>
        Dictionary<int, Banque> _banqueDicoById;

        #endregion

        #region properties

        /// <summary>
        /// Dictionnaire de banques par Id
        /// </summary>
        Dictionary<int, Banque> BanqueDicoById
        {
            get
            {
                // The dictionary is created lazily on first access, so it is never null for
                // callers.
                if (_banqueDicoById == null)
                {
                    _banqueDicoById = new Dictionary<int, Banque>();
                }
                return _banqueDicoById;
            }
        }

        #endregion

        #region constructor

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="manager"></param>
        public CompteBancaireHelper(ISageManager manager) : base(manager)
        {
        }

        #endregion

        #region methods

        #region internal methods

        /// <summary>
        /// Vérifie (et où initialisation) des informations du compte bancaire avant insertion
        /// </summary>
        /// <param name="compteBancaire">compte bancaire</param>
        internal void CheckInfosInsert(CompteBancaire compteBancaire)
        {
            // On insert the id must be 0 and the short code must be free everywhere.
            CheckOrInitializeInfos(compteBancaire, true);
        }

        /// <summary>
        /// Vérifie (et où initialisation) des informations du compte bancaire avant modification
        /// </summary>
        /// <param name="compteBancaire">compte bancaire</param>
        internal void CheckInfosUpdate(CompteBancaire compteBancaire)
        {
            // On update the id must exist, and a matching short code is allowed only when it
            // belongs to this same account.
            CheckOrInitializeInfos(compteBancaire, false);
        }

        /// <summary>
        /// Vérifie les informations d'un compte bancaire après map (pour insertion)
        /// </summary>
        /// <param name="fEbanque">compte bancaire (Dto)</param>
        /// <param name="repository">repository des comptes bancaries</param>
        internal void CheckInfoPostMapInsert(F_EBANQUE fEbanque, F_EBANQUERepository repository)
        {
            // The insert variant treats any existing row as a conflict.
            CheckInfoPostMap(fEbanque, repository, true);
        }

        /// <summary>
        /// Vérifie les informations d'un compte bancaire après map (pour modification)
        /// </summary>
        /// <param name="fEbanque">compte bancaire (Dto)</param>
        /// <param name="repository">repository des comptes bancaries</param>
        internal void CheckInfoPostMapUpdate(F_EBANQUE fEbanque, F_EBANQUERepository repository)
        {
            // The update variant ignores the row that has the DTO's own EB_No.
            CheckInfoPostMap(fEbanque, repository, false);
        }

        /// <summary>
        /// Crée un Map pour insertion d'un objet  de type F_EBANQUE
        /// </summary>
        /// <param name="compteBancaire">objet de type compteBancaire</param>
        /// <param name="guidCreateur">utilisateur du manager</param>
        /// <returns>compte bancaire (Dto)</returns>
        internal F_EBANQUE MapInsert(DataModel.CompteBancaire compteBancaire, Guid? guidCreateur)
        {
            return Map(compteBancaire, guidCreateur);
        }

        /// <summary>
        /// Crée un Map pour modification d'un objet  de type F_EBANQUE
        /// </summary>
        /// <param name="compteBancaire">objet de type compteBancaire</param>
        /// <param name="fEbanque">compte bancaire (Dto)</param>
        /// <returns>compte bancaire (Dto)</returns>
        internal F_EBANQUE MapUpdate(CompteBancaire compteBancaire, F_EBANQUE fEbanque)
        {
            // Passing a null creator is harmless, because Map does not read guidCreateur.
            return Map(compteBancaire, null, fEbanque);
        }

        /// <summary>
        /// Crée un Map pour insertion ou modification d'un objet  de type F_EBANQUE
        /// </summary>
        /// <param name="compteBancaire">objet de type compteBancaire</param>
        /// <param name="fEbanque">compte bancaire (Dto)</param>
        /// <param name="guidCreateur">utilisateur du manager</param>
        /// <returns></returns>
        F_EBANQUE Map(CompteBancaire compteBancaire, Guid? guidCreateur, F_EBANQUE fEbanque = null)
        {
            // With no existing DTO, this is an insert and starts from the defaults. On update, the
            // loaded DTO is overwritten field by field, so columns not set below, such as the
            // beneficiary fields and comments, keep their stored values.
            if (fEbanque == null)
            {
                fEbanque = GetDefaultF_EBANQUE();
            }
            // Each LimitText length matches the column width. For example, a 40-character address
            // is stored as its first 35 characters. Only the short code is checked for length
            // beforehand, so the other fields are truncated silently.
            fEbanque.EB_Abrege = compteBancaire.Abrege.LimitText(LONGUEUR_MAX_CHAMPS_ABREGE);
            fEbanque.EB_Adresse = compteBancaire.AgenceAdresse.LimitText(35);
            fEbanque.EB_CodePostal = compteBancaire.AgenceCodePostal.LimitText(9);
            fEbanque.EB_Complement = compteBancaire.AgenceComplementAdresse.LimitText(35);
            fEbanque.EB_NomAgence = compteBancaire.AgenceNom.LimitText(35);
            fEbanque.EB_PaysAgence = compteBancaire.AgenceNomPays.LimitText(35);
            fEbanque.EB_CodeRegion = compteBancaire.AgenceRegion.LimitText(25);
            fEbanque.EB_Ville = compteBancaire.AgenceVille.LimitText(35);
            fEbanque.BQ_No = compteBancaire.IdBanque;
            // Booleans are stored as 0/1 shorts, and the reverse Map reads them back with == 1.
            fEbanque.EB_CalculIBAN = (short)(compteBancaire.CalculIbanAuto ? 1 : 0);
            fEbanque.EB_Cle = compteBancaire.Cle.LimitText(3);
            fEbanque.EB_BIC = compteBancaire.CodeBic.LimitText(11);
            fEbanque.JO_Num = compteBancaire.CodeJournalBanque;
            fEbanque.JO_NumEncaiss = compteBancaire.CodeJournalEncaissement;
            fEbanque.JO_NumEscompte = compteBancaire.CodeJournalEscompte;
            fEbanque.N_Devise = (short)compteBancaire.Devise;
            fEbanque.EB_BanqueDeFrance = (short)(compteBancaire.EstCompteBanqueFrance ? 1 : 0);
            fEbanque.EB_TresoPublic = (short)(compteBancaire.EstCompteDepotTresorPublic ? 1 : 0);
            fEbanque.EB_IntraGroupe = (short)(compteBancaire.EstIntraGroupe ? 1 : 0);
            fEbanque.EB_Guichet = compteBancaire.Guichet.LimitText(17);
            fEbanque.EB_IBAN = compteBancaire.Iban.LimitText(35);
            fEbanque.EB_No = compteBancaire.Id;
            fEbanque.EB_Pays = compteBancaire.NomPays.LimitText(35);
            fEbanque.EB_Compte = compteBancaire.NumeroCompte.LimitText(35);
            // The enum is cast through int to short, so Structure values must fit in a short.
            fEbanque.EB_Struct = (short)(int)compteBancaire.Structure;
            fEbanque.EB_Banque = compteBancaire.Banque.LimitText(14);
            // rempli
            fEbanque.EB_FileExtrait = string.Empty.LimitText(259);
            fEbanque.EB_TPServiceDepot = string.Empty.LimitText(71);
            fEbanque.EB_TPCodique = string.Empty.LimitText(7);
            fEbanque.EB_TPIBAN = string.Empty.LimitText(35);
            fEbanque.EB_TPBIC = string.Empty.LimitText(11);
            fEbanque.EB_TPRemise51 = (short)0;
            fEbanque.EB_TPIdentifiant51 = string.Empty.LimitText(9);
            fEbanque.EB_BDFCodeRemettant = string.Empty.LimitText(5);
            return fEbanque;
        }

        /// <summary>
        /// Map un Compte Bancaire depuis un DTO (f_ebanque)
        /// </summary>
        /// <param name="fEbanque"></param>
        /// <returns></returns>
        internal CompteBancaire Map(F_EBANQUE fEbanque)
        {
            // A null DTO gives null, so callers can pass a lookup that found nothing.
            if (fEbanque == null)
            {
                return null;
            }
            // Null nullable columns map to 0, or to the smalldatetime minimum for the modification
            // date. The creation date has no source column and is always set to that minimum.
            CompteBancaire compteBancaire = new CompteBancaire()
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
                DateModification = fEbanque.cbModification ?? SqlSmallDateTime.MinValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };
            return compteBancaire;
        }

        /// <summary>
        /// Récupère une liste des information du compte bancaire du trackinginfo avant Update
        /// </summary>
        /// <param name="oldFebanque">Objet de type f_ebanque sous forme abstraite trackingInfo avant update </param>
        /// <param name="newFebanque">Objet de type f_ebanque sous forme abstraite trackingInfo après update </param>
        /// <param name="guidUtilisateur"></param>
        /// <returns>Une liste des information du compte bancaire du trackinginfo avant Update</returns>
        internal TrackingInfo GetTrackingInfoUpdate(F_EBANQUE oldFebanque, F_EBANQUE newFebanque, Guid? guidUtilisateur)
        {
            // Both tracking methods always return null, so callers must accept a null
            // TrackingInfo.
            return null;
        }

        /// <summary>
        /// Récupère une liste des information du compte bancaire du trackinginfo avant Delete
        /// </summary>
        /// <param name="fEbanque">Objet de type f_ebanque sous forme abstraite trackingInfo avant delete </param>
        /// <param name="guidUtilisateur"></param>
        /// <returns>Une liste des information du compte bancaire du trackinginfo avant delete</returns>
        internal TrackingInfo GetTrackingInfoDelete(F_EBANQUE fEbanque, Guid? guidUtilisateur)
        {
            return null;
        }

        /// <summary>
        /// Clone un objet 
        /// </summary>
        /// <param name="objet">compte bancaire (Dto)</param>
        /// <returns>copie du compte bancaire (Dto)</returns>
        internal F_EBANQUE Clone(F_EBANQUE objet)
        {
            // This is a shallow field-by-field copy, used to keep a before-image of the row. Any
            // column added to F_EBANQUE must also be added here, or the copy will silently drop
            // it.
            F_EBANQUE clone = new F_EBANQUE()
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
                EB_TresoPublic = objet.EB_TresoPublic
            };
            return clone;
        }
        #endregion

        #region private methods


        /// <summary>
        /// Vérifie les informations d'un compte bancaire après map
        /// </summary>
        /// <param name="fEbanque">compte bancaire (Dto)</param>
        /// <param name="repository">repository des comptes bancaires</param>
        /// <param name="isInInsert">Si TRUE --> insertion</param>
        void CheckInfoPostMap(F_EBANQUE fEbanque, F_EBANQUERepository repository, bool isInInsert)
        {
            // On insert, any row that already has this short code is a conflict. On update, a row
            // only conflicts when its EB_No differs from the one being saved. The test runs on the
            // mapped DTO, so it compares the short code after truncation to 5 characters.
            Criteria criteria = new CriteriaComparison("EB_Abrege", ComparisonOperator.Equals, fEbanque.EB_Abrege);
            F_EBANQUE fEbanque1 = repository.GetByCriteria(criteria).FirstOrDefault();
            if (fEbanque1 != null && (isInInsert || fEbanque1.EB_No != fEbanque.EB_No))
            {
                // erreur
                throw new ArgumentException($"Il existe déjà un compte bancaire avec l'abrégé '{fEbanque.EB_Abrege}' !");
            }
            // Test unicité catégorie suivant banque / guichet / compte / devise
            CriteriaComparison criteriaBanqueCompteBancaire = new CriteriaComparison("EB_Banque", ComparisonOperator.Equals, fEbanque.EB_Banque);
            CriteriaComparison criteriaGuichetCompteBancaire = new CriteriaComparison("EB_Guichet", ComparisonOperator.Equals, fEbanque.EB_Guichet);
            CriteriaComparison criteriaCompteCompteBancaire = new CriteriaComparison("EB_Compte", ComparisonOperator.Equals, fEbanque.EB_Compte);
            CriteriaComparison criteriaDevise = new CriteriaComparison("N_Devise", ComparisonOperator.Equals, fEbanque.N_Devise);
            criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaBanqueCompteBancaire, criteriaGuichetCompteBancaire, criteriaCompteCompteBancaire, criteriaDevise });
            fEbanque1 = repository.GetByCriteria(criteria).FirstOrDefault();
            if (fEbanque1 != null && (isInInsert || fEbanque1.EB_No != fEbanque.EB_No))
            {
                // Erreur
                throw new ArgumentException($"Il existe déjà un compte bancaire avec les mêmes champs banque, guichet, compte avec la même devise !");
            }
        }

        /// <summary>
        /// Vérifie (et où initialisation) des informations du compte bancaire
        /// </summary>
        /// <param name="compteBancaire">compte bancaire</param>
        /// <param name="isInInsert">Si TRUE --> insertion</param>
        void CheckOrInitializeInfos(CompteBancaire compteBancaire, bool isInInsert)
        {
            // On insert the id must be 0 so the database can assign it. On update it must be
            // non-zero and must match an existing account. The else-if chain stops at the first
            // failing case.
            if (isInInsert && compteBancaire.Id != 0)
            {
                throw new ArgumentException("L'identifiant du compte bancaire doit être à 0 lors d'un ajout !");
            }
            else if (!isInInsert && compteBancaire.Id == 0)
            {
                throw new ArgumentException("Le compte bancaire n'a pas d'identifiant !");
            }
            else if (!isInInsert && Manager.Maestria.CompteBancaireManager.GetById(compteBancaire.Id) == null)
            {
                throw new ArgumentException($"Le compte bancaire '{compteBancaire.Id}' n'existe pas !");
            }
            // The short code is rejected when it is longer than 5, instead of being cut. Map would
            // truncate silently, so this check is what keeps two long codes from colliding after
            // truncation.
            if (string.IsNullOrWhiteSpace(compteBancaire.Abrege))
            {
                throw new ArgumentException("Le champ 'Abrege' est obligatoire !");
            }
            else if (compteBancaire.Abrege.Length > LONGUEUR_MAX_CHAMPS_ABREGE)
            {
                throw new ArgumentException($"La longueur du champ '{nameof(compteBancaire.Abrege)}' dépasse la longueur autorisée ({LONGUEUR_MAX_CHAMPS_ABREGE}) !");
            }
            // 0 means "no bank". GetBanqueThrowArgumentExceptionIfNull would also fail on an
            // unknown id, but this check gives a clearer message.
            if (compteBancaire.IdBanque == 0)
            {
                throw new ArgumentException($"Le champ '{nameof(CompteBancaire.IdBanque)}' doit être défini !");
            }
            // on vérifie la banque
            Banque banque = GetBanqueThrowArgumentExceptionIfNull(compteBancaire.IdBanque);
            // SI la banque est utilisée par autre chose alors on ne peut pas la modifier
            if (Manager.CommonManager.UtilitiesManager.IsBanqueInUse(banque.Id))
            {
                throw new ApplicationException("La banque '" + banque.Abrege + "' est en cours d'utilisation !");
            }
            // on recherche le compte bancaire avec l'abrégé de compteBancaire
            var compteBancaireBdd = Manager.Maestria.CompteBancaireManager.GetByAbrege(compteBancaire.Abrege);
            // This duplicates the short-code test done later on the DTO, but here it runs before
            // any mapping and on the untruncated value.
            if (compteBancaireBdd != null)
            {
                if (isInInsert || compteBancaireBdd.Id != compteBancaire.Id)
                {
                    throw new ArgumentException($"Il existe déjà un compte bancaire avec l'abrégé '{compteBancaireBdd.Abrege}' !");
                }
            }
            // Gestion des journaux
            CheckJournalExiste(compteBancaire.CodeJournalBanque, "de banque");
            CheckJournalExiste(compteBancaire.CodeJournalEncaissement, "d'encaissement");
            CheckJournalExiste(compteBancaire.CodeJournalEscompte, "d'escompte");           
            // Structure-specific data is checked or filled in before the BIC and agency-country
            // defaults below. Those defaults only fill blank fields, so their values come from the
            // state the structure helper leaves behind.
            GetNewCompteBancaireDataHelper().CheckOrInitializeStructureData(compteBancaire);
            // A blank BIC inherits the bank's BIC. A blank agency country falls back to the
            // account's country. These writes change the caller's object.
            if (string.IsNullOrWhiteSpace(compteBancaire.CodeBic))
            {
                compteBancaire.CodeBic = banque.CodeBic;
            }
            if (string.IsNullOrWhiteSpace(compteBancaire.AgenceNomPays))
            {
                compteBancaire.AgenceNomPays = compteBancaire.NomPays;
            }
        }

        /// <summary>
        /// Vérifie les relations avec d'autres objets en fonction de la valeur du compte bancaire
        /// </summary>
        /// <param name="fEbanque">Objet compte bancaire</param>
        internal void CheckRelation(F_EBANQUE fEbanque)
        {
            // Each check throws on the first reference it finds, so the order of these calls only
            // decides which message the caller sees. A single repository serves every probe query.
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

        /// <summary>
        /// Vérifie que le compte bancaire n'est pas référencé dans la table F_EXTRAIT
        /// </summary>
        /// <param name="febanque">Compte bancaire</param>
        /// <param name="repository">Repository pour les requêtes simples</param>
        void CheckPresenceF_EXTRAIT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string erreurMessgage = "Il existe des extraits liés au compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, erreurMessgage, "F_EXTRAIT");
        }

        /// <summary>
        /// Vérifie que le compte bancaire n'est pas référencé dans la table F_EBANQUECOND
        /// </summary>
        /// <param name="febanque">Compte bancaire</param>
        /// <param name="repository">Repository pour les requêtes simples</param>
        void CheckPresenceF_EBANQCOND(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string erreurMessgage = "Il existe des extraits liés au compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, erreurMessgage, "F_EBANQUECOND");
        }

        /// <summary>
        /// Vérifie que le compte bancaire n'est pas référencé dans la table F_OPCVMEBANQUE
        /// </summary>
        /// <param name="febanque">Compte bancaire</param>
        /// <param name="repository">Repository pour les requêtes simples</param>
        void CheckPresenceF_OPCVMEBANQUE(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string erreurMessgage = "Il existe des liens OPCVM liés au compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, erreurMessgage, "F_OPCVMEBANQUE");
        }

        /// <summary>
        /// Vérifie que le compte bancaire n'est pas référencé dans la table F_MODELEAT
        /// </summary>
        /// <param name="febanque">Compte bancaire</param>
        /// <param name="repository">Repository pour les requêtes simples</param>
        void CheckPresenceF_MODELEAT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string erreurMessgage = "Il existe des modèles d'abonnement de trésorerie pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, erreurMessgage, "F_MODELEAT");
        }

        /// <summary>
        /// Vérifie que le compte bancaire n'est pas référencé dans la table F_OPFINANCEMENT
        /// </summary>
        /// <param name="febanque">Compte bancaire</param>
        /// <param name="repository">Repository pour les requêtes simples</param>
        void CheckPresenceF_OPFINANCEMENT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string erreurMessgage = "Il existe des opérations de financement pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, erreurMessgage, "F_OPFINANCEMENT");
        }

        /// <summary>
        /// Vérifie que le compte bancaire n'est pas référencé dans la table F_OPPLACEMENT
        /// </summary>
        /// <param name="febanque">Compte bancaire</param>
        /// <param name="repository">Repository pour les requêtes simples</param>
        void CheckPresenceF_OPPLACEMENT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string erreurMessgage = "Il existe des opérations de placement pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, erreurMessgage, "F_OPPLACEMENT");
        }

        /// <summary>
        /// Vérifie que le compte bancaire n'est pas référencé dans la table F_EXTRAITMCF
        /// </summary>
        /// <param name="febanque">Compte bancaire</param>
        /// <param name="repository">Repository pour les requêtes simples</param>
        void CheckPresenceF_EXTRAITMCF(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string erreurMessgage = "Il existe des extraits MCF pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, erreurMessgage, "F_EXTRAITMCF");
        }

        /// <summary>
        /// Vérifie que le compte bancaire n'est pas référencé dans la table F_COMPTET
        /// </summary>
        /// <param name="febanque">Compte bancaire</param>
        /// <param name="repository">Repository pour les requêtes simples</param>
        void CheckPresenceF_COMPTET(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string erreurMessgage = "Il existe une liaison avec un tiers pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, erreurMessgage, "F_COMPTET");
        }

        /// <summary>
        /// Vérifie que le compte bancaire n'est pas référencé dans la table P_DOSSIERFTRS
        /// </summary>
        /// <param name="febanque">Compte bancaire</param>
        /// <param name="repository">Repository pour les requêtes simples</param>
        void CheckPresenceP_DOSSIERFTRS(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string erreurMessgage = "Il existe des informations de trésorerie pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, erreurMessgage, "P_DOSSIERFTRS");
        }

        /// <summary>
        /// Vérifie que le compte bancaire n'est pas référencé dans la table F_ENTETES
        /// </summary>
        /// <param name="febanque">Compte bancaire</param>
        /// <param name="repository">Repository pour les requêtes simples</param>
        void CheckPresenceF_ENTETES(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string erreurMessgage = "Il existe des liaisons dans le fichier des entetes pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, erreurMessgage, "F_ENTETES");
        }

        /// <summary>
        /// Vérifie que le compte bancaire n'est pas référencé dans la table F_ECHEANCES
        /// </summary>
        /// <param name="febanque">Compte bancaire</param>
        /// <param name="repository">Repository pour les requêtes simples</param>
        void CheckPresenceF_ECHEANCES(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            // F_ECHEANCES can point to the account through three columns: EB_No (the default),
            // EB_NoFrais and EB_NoBenef. Each column is tested separately, and all three raise the
            // same message.
            string erreurMessgage = "Il existe des échéances pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, erreurMessgage, "F_ECHEANCES");
            CheckPresenceLiaisonTable(febanque, repository, erreurMessgage, "F_ECHEANCES", "EB_NoFrais");
            CheckPresenceLiaisonTable(febanque, repository, erreurMessgage, "F_ECHEANCES", "EB_NoBenef");
        }

        /// <summary>
        /// Vérifie que le compte bancaire n'est pas référencé dans la table F_LHISTOTRANS
        /// </summary>
        /// <param name="febanque">Compte bancaire</param>
        /// <param name="repository">Repository pour les requêtes simples</param>
        void CheckPresenceF_LHISTOTRANS(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string erreurMessgage = "Il existe des lignes d'historiques pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, erreurMessgage, "F_LHISTOTRANS");
        }

        /// <summary>
        /// Vérifie que le compte bancaire n'est pas référencé dans la table F_RELEVELCR
        /// </summary>
        /// <param name="febanque">Compte bancaire</param>
        /// <param name="repository">Repository pour les requêtes simples</param>
        void CheckPresenceF_RELEVELCR(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string erreurMessgage = "Il existe des relevés LCR pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, erreurMessgage, "F_RELEVELCR");
        }

        /// <summary>
        /// Vérifie que le compte bancaire n'est pas référencé dans la table F_EUNION
        /// </summary>
        /// <param name="febanque">Compte bancaire</param>
        /// <param name="repository">Repository pour les requêtes simples</param>
        void CheckPresenceF_EUNION(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string erreurMessgage = "Il existe des unions de comptes pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, erreurMessgage, "F_EUNION");
        }

        /// <summary>
        /// Vérifie que le compte bancaire n'est pas référencé dans la table F_EREGROUPEMENT
        /// </summary>
        /// <param name="febanque">Compte bancaire</param>
        /// <param name="repository">Repository pour les requêtes simples</param>
        void CheckPresenceF_EREGROUPEMENT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string erreurMessgage = "Il existe des regroupements pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, erreurMessgage, "F_EREGROUPEMENT");
        }

        /// <summary>
        /// Vérifie que le compte bancaire n'est pas référencé dans la table F_PREVTRESO
        /// </summary>
        /// <param name="febanque">Compte bancaire</param>
        /// <param name="repository">Repository pour les requêtes simples</param>
        void CheckPresenceF_PREVTRESO(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            string erreurMessgage = "Il existe des prévisions de trésorerie pour le compte bancaire '{0}' !";
            CheckPresenceLiaisonTable(febanque, repository, erreurMessgage, "F_PREVTRESO");
        }

        /// <summary>
        /// Vérifie que le compte bancaire n'est pas référencé dans la table P_REGLEMENT
        /// </summary>
        /// <param name="febanque">Compte bancaire</param>
        /// <param name="repository">Repository pour les requêtes simples</param>
        void CheckPresenceP_REGLEMENT(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            // The first Format fills only {1} and puts "{0}" back as a literal. The result is
            // still a pattern, and CheckPresenceLiaisonTable fills {0} later with the short code.
            // For example, "de décaissement" gives "Le compte bancaire '{0}' est référencé en
            // compte de décaissement !".
            string erreurMessgagePattern = "Le compte bancaire '{0}' est référencé en compte {1} !";
            string erreurMessgage = string.Format(erreurMessgagePattern, "{0}", "de décaissement");
            CheckPresenceLiaisonTable(febanque, repository, erreurMessgage, "P_REGLEMENT", "eb_noDecaiss");
            erreurMessgage = string.Format(erreurMessgagePattern, "{0}", "d'encaissement");
            CheckPresenceLiaisonTable(febanque, repository, erreurMessgage, "P_REGLEMENT", "eb_noEncaiss");
        }

        /// <summary>
        /// Vérifie que le compte bancaire n'est pas référencé dans la table F_FINANCIER
        /// </summary>
        /// <param name="febanque">Compte bancaire</param>
        /// <param name="repository">Repository pour les requêtes simples</param>
        void CheckPresenceF_FINANCIER(F_EBANQUE febanque, IGenericRepositoryV1 repository)
        {
            // This message is already built with the short code, unlike the other checks that pass
            // a {0} pattern. A null EB_No becomes 0 here.
            string erreurMessage = $"Il existe des opérations bancaires en cours sur le compte bancaire '{febanque.EB_Abrege}' !";
            // Three probes are needed, one per journal column of the account: bank, receipts and
            // discount.
            int ebNo = febanque.EB_No.GetValueOrDefault();
            CheckPresenceLiaisonCompteBancaireF_FINANCIER(ebNo, repository, erreurMessage);
            CheckPresenceLiaisonCompteBancaireF_FINANCIER(ebNo, repository, erreurMessage, "JO_NumEncaiss");
            CheckPresenceLiaisonCompteBancaireF_FINANCIER(ebNo, repository, erreurMessage, "JO_NumEscompte");
        }

        /// <summary>
        /// Vérifie la présence d'une ligne avec le CB rattaché
        /// </summary>
        /// <param name="fEbanque">Compte bancaire</param>
        /// <param name="repository">repository des comptes bancaries</param>
        /// <param name="errorMessageFormat">Message d'erreur, il contiendra le nom du CB</param>
        /// <param name="nomTableCible">Nom de la table cible</param>
        /// <param name="nomColonneEbNoTableCible">Nom de la colonne eb_no au besoin</param>
        void CheckPresenceLiaisonTable(F_EBANQUE fEbanque, IGenericRepositoryV1 repository, string errorMessageFormat, string nomTableCible, string nomColonneEbNoTableCible = "EB_No")
        {
            // The table name and the key column are spliced into the SQL text, so they must only
            // come from the constants passed by the CheckPresence* methods of this class. Only the
            // account number and the schema name travel as parameters. The IF EXISTS guard skips
            // tables that are absent from the current schema. When the table is missing, the batch
            // returns no result set, and CheckPresence then treats the account as unreferenced.
            string query = $@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='{nomTableCible}' AND TABLE_SCHEMA = @schemaName)
    SELECT TOP 1 1 AS NUMBER FROM {Context.SchemaPrefix}{nomTableCible} WHERE {nomColonneEbNoTableCible} = @EbNo";
            string errorMessage = string.Format(errorMessageFormat, fEbanque.EB_Abrege);
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@EbNo", fEbanque.EB_No.GetValueOrDefault()),
                new SqlParameter("@schemaName", Context.SchemaName)
            };
            CheckPresence(repository, query, parameters, errorMessage);
        }

        /// <summary>
        /// Vérifie la présence d'une ligne avec le CB rattaché spécifique à F_FINANCIER et champ de jointure spécifique
        /// </summary>
        /// <param name="ebNo">Compte bancaire</param>
        /// <param name="repository">repository des comptes bancaries</param>
        /// <param name="errorMessage">Message d'erreur, il contiendra le nom du CB</param>
        /// <param name="nomColonneLien">Nom de la colonne de jointure dans f_ebanque</param>
        void CheckPresenceLiaisonCompteBancaireF_FINANCIER(int ebNo, IGenericRepositoryV1 repository, string errorMessage, string nomColonneLien = "JO_Num")
        {
            // The link column name is spliced in inside brackets, and it must be one of the
            // journal columns of F_EBANQUE (JO_Num, JO_NumEncaiss or JO_NumEscompte). This query
            // matches F_FINANCIER rows through the journal code of the account, not through its
            // number. As a result, any financial line posted on one of the account's three
            // journals blocks the deletion.
            string query = $@"
SELECT 
    TOP 1 1 AS NUMBER 
FROM
    {Context.SchemaPrefix}F_FINANCIER f
    INNER JOIN {Context.SchemaPrefix}F_EBANQUE eb ON eb.[{nomColonneLien}] = f.JO_Num
WHERE 
    eb.eb_no = @ebNo";
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@ebNo", ebNo)
            };
            CheckPresence(repository, query, parameters, errorMessage);
        }

        /// <summary>
        /// Vérifie la présence
        /// </summary>
        /// <param name="repository">repository</param>
        /// <param name="query">requête de test</param>
        /// <param name="parameters">paramètres de la requête</param>
        /// <param name="errorMessage">Message d'erreur à afficher en cas de présence</param>
        void CheckPresence(IGenericRepositoryV1 repository, string query, List<SqlParameter> parameters, string errorMessage)
        {
            // A null table, an empty table or a first value of 0 all count as "absent". The probe
            // queries return TOP 1 1, so any row found makes the result 1 and raises the error.
            int resultats = 0;
            DataTable dt = repository.GetData(query, parameters);
            if (dt != null && dt.Rows.Count > 0)
            {
                resultats = Convert.ToInt32(dt.Rows[0][0]);
            }
            if (resultats > 0)
            {
                throw new Exception(errorMessage);
            }
        }

        /// <summary>
        /// Vérifie que le journal passé en paramètre correspond bien à un journal dans Sage
        /// </summary>
        /// <param name="codeJournal">Code du journal</param>
        /// <param name="typeJournal">Type du journal (pour le message d'erreur)</param>
        void CheckJournalExiste(string codeJournal, string typeJournal)
        {
            // A missing journal code is accepted, which matches the null journals in the default
            // DTO.
            if (!string.IsNullOrWhiteSpace(codeJournal))
            {
                var journal = Manager.Maestria.JournalManager.GetJournal(codeJournal);
                if (journal == null)
                {
                    throw new ArgumentException($"Le journal {typeJournal} '{codeJournal}' n'existe pas !");
                }
            }
        }

        /// <summary>
        /// Retourne un compte bancaire Dto avec des valeurs par defaut
        /// </summary>
        /// <returns>Compte bancaire Dto</returns>
        F_EBANQUE GetDefaultF_EBANQUE()
        {
            // These defaults give every string column an empty value and the journals null, so an
            // insert never sends null where text is expected. EB_No starts at 0, and Map then
            // overwrites it with the account id.
            return new F_EBANQUE()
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
                cbCreateur = "W100", //pas de nom de poste officiel !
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
                EB_TresoPublic = 0
            };
        }

        /// <summary>
        /// Recherche de la banque par son Id
        /// </summary>
        /// <param name="banqueId">identifiant</param>
        /// <returns>la banque</returns>
        Banque GetBanqueThrowArgumentExceptionIfNull(int banqueId)
        {
            Banque banque = null;
            // Banks are cached per helper instance once they are found. Missing ids are not
            // cached, so they are looked up again on each call. Because the cache lives for the
            // whole helper, a bank changed after its first lookup stays stale until a new helper
            // is created.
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
        /// Donne une instance d'un CompteBancaireDataHelper
        /// </summary>
        /// <returns></returns>
        CompteBancaireDataHelper GetNewCompteBancaireDataHelper()
        {
            // A new data helper is created on every call, so it keeps no state between checks.
            return new CompteBancaireDataHelper(Manager);
        }

        #endregion

        #endregion

    }
}
