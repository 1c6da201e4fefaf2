/*
 * Validates, maps and guards the deletion of bank records held in the F_BANQUE table. Insert and
 * update checks run against a Banque before it is written. The two Map overloads convert between
 * Banque and the F_BANQUE DTO, and new DTOs start from a block of column defaults.
 * CheckRelationsForDelete runs a fixed series of existence queries over the bank's accounts in
 * F_EBANQUE and throws at the first referencing row it finds. Resolving the creator's user name
 * creates a user cache helper on first use and reuses it afterwards.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Dto = Veldevo.SageFramework.Dal._100C_V7.Dto;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Maestria
{
    /// <summary>
    /// Works through Manager, for lookups by abbreviation, and Context, for the schema name, schema
    /// prefix and repository, both inherited from AbstractSageManagerable; holds no per-bank state,
    /// so one instance can check and map many banks.
    /// </summary>
    internal class BanqueHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Holds only Comptabilite; this set is passed with every creator-name lookup, which scopes
        /// the search to that application.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        /// <summary>
        /// Not readonly because it stays null until the UserCacheHelper property first needs it.
        /// </summary>
        private IUserCacheHelper _userCacheHelper;
        /// <summary>
        /// Fallback for a null cbCreation when reading a DTO, and the default Dailly convention
        /// date for new rows; SqlDateTime.MinValue is the smallest value SQL Server's datetime type
        /// accepts.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Fallback for a null cbModification when reading a DTO.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        public BanqueHelper(ISageManager manager) : base(manager)
        {
            // Built once per helper and never changed, so every name lookup uses the same
            // application filter.
            _typeApplicationSageCollection = new List<TypeApplicationSage> { TypeApplicationSage.Comptabilite };
        }

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection => _typeApplicationSageCollection;

        /// <summary>
        /// Lazy accessor: the first call builds the helper through the global factory, and later
        /// calls return the stored instance, so Map(F_BANQUE) calls made through one BanqueHelper
        /// share a single cache.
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
        /// Insert rules: the bank must not have an Id yet, and no other bank may use its
        /// abbreviation.
        /// </summary>
        public void CheckInfosInsert(Banque banque)
        {
            CheckInfoBanque(banque, true);
        }

        /// <summary>
        /// Update rules: the bank must have an Id, and its abbreviation may only belong to itself.
        /// </summary>
        public void CheckInfosUpdate(Banque banque)
        {
            CheckInfoBanque(banque, false);
        }

        /// <summary>
        /// The checks run in a fixed order, and the first failure throws: null argument, Id rule,
        /// required abbreviation and title, abbreviation uniqueness, BIC characters. Blank values,
        /// meaning null, empty or whitespace only, fail the required-field checks. On success the
        /// method also changes the passed bank by replacing a null SiteRecuperationExtrait with an
        /// empty string.
        /// </summary>
        private void CheckInfoBanque(Banque banque, bool inInsert)
        {
            if (banque == null)
            {
                throw new ArgumentNullException("banque");
            }

            // Id 0 marks a bank that has not been stored yet, so a non-zero Id here means the
            // caller is inserting a record that already exists.
            if (inInsert && banque.Id != 0)
            {
                throw new ArgumentException("La banque '" + banque.Intitule + "' possède déjà un identifiant !");
            }

            if (!inInsert && banque.Id == 0)
            {
                throw new ArgumentException("La banque n'a pas d'identifiant !");
            }

            if (string.IsNullOrWhiteSpace(banque.Abrege))
            {
                throw new ArgumentException("Le code abrégé de banque est requis !");
            }

            if (string.IsNullOrWhiteSpace(banque.Intitule))
            {
                throw new ArgumentException("L'intitule de banque est requis !");
            }

            // The uniqueness check needs the stored bank that uses this abbreviation, if any, so
            // its Id and title can be compared and quoted in the message.
            Banque banqueAbrege = Manager.Maestria.BanqueManager.GetByAbrege(banque.Abrege);
            if (banqueAbrege != null)
            {
                if (inInsert)
                {
                    throw new ArgumentException("Il existe déjà une banque avec le code abrégé '" + banque.Abrege + "' (banque existante '" + banqueAbrege.Intitule + "') !");
                }
                else
                {
                    // Example: updating bank Id 5 with an abbreviation already held by Id 5
                    // passes, while one held by Id 7 throws.
                    if (banqueAbrege.Id != banque.Id)
                    {
                        throw new ArgumentException("Il existe une autre banque avec le code abrégé '" + banque.Abrege + "' (banque existante '" + banqueAbrege.Intitule + "') !");
                    }
                }

            }

            // The BIC is optional, so only its characters are checked here; its length is only
            // limited later, when Map writes BQ_BIC.
            CheckCodeBic(banque.CodeBic);

            // Normalizing to empty makes later code and the stored row see an empty string rather
            // than null for this optional field.
            if (banque.SiteRecuperationExtrait == null)
            {
                banque.SiteRecuperationExtrait = string.Empty;
            }
        }

        /// <summary>
        /// Accepts unaccented ASCII letters and digits only; "AB12CD34" matches, while "AB12-CD" or
        /// a value with an accented letter does not.
        /// </summary>
        private static readonly Regex _bicRegex = new Regex("^[A-Za-z0-9]*$", RegexOptions.Compiled);

        /// <summary>
        /// Null or empty BIC values return at once without matching.
        /// </summary>
        private static void CheckCodeBic(string codeBic)
        {
            if (string.IsNullOrEmpty(codeBic))
            {
                return;
            }
            if (!_bicRegex.IsMatch(codeBic))
            {
                throw new ArgumentException("Le code BIC '" + codeBic + "' contient des caractères non autorisés. Seules les lettres non accentuées (A-Z) et les chiffres (0-9) sont acceptés !");
            }
        }

        /// <summary>
        /// Two modes. With no DTO, it starts from GetDefaultF_Banque and records the creator. With
        /// an existing DTO, it overwrites only the fields listed below in place and returns that
        /// same object, so every other column keeps its stored value.
        /// </summary>
        public Dto.F_BANQUE Map(Banque banque, Guid? guidCreateur, Dto.F_BANQUE fBanque = null)
        {
            if (banque == null)
            {
                throw new ArgumentNullException("banque");
            }

            if (fBanque == null)
            {
                fBanque = GetDefaultF_Banque();
                // The creator is set only on the new-row path, so updating an existing DTO never
                // changes who created it.
                fBanque.cbCreationUser = guidCreateur;

            }

            // Each value goes through TextHelper.LimitText, and the number given with each field
            // is the maximum length passed for that column.
            fBanque.BQ_Abrege = TextHelper.LimitText(banque.Abrege, 17);
            fBanque.BQ_Adresse = TextHelper.LimitText(banque.Adresse, 35);
            fBanque.BQ_BIC = TextHelper.LimitText(banque.CodeBic, 13);
            fBanque.BQ_CodePostal = TextHelper.LimitText(banque.CodePostal, 9);
            fBanque.BQ_Complement = TextHelper.LimitText(banque.ComplementAdresse, 35);
            fBanque.BQ_EMail = TextHelper.LimitText(banque.Email, 69);
            // BQ_No is copied as is, so a new bank carries Id 0 into the DTO.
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

            // This runs on both paths, so an existing BQ_ModeleParam is replaced by the limited
            // empty string every time an update is mapped.
            fBanque.BQ_ModeleParam = TextHelper.LimitText(string.Empty, 259);
            return fBanque;
        }

        /// <summary>
        /// Reverse mapping. A null DTO gives null rather than an exception, unlike the other
        /// overload.
        /// </summary>
        public Banque Map(Dto.F_BANQUE fbanque)
        {

            if (fbanque == null)
            {
                return null;
            }
            // Null-coalescing gives the domain object an empty site string and non-null dates even
            // when the stored columns are null.
            Banque result = new Banque
            {
                Abrege = fbanque.BQ_Abrege,
                Adresse = fbanque.BQ_Adresse,
                CodeBic = fbanque.BQ_BIC,
                CodePostal = fbanque.BQ_CodePostal,
                ComplementAdresse = fbanque.BQ_Complement,
                Email = fbanque.BQ_EMail,
                Id = fbanque.BQ_No,
                Interlocuteur = fbanque.BQ_Contact,
                Intitule = fbanque.BQ_Intitule,
                NomPays = fbanque.BQ_Pays,
                Region = fbanque.BQ_CodeRegion,
                SiteInternet = fbanque.BQ_Site,
                Telecopie = fbanque.BQ_Telecopie,
                Telephone = fbanque.BQ_Telephone,
                Ville = fbanque.BQ_Ville,
                SiteRecuperationExtrait = fbanque.BQ_TransSite ?? string.Empty,
                Createur = fbanque.cbCreateur,
                DateModification = fbanque.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = fbanque.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fbanque.cbCreationUser)

            };

            return result;
        }

        /// <summary>
        /// Builds a row for a new bank with every column that Map does not set given a fixed value,
        /// so the inserted row has no unset columns. BQ_Abrege starts null because Map always
        /// overwrites it. cbCreation is the current local time with milliseconds removed by
        /// TimeWithoutMilliseconds.
        /// </summary>
        private Dto.F_BANQUE GetDefaultF_Banque()
        {
            // A string of nine '0' characters, shared by all twelve numbered DelaiHeure pairs of
            // time fields below.
            string defaultBlobValue = new string('0', 9);
            return new Dto.F_BANQUE
            {
                BQ_Abrege = null,
                BQ_Adresse = string.Empty,
                BQ_BIC = string.Empty,
                BQ_CodePostal = string.Empty,
                BQ_CodeRegion = string.Empty,
                BQ_Complement = string.Empty,
                BQ_Contact = string.Empty,
                BQ_EMail = string.Empty,
                BQ_Intitule = string.Empty,
                BQ_No = 0,
                BQ_Pays = string.Empty,
                BQ_Site = string.Empty,
                BQ_Telecopie = string.Empty,
                BQ_Telephone = string.Empty,
                BQ_TransSite = string.Empty,
                BQ_Ville = string.Empty,
                cbCreateur = "W100",
                BQ_Achat = 0,
                BQ_BBAdresse = 1,
                BQ_BBBIC = 0,
                BQ_BBCodePostal = 1,
                BQ_BBCompte = 0,
                BQ_BBIntitule = 1,
                BQ_BBVille = 1,
                BQ_BIAdresse = 0,
                BQ_BIBIC = 0,
                BQ_BICodePostal = 0,
                BQ_BIIntitule = 0,
                BQ_BIPays = 0,
                BQ_BIVille = 0,
                BQ_BordRemise = 0,
                BQ_CodeIdent = string.Empty,
                BQ_CondCommissionCC_Limite = 0,
                BQ_CondCommissionCC_Taux = decimal.Zero,
                BQ_CondCommissionCC_Type = 0,
                BQ_CondDecouvertCD_BaseCalcul = 0,
                BQ_CondDecouvertCD_Plafond01CD_Marge = decimal.Zero,
                BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond = decimal.Zero,
                BQ_CondDecouvertCD_Plafond02CD_Marge = decimal.Zero,
                BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond = decimal.Zero,
                BQ_CondDecouvertCD_TypePlafond = 0,
                BQ_CondDecouvertCD_ValeurTaux = decimal.Zero,
                BQ_CondDecouvertTR_No = 0,
                BQ_CondFraisCF_AssujetTVACommission = 1,
                BQ_CondFraisCF_AssujetTVAFrais = 1,
                BQ_CondFraisCF_Commission = decimal.Zero,
                BQ_CondFraisCF_Compte = decimal.Zero,
                BQ_CondFraisCF_MaximumPercu = decimal.Zero,
                BQ_CondFraisCF_MinimumPercu = decimal.Zero,
                BQ_CondFraisCF_ModePerception = 0,
                BQ_CondFraisCF_MontantVariableHT = decimal.Zero,
                BQ_CondFraisCF_Periodicite = 0,
                BQ_CondFraisCF_SeuilCrediteur = decimal.Zero,
                BQ_CondFraisCF_SeuilExoneration = decimal.Zero,
                BQ_CondFraisCF_TypeExoneration = 0,
                BQ_CondInteretCI_Assiette = 0,
                BQ_CondInteretCI_BaseCalcul = 0,
                BQ_CondInteretCI_Limite = 0,
                BQ_CondInteretCI_Taux = decimal.Zero,
                BQ_CondInteretCI_Type = 0,
                BQ_CondInteretTR_No = 0,
                BQ_DaillyAdresse = string.Empty,
                BQ_DaillyCodePostal = string.Empty,
                BQ_DaillyComplement = string.Empty,
                BQ_DaillyDateConv = MinDateValue,
                BQ_DaillyNatJur = string.Empty,
                BQ_DaillyRCS = string.Empty,
                BQ_DaillyVille = string.Empty,
                BQ_DelaiHeure01DH_HeureFichier = defaultBlobValue,
                BQ_DelaiHeure01DH_HeureTeletrans = defaultBlobValue,
                BQ_DelaiHeure01DH_JourFichier = 0,
                BQ_DelaiHeure01DH_JourTeletrans = 0,
                BQ_DelaiHeure02DH_HeureFichier = defaultBlobValue,
                BQ_DelaiHeure02DH_HeureTeletrans = defaultBlobValue,
                BQ_DelaiHeure02DH_JourFichier = 0,
                BQ_DelaiHeure02DH_JourTeletrans = 0,
                BQ_DelaiHeure03DH_HeureFichier = defaultBlobValue,
                BQ_DelaiHeure03DH_HeureTeletrans = defaultBlobValue,
                BQ_DelaiHeure03DH_JourFichier = 0,
                BQ_DelaiHeure03DH_JourTeletrans = 0,
                BQ_DelaiHeure04DH_HeureFichier = defaultBlobValue,
                BQ_DelaiHeure04DH_HeureTeletrans = defaultBlobValue,
                BQ_DelaiHeure04DH_JourFichier = 0,
                BQ_DelaiHeure04DH_JourTeletrans = 0,
                BQ_DelaiHeure05DH_HeureFichier = defaultBlobValue,
                BQ_DelaiHeure05DH_HeureTeletrans = defaultBlobValue,
                BQ_DelaiHeure05DH_JourFichier = 0,
                BQ_DelaiHeure05DH_JourTeletrans = 0,
                BQ_DelaiHeure06DH_HeureFichier = defaultBlobValue,
                BQ_DelaiHeure06DH_HeureTeletrans = defaultBlobValue,
                BQ_DelaiHeure06DH_JourFichier = 0,
                BQ_DelaiHeure06DH_JourTeletrans = 0,
                BQ_DelaiHeure07DH_HeureFichier = defaultBlobValue,
                BQ_DelaiHeure07DH_HeureTeletrans = defaultBlobValue,
                BQ_DelaiHeure07DH_JourFichier = 0,
                BQ_DelaiHeure07DH_JourTeletrans = 0,
                BQ_DelaiHeure08DH_HeureFichier = defaultBlobValue,
                BQ_DelaiHeure08DH_HeureTeletrans = defaultBlobValue,
                BQ_DelaiHeure08DH_JourFichier = 0,
                BQ_DelaiHeure08DH_JourTeletrans = 0,
                BQ_DelaiHeure09DH_HeureFichier = defaultBlobValue,
                BQ_DelaiHeure09DH_HeureTeletrans = defaultBlobValue,
                BQ_DelaiHeure09DH_JourFichier = 0,
                BQ_DelaiHeure09DH_JourTeletrans = 0,
                BQ_DelaiHeure10DH_HeureFichier = defaultBlobValue,
                BQ_DelaiHeure10DH_HeureTeletrans = defaultBlobValue,
                BQ_DelaiHeure10DH_JourFichier = 0,
                BQ_DelaiHeure10DH_JourTeletrans = 0,
                BQ_DelaiHeure11DH_HeureFichier = defaultBlobValue,
                BQ_DelaiHeure11DH_HeureTeletrans = defaultBlobValue,
                BQ_DelaiHeure11DH_JourFichier = 0,
                BQ_DelaiHeure11DH_JourTeletrans = 0,
                BQ_DelaiHeure12DH_HeureFichier = defaultBlobValue,
                BQ_DelaiHeure12DH_HeureTeletrans = defaultBlobValue,
                BQ_DelaiHeure12DH_JourFichier = 0,
                BQ_DelaiHeure12DH_JourTeletrans = 0,
                BQ_DOAdresse = 0,
                BQ_DOAgenceCP = 0,
                BQ_DOAgenceVille = 0,
                BQ_DOCle = 1,
                BQ_DOCodeIdent = 0,
                BQ_DOCodePostal = 0,
                BQ_DOSiret = 1,
                BQ_DOTypeIdent = 0,
                BQ_DOVille = 0,
                BQ_FormatPrel = 1,
                BQ_FormatPrelVersion = 1,
                BQ_FormatVir = 1,
                BQ_FormatVirInter = 0,
                BQ_FormatVirVersion = 1,
                BQ_ModeRemise = 1,
                BQ_Remise = 0,
                BQ_TransEMailEnvoi = string.Empty,
                BQ_VTAdresse = 0,
                BQ_VTCodePostal = 1,
                BQ_VTCodeService = "TREA",
                BQ_VTContrat = 0,
                BQ_VTDateAchat = 0,
                BQ_VTImputation = 0,
                BQ_VTInstruction = 0,
                BQ_VTPays = 0,
                BQ_VTSiret = 0,
                BQ_VTTauxChange = 0,
                BQ_VTVille = 1,
                CG_NumFraisOPCVM = null,
                CG_NumMoinsValueOPCVM = null,
                CG_NumPlusValueOPCVM = null,
                CG_NumTVAOPCVM = null,
                BQ_FormatVirInterVersion = 0,
                cbCreation = DateTime.Now.TimeWithoutMilliseconds()
            };
        }

        /// <summary>
        /// Precondition: banque is not null, since its Id and Abrege are read without a check. The
        /// checks run in the order listed, and the first one that finds a reference throws, which
        /// stops the rest. When several tables reference the bank, the message names the earliest
        /// table in this list. A new repository is built on the current Context for each call.
        /// </summary>
        internal void CheckRelationsForDelete(Banque banque)
        {
            IGenericRepositoryV1 repository = new GenericRepository(Context);

            // Each CheckPresence method below builds a message quoting the bank's abbreviation and
            // looks for rows in one table that point at any account of this bank.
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

        /// <summary>
        /// OPCVM links are matched on EB_No, the bank account number column in the target table.
        /// </summary>
        private void CheckPresenceF_OPCVMEBANQUE(Banque banque, IGenericRepositoryV1 repository)
        {
            string message = "Il existe des liens OPCVM pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, message, "F_OPCVMEBANQUE", "EB_No");
        }

        private void CheckPresenceF_MODELEAT(Banque banque, IGenericRepositoryV1 repository)
        {
            string message = "Il existe des modèles d'abonnement de trésorerie pour un des comptes bancaires de la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, message, "F_MODELEAT", "EB_No");
        }

        private void CheckPresenceF_OPFINANCEMENT(Banque banque, IGenericRepositoryV1 repository)
        {
            string message = "Il existe des opérations de financement pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, message, "F_OPFINANCEMENT", "EB_No");
        }

        private void CheckPresenceF_OPPLACEMENT(Banque banque, IGenericRepositoryV1 repository)
        {
            string message = "Il existe des opérations de placement pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, message, "F_OPPLACEMENT", "EB_No");
        }

        private void CheckPresenceF_EXTRAITMCF(Banque banque, IGenericRepositoryV1 repository)
        {
            string message = "Il existe des extraits MCF pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, message, "F_EXTRAITMCF", "EB_No");
        }

        /// <summary>
        /// Third parties link to a bank account through F_COMPTET.EB_No, so a referenced account
        /// blocks deletion here.
        /// </summary>
        private void CheckPresenceF_COMPTET(Banque banque, IGenericRepositoryV1 repository)
        {
            string message = "Il existe une liaison avec un tiers pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, message, "F_COMPTET", "EB_No");
        }

        private void CheckPresenceF_EXTRAIT(Banque banque, IGenericRepositoryV1 repository)
        {
            string message = "Il existe des extraits pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, message, "F_EXTRAIT", "EB_No");
        }

        private void CheckPresenceF_EBANQUECOND(Banque banque, IGenericRepositoryV1 repository)
        {
            string message = "Il existe des conditions de valeurs de banque pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, message, "F_EBANQUECOND", "EB_No");
        }

        private void CheckPresenceP_DOSSIERFTRS(Banque banque, IGenericRepositoryV1 repository)
        {
            string message = "Il existe des informations de trésorerie pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, message, "P_DOSSIERFTRS", "EB_No");
        }

        private void CheckPresenceF_ENTETES(Banque banque, IGenericRepositoryV1 repository)
        {
            string message = "Il existe des liaisons dans le fichier des entetes pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, message, "F_ENTETES", "EB_No");
        }

        private void CheckPresenceF_ECHEANCES(Banque banque, IGenericRepositoryV1 repository)
        {
            // Due dates can reference a bank account through three columns, EB_No, EB_NoFrais and
            // EB_NoBenef, and each one is checked with the same message.
            string message = "Il existe des échéances pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, message, "F_ECHEANCES", "EB_No");
            CheckPresenceCompteBancaireBanque(banque.Id, repository, message, "F_ECHEANCES", "EB_NoFrais");
            CheckPresenceCompteBancaireBanque(banque.Id, repository, message, "F_ECHEANCES", "EB_NoBenef");
        }

        private void CheckPresenceF_LHISTOTRANS(Banque banque, IGenericRepositoryV1 repository)
        {
            string message = "Il existe des lignes d'historiques pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, message, "F_LHISTOTRANS", "EB_No");
        }

        private void CheckPresenceF_RELEVELCR(Banque banque, IGenericRepositoryV1 repository)
        {
            string message = "Il existe des relevés LCR pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, message, "F_RELEVELCR", "EB_No");
        }

        private void CheckPresenceF_EUNION(Banque banque, IGenericRepositoryV1 repository)
        {
            string message = "Il existe des unions de comptes pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, message, "F_EUNION", "EB_No");
        }

        private void CheckPresenceF_EREGROUPEMENT(Banque banque, IGenericRepositoryV1 repository)
        {
            string message = "Il existe des regroupements pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, message, "F_EREGROUPEMENT", "EB_No");
        }

        private void CheckPresenceF_PREVTRESO(Banque banque, IGenericRepositoryV1 repository)
        {
            string message = "Il existe des prévisions de trésorerie pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, message, "F_PREVTRESO", "EB_No");
        }

        private void CheckPresenceP_REGLEMENT(Banque banque, IGenericRepositoryV1 repository)
        {
            // P_REGLEMENT has separate disbursement and receipt account columns, each with its own
            // message, so the user can tell which role blocks the delete.
            string message = "Un des comptes bancaires de la banque '" + banque.Abrege + "' est référencé en compte de décaissement !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, message, "P_REGLEMENT", "eb_noDecaiss");
            message = "Un des comptes bancaires de la banque '" + banque.Abrege + "' est référencé en compte d'encaissement !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, message, "P_REGLEMENT", "eb_noEncaiss");
        }

        private void CheckPresenceF_FINANCIER(Banque banque, IGenericRepositoryV1 repository)
        {
            // Financial journals are linked in the opposite direction: F_EBANQUE holds journal
            // numbers in three columns, and each is joined to F_FINANCIER.JO_Num.
            int idBanque = banque.Id;
            string message = "Il existe des opérations bancaires en cours sur un des comptes bancaire de la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireF_FINANCIER(idBanque, repository, message, "JO_Num");
            CheckPresenceCompteBancaireF_FINANCIER(idBanque, repository, message, "JO_NumEncaiss");
            CheckPresenceCompteBancaireF_FINANCIER(idBanque, repository, message, "JO_NumEscompte");
        }

        private void CheckPresenceCompteBancaireBanque(int idBanque, IGenericRepositoryV1 repository, string errorMessage, string nomTableCible, string nomColonneEbNoTableCible = "EB_No")
        {
            string query = $@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='{nomTableCible}' AND TABLE_SCHEMA = @schema)
SELECT 
    TOP 1 1 AS NUMBER
FROM
    {Context.SchemaPrefix}{nomTableCible} t
    INNER JOIN {Context.SchemaPrefix}F_EBANQUE eb ON eb.eb_no = t.[{nomColonneEbNoTableCible}]
WHERE
    eb.bq_no = @BQNo
";
            // Paramètres
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@BQNo", idBanque),
                new SqlParameter("@schema", Context.SchemaName)
            };
            // The schema parameter scopes the INFORMATION_SCHEMA lookup to the same schema as
            // Context.SchemaPrefix, so a table of the same name in another schema is not counted.
            CheckPresence(repository, query, parameters, errorMessage);
        }

        /// <summary>
        /// Unlike CheckPresenceCompteBancaireBanque, this query has no table-existence guard, so it
        /// expects F_FINANCIER and F_EBANQUE to exist. nomColonneLien picks which F_EBANQUE journal
        /// column is matched against F_FINANCIER.JO_Num.
        /// </summary>
        private void CheckPresenceCompteBancaireF_FINANCIER(int idBanque, IGenericRepositoryV1 repository, string errorMessage, string nomColonneLien)
        {
            string query = $@"
SELECT 
    TOP 1 1 AS NUMBER 
FROM
    {Context.SchemaPrefix}F_FINANCIER f
    INNER JOIN {Context.SchemaPrefix}F_EBANQUE eb ON eb.[{nomColonneLien}] = f.JO_Num
WHERE 
    eb.bq_No = @BqNo";
            // Paramètres
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@BqNo", idBanque)
            };
            CheckPresence(repository, query, parameters, errorMessage);
        }

        /// <summary>
        /// Converts the first cell of the first row to an integer. A null table or one with no rows
        /// counts as zero and passes, and any value above zero throws a plain Exception carrying
        /// the caller's message. With the TOP 1 1 queries above, that value is either absent or 1.
        /// </summary>
        private void CheckPresence(IGenericRepositoryV1 repository, string formatedQuery, List<SqlParameter> parameters, string errorMessage)
        {
            int nombreTupleTrouvees = 0;
            DataTable resultat = repository.GetData(formatedQuery, parameters);
            if (resultat != null && resultat.Rows.Count > 0)
            {
                nombreTupleTrouvees = Convert.ToInt32(resultat.Rows[0][0]);
            }

            if (nombreTupleTrouvees > 0)
            {
                throw new Exception(errorMessage);
            }
        }

        /// <summary>
        /// Resolves the creator Guid to a user name through the shared cache, limited to the
        /// applications in TypeApplicationSageCollection; reading this property may create the
        /// cache helper.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        /// <summary>
        /// Only the lazy UserCacheHelper property calls this, so one BanqueHelper builds at most
        /// one cache helper.
        /// </summary>
        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }
    }
}
