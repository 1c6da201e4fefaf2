/*
 * Validates bank records before they are inserted or updated, converts them to and from the
 * F_BANQUE entity, and refuses deletion while other tables still reference any of the bank's
 * accounts. Callers run CheckInfosInsert or CheckInfosUpdate before Map(Banque, ...), which either
 * fills a new F_BANQUE from a full set of defaults or overwrites the text fields of an existing
 * one. Map(F_BANQUE) goes the other way and resolves the creator's name through a user cache
 * helper that is created on first use. CheckRelationsForDelete runs a fixed series of SQL
 * existence queries through one repository and throws on the first reference it finds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Maestria
{
    /// <summary>
    /// Gets Manager and Context from AbstractSageManagerable; the Manager supplies the abbreviation
    /// lookup used for uniqueness, and the Context supplies the schema name and prefix used to
    /// build every delete-check query.
    /// </summary>
    internal class BanqueHelper : AbstractSageManagerable
    {
        /// <summary>
        /// SqlDateTime.MinValue is the smallest value SQL Server's datetime type accepts; it
        /// replaces missing creation dates when reading, and it fills the Dailly convention date of
        /// a new entity.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;

        /// <summary>
        /// Holds the same value as MinDateValue, but it is used only when cbModification is null in
        /// Map(F_BANQUE), so the two fallbacks can be changed separately.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
        
        /// <summary>
        /// Set once in the constructor and only read afterwards; it is passed to every creator-name
        /// lookup.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;

        /// <summary>
        /// The * quantifier also matches an empty string, but CheckCodeBic returns before that
        /// case. Only ASCII letters and digits pass; spaces, dashes and accented letters fail.
        /// </summary>
        private static readonly Regex _bicRegex = new Regex("^[A-Za-z0-9]*$", RegexOptions.Compiled);

        /// <summary>
        /// Left null until UserCacheHelper is first read, so a helper that only validates or checks
        /// deletions never creates one.
        /// </summary>
        private IUserCacheHelper _userCacheHelper;

        #region Propriétés

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
        {
            get { return _typeApplicationSageCollection; }
        }

        /// <summary>
        /// Lazily creates the helper on first read and returns the same instance afterwards. Only
        /// Map(F_BANQUE) reaches it, through GetNomUtilisateurByCbCreationUser.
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

        #endregion

        #region Constructeurs

        /// <summary>
        /// Restricts creator-name lookups to the accounting application; this is the only
        /// TypeApplicationSage the collection ever holds.
        /// </summary>
        public BanqueHelper(ISageManager manager) : base(manager)
        {
            _typeApplicationSageCollection = new List<TypeApplicationSage>
            {
                TypeApplicationSage.Comptabilite
            };
        }

        #endregion

        #region Méthodes publiques

        /// <summary>
        /// Must run before mapping a new bank; it fails if the bank already has an Id or if its
        /// abbreviation is already taken by any bank.
        /// </summary>
        public void CheckInfosInsert(Banque banque)
        {
            CheckInfoBanque(banque, true);
        }

        /// <summary>
        /// Must run before mapping an existing bank; it fails if Id is 0 or if the abbreviation
        /// belongs to a different bank.
        /// </summary>
        public void CheckInfosUpdate(Banque banque)
        {
            CheckInfoBanque(banque, false);
        }

        #endregion

        #region Méthodes privées

        // Méthode permettant de vérifier les informations d'une banque.
        private void CheckInfoBanque(Banque banque, bool inInsert)
        {
            // The checks run in a fixed order and stop at the first failure: null argument, then
            // Id versus mode, then required text, then abbreviation uniqueness, then BIC
            // characters. Every failure except the null check throws ArgumentException.
            if (banque == null) { throw new ArgumentNullException("banque"); }

            // In insert mode the database assigns the number, so a non-zero Id means the object is
            // already stored or was built wrongly.
            if (inInsert && banque.Id != 0)
            {
                throw new ArgumentException(string.
                    Format("La banque '{0}' possède déjà un identifiant !", banque.Intitule));
            }
            if (!inInsert && banque.Id == 0) { throw new ArgumentException("La banque n'a pas d'identifiant !"); }



            // Whitespace-only values count as missing here, while Map still copies Adresse and the
            // other optional fields as they are.
            if (string.IsNullOrWhiteSpace(banque.Abrege))
            {
                throw new ArgumentException("Le code abrégé de banque est requis !");
            }
            if (string.IsNullOrWhiteSpace(banque.Intitule))
            {
                throw new ArgumentException("L'intitule de banque est requis !");
            }

            // Costs one lookup through the bank manager for each call. The abbreviation is looked
            // up as given, before Map truncates it to 17 characters.
            Banque contraintBanque = Manager.Maestria.BanqueManager.GetByAbrege(banque.Abrege);

            // A match on insert always fails. On update, a match fails only when it is another
            // bank. Example: updating Id 5 with abbreviation "BNK" passes if the lookup returns
            // the bank with Id 5, and throws if it returns Id 7.
            if (contraintBanque != null)
            {
                // Il y a déjà une banque avec ce code abrégé.
                if (inInsert)
                {
                    throw new ArgumentException(string.Format("Il existe déjà une banque avec le code abrégé '{0}' (banque existante '{1}') !",
                    banque.Abrege, contraintBanque.Intitule));
                }

                if (contraintBanque.Id != banque.Id)
                {
                    throw new ArgumentException(string.Format("Il existe une autre banque avec le "
                                                              + "code abrégé '{0}' (banque existante '{1}') !",
                        banque.Abrege, contraintBanque.Intitule));
                }
            }

            // Only the characters are checked here. Length is not checked; Map limits the BIC to
            // 13 characters.
            CheckCodeBic(banque.CodeBic);

            // Mutates the caller's object so that Map never receives a null extract site for
            // BQ_TransSite; Map(F_BANQUE) applies the same null-to-empty rule on the way back.
            if (banque.SiteRecuperationExtrait == null)
            {
                banque.SiteRecuperationExtrait = string.Empty;
            }
        }

        /// <summary>
        /// Static because it needs only the shared regex. Example: "AGRIFRPP" passes, while
        /// "AGRI-FR" and "ÉCOLE" throw ArgumentException with the offending value in the message.
        /// </summary>
        private static void CheckCodeBic(string codeBic)
        {
            // A bank without a BIC is accepted, so null and empty both skip the pattern.
            if (string.IsNullOrEmpty(codeBic)) { return; }

            if (!_bicRegex.IsMatch(codeBic))
            {
                throw new ArgumentException(
                    "Le code BIC '" + codeBic + "' contient des caractères non autorisés. Seules les lettres non accentuées (A-Z) et les chiffres (0-9) sont acceptés !");
            }
        }

        /// <summary>
        /// When fBanque is null a new entity is built with all defaults and guidCreateur is
        /// recorded as its creator. When an existing entity is passed, its creator, creation date
        /// and every column not listed below keep their stored values.
        /// </summary>
        public F_BANQUE Map(Banque banque, Guid? guidCreateur, F_BANQUE fBanque = null)
        {
            if (banque == null) { throw new ArgumentNullException("banque"); }
            if (fBanque == null)
            {
                // The default entity sets cbCreateur, cbCreation and the large set of condition,
                // delay and format columns that Banque does not carry, so an insert does not
                // depend on column defaults.
                fBanque = GetDefaultF_Banque();
                fBanque.cbCreationUser = guidCreateur;
            }

            // Each limit passed to TextHelper.LimitText is the column width used for that field,
            // for example 17 for the abbreviation, 35 for most address lines and 69 for e-mail and
            // web addresses.
            fBanque.BQ_Abrege = TextHelper.LimitText(banque.Abrege, 17);
            fBanque.BQ_Adresse = TextHelper.LimitText(banque.Adresse, 35);
            fBanque.BQ_BIC = TextHelper.LimitText(banque.CodeBic, 13);
            fBanque.BQ_CodePostal = TextHelper.LimitText(banque.CodePostal, 9);
            fBanque.BQ_Complement = TextHelper.LimitText(banque.ComplementAdresse, 35);
            fBanque.BQ_EMail = TextHelper.LimitText(banque.Email, 69);
            // Copied as is: 0 for an insert, which CheckInfosInsert requires, and the stored
            // number for an update.
            fBanque.BQ_No = banque.Id;
            fBanque.BQ_Contact = TextHelper.LimitText(banque.Interlocuteur, 35);
            fBanque.BQ_Intitule = TextHelper.LimitText(banque.Intitule, 35);
            fBanque.BQ_Pays = TextHelper.LimitText(banque.NomPays, 35);
            fBanque.BQ_CodeRegion = TextHelper.LimitText(banque.Region, 35);
            fBanque.BQ_Site = TextHelper.LimitText(banque.SiteInternet, 69);
            fBanque.BQ_Telecopie = TextHelper.LimitText(banque.Telecopie, 21);
            fBanque.BQ_Telephone = TextHelper.LimitText(banque.Telephone, 21);
            fBanque.BQ_Ville = TextHelper.LimitText(banque.Ville, 35);
            fBanque.BQ_TransSite = TextHelper.LimitText(banque.SiteRecuperationExtrait, 69);
            // Written on every call from an empty string, so an existing entity passed in also has
            // its model parameter replaced.
            fBanque.BQ_ModeleParam = TextHelper.LimitText(string.Empty, 259);

            return fBanque;
        }

        /// <summary>
        /// Reverse mapping used for reads; a null entity gives null instead of throwing, unlike the
        /// other Map overload.
        /// </summary>
        public Banque Map(F_BANQUE fbanque)
        {
            if (fbanque == null)
            {
                return null;
            }
            var banque = new Banque()
            {
                Abrege               = fbanque.BQ_Abrege,
                Adresse              = fbanque.BQ_Adresse,
                CodeBic              = fbanque.BQ_BIC,
                CodePostal           = fbanque.BQ_CodePostal,
                ComplementAdresse    = fbanque.BQ_Complement,
                Email                = fbanque.BQ_EMail,
                Id                   = fbanque.BQ_No,
                Interlocuteur        = fbanque.BQ_Contact,
                Intitule             = fbanque.BQ_Intitule,
                NomPays              = fbanque.BQ_Pays,
                Region               = fbanque.BQ_CodeRegion,
                SiteInternet         = fbanque.BQ_Site,
                Telecopie            = fbanque.BQ_Telecopie,
                Telephone            = fbanque.BQ_Telephone,
                Ville                = fbanque.BQ_Ville,
            };
            // Keeps SiteRecuperationExtrait non-null, matching the rule CheckInfoBanque enforces
            // before a write.
            banque.SiteRecuperationExtrait = fbanque.BQ_TransSite ?? string.Empty;
            banque.Createur                = fbanque.cbCreateur;
            // Nullable audit dates are replaced by SqlDateTime.MinValue, so callers get a non-null
            // DateTime and can treat that minimum as "unknown".
            banque.DateModification        = fbanque.cbModification ?? DefaultCbModificationDateValue;
            banque.DateCreation            = fbanque.cbCreation ?? MinDateValue;
            // This is the only path that reads UserCacheHelper, so the first read of a bank
            // creates the helper.
            banque.UtilisateurCreateur     = GetNomUtilisateurByCbCreationUser(fbanque.cbCreationUser);
            return banque;
        }

        /// <summary>
        /// Builds the complete entity for an insert. BQ_Abrege starts as null, but Map overwrites
        /// it straight away, and BQ_No stays 0 until Map copies the bank's Id.
        /// </summary>
        private F_BANQUE GetDefaultF_Banque()
        {
            // Nine '0' characters, shared by the hour fields of all twelve delay slots (01 to 12);
            // the matching day fields are all 0.
            string dh = new string('0', 9);

            // Numeric flags such as the BB, BI, DO and VT columns are mostly 0 with selected ones
            // set to 1, and cbCreation takes the current local time passed through
            // TimeWithoutMilliseconds.
            return new F_BANQUE
            {
                BQ_Abrege              = null,
                BQ_Adresse             = string.Empty,
                BQ_BIC                 = string.Empty,
                BQ_CodePostal          = string.Empty,
                BQ_CodeRegion          = string.Empty,
                BQ_Complement          = string.Empty,
                BQ_Contact             = string.Empty,
                BQ_EMail               = string.Empty,
                BQ_Intitule            = string.Empty,
                BQ_No                  = 0,
                BQ_Pays                = string.Empty,
                BQ_Site                = string.Empty,
                BQ_Telecopie           = string.Empty,
                BQ_Telephone           = string.Empty,
                BQ_TransSite           = string.Empty,
                BQ_Ville               = string.Empty,
                cbCreateur             = "W100",
                BQ_Achat = 0,
                BQ_BBAdresse = 1,
                BQ_BBBIC = 0,
                BQ_BBCodePostal = 1,
                BQ_BBCompte = 0,
                BQ_BBIntitule = 1,
                BQ_BBVille                  = 1,
                BQ_BIAdresse                = 0,
                BQ_BIBIC                    = 0,
                BQ_BICodePostal             = 0,
                BQ_BIIntitule               = 0,
                BQ_BIPays                   = 0,
                BQ_BIVille                  = 0,
                BQ_BordRemise               = 0,
                BQ_CodeIdent                = string.Empty,
                BQ_CondCommissionCC_Limite  = 0,
                BQ_CondCommissionCC_Taux    = 0M,
                BQ_CondCommissionCC_Type    = 0,
                BQ_CondDecouvertCD_BaseCalcul                = 0,
                BQ_CondDecouvertCD_Plafond01CD_Marge             = 0M,
                BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond     = 0M,
                BQ_CondDecouvertCD_Plafond02CD_Marge             = 0M,
                BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond     = 0M,
                BQ_CondDecouvertCD_TypePlafond               = 0,
                BQ_CondDecouvertCD_ValeurTaux                = 0M,
                BQ_CondDecouvertTR_No                = 0,
                BQ_CondFraisCF_AssujetTVACommission      = 1,
                BQ_CondFraisCF_AssujetTVAFrais           = 1,
                BQ_CondFraisCF_Commission              = 0M,
                BQ_CondFraisCF_Compte                  = 0M,
                BQ_CondFraisCF_MaximumPercu            = 0M,
                BQ_CondFraisCF_MinimumPercu            = 0M,
                BQ_CondFraisCF_ModePerception          = 0,
                BQ_CondFraisCF_MontantVariableHT       = 0M,
                BQ_CondFraisCF_Periodicite             = 0,
                BQ_CondFraisCF_SeuilCrediteur          = 0M,
                BQ_CondFraisCF_SeuilExoneration        = 0M,
                BQ_CondFraisCF_TypeExoneration         = 0,
                BQ_CondInteretCI_Assiette                       = 0,
                BQ_CondInteretCI_BaseCalcul                     = 0,
                BQ_CondInteretCI_Limite                         = 0,
                BQ_CondInteretCI_Taux                           = 0M,
                BQ_CondInteretCI_Type                           = 0,
                BQ_CondInteretTR_No                             = 0,
                BQ_DaillyAdresse = string.Empty,
                BQ_DaillyCodePostal = string.Empty,
                BQ_DaillyComplement = string.Empty,
                BQ_DaillyDateConv = MinDateValue,
                BQ_DaillyNatJur = string.Empty,
                BQ_DaillyRCS = string.Empty,
                BQ_DaillyVille = string.Empty,
                BQ_DelaiHeure01DH_HeureFichier = dh,
                BQ_DelaiHeure01DH_HeureTeletrans = dh,
                BQ_DelaiHeure01DH_JourFichier = 0,
                BQ_DelaiHeure01DH_JourTeletrans = 0,
                BQ_DelaiHeure02DH_HeureFichier = dh,
                BQ_DelaiHeure02DH_HeureTeletrans = dh,
                BQ_DelaiHeure02DH_JourFichier = 0,
                BQ_DelaiHeure02DH_JourTeletrans = 0,
                BQ_DelaiHeure03DH_HeureFichier = dh,
                BQ_DelaiHeure03DH_HeureTeletrans = dh,
                BQ_DelaiHeure03DH_JourFichier = 0,
                BQ_DelaiHeure03DH_JourTeletrans = 0,
                BQ_DelaiHeure04DH_HeureFichier = dh,
                BQ_DelaiHeure04DH_HeureTeletrans = dh,
                BQ_DelaiHeure04DH_JourFichier = 0,
                BQ_DelaiHeure04DH_JourTeletrans = 0,
                BQ_DelaiHeure05DH_HeureFichier = dh,
                BQ_DelaiHeure05DH_HeureTeletrans = dh,
                BQ_DelaiHeure05DH_JourFichier = 0,
                BQ_DelaiHeure05DH_JourTeletrans = 0,
                BQ_DelaiHeure06DH_HeureFichier = dh,
                BQ_DelaiHeure06DH_HeureTeletrans = dh,
                BQ_DelaiHeure06DH_JourFichier = 0,
                BQ_DelaiHeure06DH_JourTeletrans = 0,
                BQ_DelaiHeure07DH_HeureFichier = dh,
                BQ_DelaiHeure07DH_HeureTeletrans = dh,
                BQ_DelaiHeure07DH_JourFichier = 0,
                BQ_DelaiHeure07DH_JourTeletrans = 0,
                BQ_DelaiHeure08DH_HeureFichier = dh,
                BQ_DelaiHeure08DH_HeureTeletrans = dh,
                BQ_DelaiHeure08DH_JourFichier = 0,
                BQ_DelaiHeure08DH_JourTeletrans = 0,
                BQ_DelaiHeure09DH_HeureFichier = dh,
                BQ_DelaiHeure09DH_HeureTeletrans = dh,
                BQ_DelaiHeure09DH_JourFichier = 0,
                BQ_DelaiHeure09DH_JourTeletrans = 0,
                BQ_DelaiHeure10DH_HeureFichier = dh,
                BQ_DelaiHeure10DH_HeureTeletrans = dh,
                BQ_DelaiHeure10DH_JourFichier = 0,
                BQ_DelaiHeure10DH_JourTeletrans = 0,
                BQ_DelaiHeure11DH_HeureFichier = dh,
                BQ_DelaiHeure11DH_HeureTeletrans = dh,
                BQ_DelaiHeure11DH_JourFichier = 0,
                BQ_DelaiHeure11DH_JourTeletrans = 0,
                BQ_DelaiHeure12DH_HeureFichier = dh,
                BQ_DelaiHeure12DH_HeureTeletrans = dh,
                BQ_DelaiHeure12DH_JourFichier = 0,
                BQ_DelaiHeure12DH_JourTeletrans = 0,
                BQ_DOAdresse                 = 0,
                BQ_DOAgenceCP                = 0,
                BQ_DOAgenceVille             = 0,
                BQ_DOCle                     = 1,
                BQ_DOCodeIdent               = 0,
                BQ_DOCodePostal              = 0,
                BQ_DOSiret                   = 1,
                BQ_DOTypeIdent               = 0,
                BQ_DOVille                   = 0,
                BQ_FormatPrel                = 1,
                BQ_FormatPrelVersion         = 1,
                BQ_FormatVir                 = 1,
                BQ_FormatVirInter            = 0,
                BQ_FormatVirVersion          = 1,
                BQ_ModeRemise                = 1,
                BQ_Remise                    = 0,
                BQ_TransEMailEnvoi = string.Empty,
                BQ_VTAdresse                 = 0,
                BQ_VTCodePostal              = 1,
                BQ_VTCodeService             = "TREA",
                BQ_VTContrat                 = 0,
                BQ_VTDateAchat               = 0,
                BQ_VTImputation              = 0,
                BQ_VTInstruction             = 0,
                BQ_VTPays                    = 0,
                BQ_VTSiret                   = 0,
                BQ_VTTauxChange              = 0,
                BQ_VTVille                   = 1,
                CG_NumFraisOPCVM             = null,
                CG_NumMoinsValueOPCVM        = null,
                CG_NumPlusValueOPCVM         = null,
                CG_NumTVAOPCVM               = null,
                cbCreation = DateTime.Now.TimeWithoutMilliseconds()
            };
        }

        /// <summary>
        /// Each check throws as soon as it finds a reference, so the later checks are skipped and
        /// the caller sees only the first blocking reason. Reordering the calls changes which
        /// message appears when several tables hold references.
        /// </summary>
        internal void CheckRelationsForDelete(Banque banque)
        {
            // One repository over the current Context is shared by all checks, so every query runs
            // against the same connection settings.
            IGenericRepositoryV1 repository = new GenericRepository(Context);

            CheckPresenceF_OPCVMEBANQUE(banque, repository);

            CheckPresenceF_MODELEAT(banque, repository);

            CheckPresenceF_OPFINANCEMENT(banque, repository);

            CheckPresenceF_OPPLACEMENT(banque, repository);

            CheckPresenceF_EXTRAITMCF(banque, repository);

            CheckPresenceF_COMPTET(banque, repository);

            CheckPresenceF_EXTRAIT(banque, repository);

            CheckPresenceF_EBANQUECOND(banque, repository);

            CheckPresenceP_DOSSIERFTRS(banque, repository);

            CheckPresenceF_ENTETES(banque, repository);

            CheckPresenceF_ECHEANCES(banque, repository);

            CheckPresenceF_LHISTOTRANS(banque, repository);

            CheckPresenceF_RELEVELCR(banque, repository);

            CheckPresenceF_EUNION(banque, repository);

            CheckPresenceF_EREGROUPEMENT(banque, repository);

            CheckPresenceF_PREVTRESO(banque, repository);

            CheckPresenceP_REGLEMENT(banque, repository);

            CheckPresenceF_FINANCIER(banque, repository);
        }

        private void CheckPresenceF_OPCVMEBANQUE(Banque banque, IGenericRepositoryV1 repository)
        {
            var errorMessage = "Il existe des liens OPCVM pour un des comptes bancaires pour la banque '"
                + banque.Abrege + "' !";

            // The default EB_No column is used: the query joins F_OPCVMEBANQUE.EB_No to F_EBANQUE
            // and filters on the bank number.
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, nomTableCible: "F_OPCVMEBANQUE");
        }

        private void CheckPresenceF_MODELEAT(Banque banque, IGenericRepositoryV1 repository)
        {
            var errorMessage = "Il existe des modèles d'abonnement de trésorerie pour un des comptes bancaires de la banque '"
                + banque.Abrege + "' !";

            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, nomTableCible: "F_MODELEAT");
        }

        private void CheckPresenceF_OPFINANCEMENT(Banque banque, IGenericRepositoryV1 repository)
        {
            var errorMessage = "Il existe des opérations de financement pour un des comptes bancaires pour la banque '"
                + banque.Abrege + "' !";

            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, nomTableCible: "F_OPFINANCEMENT");
        }

        private void CheckPresenceF_OPPLACEMENT(Banque banque, IGenericRepositoryV1 repository)
        {
            var errorMessage = "Il existe des opérations de placement pour un des comptes bancaires pour la banque '"
                + banque.Abrege + "' !";

            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, nomTableCible: "F_OPPLACEMENT");
        }

        private void CheckPresenceF_EXTRAITMCF(Banque banque, IGenericRepositoryV1 repository)
        {
            var errorMessage = "Il existe des extraits MCF pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";

            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, nomTableCible: "F_EXTRAITMCF");
        }

        private void CheckPresenceF_COMPTET(Banque banque, IGenericRepositoryV1 repository)
        {
            var errorMessage = "Il existe une liaison avec un tiers pour un des comptes bancaires pour la banque '"
                + banque.Abrege + "' !";

            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, nomTableCible: "F_COMPTET");
        }

        private void CheckPresenceF_EXTRAIT(Banque banque, IGenericRepositoryV1 repository)
        {
            var errorMessage = "Il existe des extraits pour un des comptes bancaires pour la banque '"
                + banque.Abrege + "' !";

            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, nomTableCible: "F_EXTRAIT");
        }

        private void CheckPresenceF_EBANQUECOND(Banque banque, IGenericRepositoryV1 repository)
        {
            var errorMessage = "Il existe des conditions de valeurs de banque pour un des comptes bancaires pour la banque '"
                + banque.Abrege + "' !";

            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, nomTableCible: "F_EBANQUECOND");
        }

        private void CheckPresenceP_DOSSIERFTRS(Banque banque, IGenericRepositoryV1 repository)
        {
            var errorMessage = "Il existe des informations de trésorerie pour un des comptes bancaires pour la banque '"
                + banque.Abrege + "' !";

            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, nomTableCible: "P_DOSSIERFTRS");
        }

        private void CheckPresenceF_ENTETES(Banque banque, IGenericRepositoryV1 repository)
        {
            var errorMessage = "Il existe des liaisons dans le fichier des entetes pour un des comptes bancaires pour la banque '"
                + banque.Abrege + "' !";

            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, nomTableCible: "F_ENTETES");
        }
        
        /// <summary>
        /// F_ECHEANCES is checked through three columns that each hold a bank account number; any
        /// one of them blocks deletion with the same message.
        /// </summary>
        private void CheckPresenceF_ECHEANCES(Banque banque, IGenericRepositoryV1 repository)
        {
            var errorMessage = "Il existe des échéances pour un des comptes bancaires pour la banque '"
                + banque.Abrege + "' !";
            
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, nomTableCible: "F_ECHEANCES");
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, nomTableCible: "F_ECHEANCES", nomColonneEbNoTableCible: "EB_NoFrais");
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, nomTableCible: "F_ECHEANCES", nomColonneEbNoTableCible: "EB_NoBenef");
        }

        private void CheckPresenceF_LHISTOTRANS(Banque banque, IGenericRepositoryV1 repository)
        {
            var errorMessage = "Il existe des lignes d'historiques pour un des comptes bancaires pour la banque '"
                + banque.Abrege + "' !";

            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, nomTableCible: "F_LHISTOTRANS");
        }

        private void CheckPresenceF_RELEVELCR(Banque banque, IGenericRepositoryV1 repository)
        {
            var errorMessage = "Il existe des relevés LCR pour un des comptes bancaires pour la banque '"
                + banque.Abrege + "' !";

            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, nomTableCible: "F_RELEVELCR");
        }

        private void CheckPresenceF_EUNION(Banque banque, IGenericRepositoryV1 repository)
        {
            var errorMessage = "Il existe des unions de comptes pour un des comptes bancaires pour la banque '"
                + banque.Abrege + "' !";

            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, nomTableCible: "F_EUNION");
        }

        private void CheckPresenceF_EREGROUPEMENT(Banque banque, IGenericRepositoryV1 repository)
        {
            var errorMessage = "Il existe des regroupements pour un des comptes bancaires pour la banque '"
                + banque.Abrege + "' !";

            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, nomTableCible: "F_EREGROUPEMENT");
        }

        private void CheckPresenceF_PREVTRESO(Banque banque, IGenericRepositoryV1 repository)
        {
            var errorMessage = "Il existe des prévisions de trésorerie pour un des comptes bancaires pour la banque '"
                + banque.Abrege + "' !";

            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, nomTableCible: "F_PREVTRESO");
        }

        /// <summary>
        /// P_REGLEMENT is checked twice, once per account column, and each check has its own
        /// message so the caller knows whether the disbursement or the receipt account is in use.
        /// </summary>
        private void CheckPresenceP_REGLEMENT(Banque banque, IGenericRepositoryV1 repository)
        {
            var errorMessage = "Un des comptes bancaires de la banque '"
                + banque.Abrege + "' est référencé en compte de décaissement !";

            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, nomTableCible: "P_REGLEMENT", nomColonneEbNoTableCible: "eb_noDecaiss");

            errorMessage = "Un des comptes bancaires de la banque '"
              + banque.Abrege + "' est référencé en compte d'encaissement !";

            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, nomTableCible: "P_REGLEMENT", nomColonneEbNoTableCible: "eb_noEncaiss");
        }

        /// <summary>
        /// F_FINANCIER is linked through journal columns on F_EBANQUE rather than through account
        /// numbers, so it needs its own query builder.
        /// </summary>
        private void CheckPresenceF_FINANCIER(Banque banque, IGenericRepositoryV1 repository)
        {
            int banqueNo = banque.Id;
            var errorMessage = "Il existe des opérations bancaires en cours sur un des comptes bancaire de la banque '" + banque.Abrege + "' !";

            CheckPresenceCompteBancaireF_FINANCIER(banqueNo, repository, errorMessage, nomColonneLien: "JO_Num");
            CheckPresenceCompteBancaireF_FINANCIER(banqueNo, repository, errorMessage, nomColonneLien: "JO_NumEncaiss");
            CheckPresenceCompteBancaireF_FINANCIER(banqueNo, repository, errorMessage, nomColonneLien: "JO_NumEscompte");
        }

        /// <summary>
        /// Shared by all the account-number checks. The table and column names come only from
        /// string literals in this class, and the bank number and schema name are passed as SQL
        /// parameters.
        /// </summary>
        private void CheckPresenceCompteBancaireBanque(int idBanque
            , IGenericRepositoryV1 repository
            , string errorMessage
            , string nomTableCible
            , string nomColonneEbNoTableCible = "EB_No")
        {
            // When the target table does not exist in the connection's schema, the IF EXISTS guard
            // makes the batch return no result set, so CheckPresence finds no row and does not
            // throw. This lets one query serve databases where some of these tables are absent.
            // Placeholder {0} is the target table, {1} is the column holding the bank account
            // number, and {2} is the schema prefix applied to both tables.
            string formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='{0}' AND TABLE_SCHEMA = @schema)
SELECT 
    TOP 1 1 AS NUMBER
FROM
    {2}{0} t
    INNER JOIN {2}F_EBANQUE eb ON eb.eb_no = t.[{1}]
WHERE
    eb.bq_no = @BQNo
";
            // Identifiers cannot be passed as SQL parameters, so they are inserted as text, with
            // the column wrapped in brackets. The template has no other braces, so string.Format
            // touches only these three placeholders.
            formatedQuery = string.Format(formatedQuery, nomTableCible, nomColonneEbNoTableCible, Context.SchemaPrefix);

            // @schema is compared with INFORMATION_SCHEMA.TABLES.TABLE_SCHEMA, while the prefix in
            // {2} is placed directly before the table names in FROM and JOIN, with no separator
            // added.
            List<SqlParameter> parameters = new List<SqlParameter>()
            {
                new SqlParameter("@BQNo", idBanque), new SqlParameter("@schema", Context.SchemaName)
            };

            // The query returns at most one row holding 1, so CheckPresence throws exactly when at
            // least one account of this bank is referenced.
            CheckPresence(repository, formatedQuery, parameters, errorMessage);
        }

        /// <summary>
        /// Unlike CheckPresenceCompteBancaireBanque, this query has no table-existence guard, so
        /// F_FINANCIER and F_EBANQUE must exist in the schema.
        /// </summary>
        private void CheckPresenceCompteBancaireF_FINANCIER(int idBanque
                                , IGenericRepositoryV1 repository
                                , string errorMessage
                                , string nomColonneLien)
        {
            // The join is reversed from the other checks: nomColonneLien names a column of
            // F_EBANQUE, which is matched against F_FINANCIER.JO_Num, and the prefix is
            // concatenated directly before both table names.
            var formatedQuery = @"
SELECT 
    TOP 1 1 AS NUMBER 
FROM
    " + Context.SchemaPrefix + @"F_FINANCIER f
    INNER JOIN " + Context.SchemaPrefix + @"F_EBANQUE eb ON eb.[" + nomColonneLien + @"] = f.JO_Num
WHERE 
    eb.bq_No = @BqNo";

            // Only the bank number is a parameter; the column name is inserted into the text, and
            // the three callers pass only fixed literals.
            List<SqlParameter> parameters = new List<SqlParameter>()
            {
                new SqlParameter("@BqNo", idBanque)
            };

            CheckPresence(repository, formatedQuery, parameters, errorMessage);
        }

        /// <summary>
        /// Shared final step of every delete check: any positive value in the first cell of the
        /// first row is treated as a blocking reference.
        /// </summary>
        private void CheckPresence(IGenericRepositoryV1 repository, string formatedQuery, List<SqlParameter> parameters, string errorMessage)
        {
            int nombre = 0;
            // The query text and parameters are passed unchanged to the repository, which returns
            // the result as a DataTable.
            DataTable dataTable = repository.GetData(formatedQuery, parameters);

            // A null table or one with no rows leaves nombre at 0. That covers the guarded queries
            // whose target table is missing, since they produce no result set.
            if (dataTable != null
                && dataTable.Rows.Count > 0)
            {
                // The queries select the literal 1, so one matching row gives nombre = 1 and the
                // check fails; no matching row gives 0 and the check passes.
                nombre = Convert.ToInt32(dataTable.Rows[0][0]);
            }

            if (nombre > 0)
            {
                // A plain Exception is thrown here, not ArgumentException as in the validation
                // methods, so callers that catch only ArgumentException will not catch delete
                // conflicts.
                throw new Exception(errorMessage);
            }
        }

        /// <summary>
        /// Turns the nullable creator GUID into a display name, always within the accounting
        /// application set in the constructor.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        /// <summary>
        /// Called only by the lazy UserCacheHelper property, so the factory runs at most once per
        /// BanqueHelper instance.
        /// </summary>
        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }
        #endregion
    }
}
