/*
 * Validates bank records before they are inserted or updated, converts them to and from the
 * F_BANQUE row shape, and refuses a delete while any of the bank's accounts is still referenced
 * elsewhere. Insert and update checks share one validation routine. That routine reads existing
 * banks through Manager to enforce a unique abbreviation, and it can change the Banque it
 * receives: a null SiteRecuperationExtrait becomes an empty string. The write mapping either
 * updates a row the caller supplies or starts from a fully populated default row. The delete check
 * runs a series of SQL existence queries. Each query joins a referencing table to F_EBANQUE on the
 * bank number, and the first one that finds a row throws.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;


namespace Veldevo.SageFramework.Bll.I8_01.Helper.Maestria
{
    /// <summary>
    /// Manager and Context, used below for lookups and raw SQL, are members this class gets from
    /// AbstractSageManagerable, as it declares neither.
    /// </summary>
    class BanqueHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Map(F_BANQUE) stores this as DateCreation, and GetDefaultF_Banque stores it as the
        /// Dailly convention date, because neither value is read from the row.
        /// </summary>
        private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;
        /// <summary>
        /// Map(F_BANQUE) uses this as DateModification when the row's cbModification is null.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Accepts only ASCII letters of either case and digits, and no length limit applies here.
        /// Because of the '*', an empty string also matches. For example, "ABCDFRPP" passes, while
        /// "ABCD-FR" fails on the hyphen and "ÉBCD" fails on the accent. It is static and compiled,
        /// so all instances share one regex.
        /// </summary>
        private static readonly Regex _bicRegex = new Regex("^[A-Za-z0-9]*$", RegexOptions.Compiled);

        public BanqueHelper(ISageManager manager) : base(manager) { }

        /// <summary>
        /// The banque must not have an Id yet, and its abbreviation must not be used by any other
        /// bank.
        /// </summary>
        public void CheckInfosInsert(Banque banque)
        {
            CheckInfoBanque(banque, true);
        }

        /// <summary>
        /// The banque must carry an Id. Its abbreviation may match only itself.
        /// </summary>
        public void CheckInfosUpdate(Banque banque)
        {
            CheckInfoBanque(banque, false);
        }

        /// <summary>
        /// Checks run in this order: null, Id state, required text, abbreviation uniqueness in the
        /// database, BIC characters, and then the normalisation step. Each failure throws
        /// ArgumentException, except the null case, which throws ArgumentNullException. Because
        /// validation ends by modifying the object, call it before Map so that mapping sees the
        /// normalised values.
        /// </summary>
        private void CheckInfoBanque(Banque banque, bool inInsert)
        {
            if (banque == null)
            {
                throw new ArgumentNullException("banque");
            }
            // On insert, an Id of 0 is the only accepted state. Any other value means the object
            // already looks saved.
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

            // This lookup reaches the database. The whitespace check above ensures a blank
            // abbreviation is never sent.
            Banque banqueExistant = Manager.Maestria.BanqueManager.GetByAbrege(banque.Abrege);
            if (banqueExistant != null)
            {
                // On insert, any existing bank with this abbreviation is a conflict. On update, a
                // match with the same Id is the record itself, so only a different Id is rejected.
                if (inInsert)
                {
                    throw new ArgumentException("Il existe déjà une banque avec le code abrégé '" + banque.Abrege + "' (banque existante '" + banqueExistant.Intitule + "') !");
                }
                else if (banqueExistant.Id != banque.Id)
                {
                    throw new ArgumentException("Il existe une autre banque avec le code abrégé '" + banque.Abrege + "' (banque existante '" + banqueExistant.Intitule + "') !");
                }
            }

            // An empty or null BIC is allowed and skips the character check.
            CheckCodeBic(banque.CodeBic);

            // Normalises in place, so the caller's object changes even when validation succeeds.
            // Map(F_BANQUE) reads a null BQ_TransSite back as empty in the same way.
            if (banque.SiteRecuperationExtrait == null)
            {
                banque.SiteRecuperationExtrait = string.Empty;
            }
        }

        /// <summary>
        /// Checks only the character set, never length or structure. Map passes the BIC to
        /// TextHelper.LimitText with 13.
        /// </summary>
        private static void CheckCodeBic(string codeBic)
        {
            if (string.IsNullOrEmpty(codeBic))
            {
                return;
            }

            // Example: "abcdfrpp" passes, because lowercase letters are allowed; no case
            // conversion happens.
            if (!_bicRegex.IsMatch(codeBic))
            {
                throw new ArgumentException("Le code BIC '" + codeBic + "' contient des caractères non autorisés. Seules les lettres non accentuées (A-Z) et les chiffres (0-9) sont acceptés !");
            }
        }

        /// <summary>
        /// When fBanque is given, the same instance is updated and returned, and every column not
        /// assigned below keeps its existing value. When fBanque is null, the fields are written
        /// onto a new default row from GetDefaultF_Banque. Each text field goes through
        /// TextHelper.LimitText with its own length. No validation happens here apart from the null
        /// check, so call CheckInfosInsert or CheckInfosUpdate first.
        /// </summary>
        public F_BANQUE Map(Banque banque, Guid? guidCreateur, F_BANQUE fBanque = null)
        {
            if (banque == null)
            {
                throw new ArgumentNullException("banque");
            }
            // Only a null fBanque causes a default row to be built. A row passed in is never
            // replaced.
            if (fBanque == null)
            {
                fBanque = GetDefaultF_Banque();
            }
            fBanque.BQ_Abrege = TextHelper.LimitText(banque.Abrege, 17);
            fBanque.BQ_Adresse = TextHelper.LimitText(banque.Adresse, 35);
            fBanque.BQ_BIC = TextHelper.LimitText(banque.CodeBic, 13);
            fBanque.BQ_CodePostal = TextHelper.LimitText(banque.CodePostal, 9);
            fBanque.BQ_Complement = TextHelper.LimitText(banque.ComplementAdresse, 35);
            fBanque.BQ_EMail = TextHelper.LimitText(banque.Email, 69);
            // The Id is copied as is, so after an insert check it is 0.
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
            // BQ_ModeleParam is reset to empty on every call, even when an existing row is passed
            // in, so any earlier value in that column is overwritten.
            fBanque.BQ_ModeleParam = TextHelper.LimitText(string.Empty, 259);
            return fBanque;
        }

        /// <summary>
        /// Builds a new Banque from a row, and returns null rather than throwing when the row is
        /// null. Only the columns that the write mapping fills are read back, plus cbCreateur and
        /// cbModification. DateCreation and UtilisateurCreateur are set to fixed values instead of
        /// being read from the row.
        /// </summary>
        public Banque Map(F_BANQUE fbanque)
        {
            if (fbanque == null)
            {
                return null;
            }

            Banque banque = new Banque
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
                Ville = fbanque.BQ_Ville
            };

            // A null column becomes an empty string, matching the normalisation in
            // CheckInfoBanque.
            banque.SiteRecuperationExtrait = fbanque.BQ_TransSite ?? string.Empty;
            banque.Createur = fbanque.cbCreateur;
            // The HasValue test comes first, so GetValueOrDefault here returns the stored value. A
            // null column yields DefaultCbModificationDateValue.
            banque.DateModification = fbanque.cbModification.HasValue ? fbanque.cbModification.GetValueOrDefault() : DefaultCbModificationDateValue;
            // DateCreation is not taken from any column. It is always MinDateValue, so callers
            // cannot rely on it for a real creation date.
            banque.DateCreation = MinDateValue;
            banque.UtilisateurCreateur = null;

            return banque;
        }

        /// <summary>
        /// Returns a new, fully populated row on each call, so Map can modify it freely. It fills
        /// the many columns Map never assigns, including the conditions, the twelve delay slots,
        /// the format flags and the OPCVM account numbers, with fixed values. BQ_Abrege starts as
        /// null, and Map always overwrites it.
        /// </summary>
        private F_BANQUE GetDefaultF_Banque()
        {
            // A string of nine '0' characters, shared by all 24 HeureFichier and HeureTeletrans
            // fields in the twelve delay slots below.
            string strDefaultHeureTeletrans = new string('0', 9);
            return new F_BANQUE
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
                BQ_CondCommissionCC_Taux = 0m,
                BQ_CondCommissionCC_Type = 0,
                BQ_CondDecouvertCD_BaseCalcul = 0,
                BQ_CondDecouvertCD_Plafond01CD_Marge = 0m,
                BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond = 0m,
                BQ_CondDecouvertCD_Plafond02CD_Marge = 0m,
                BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond = 0m,
                BQ_CondDecouvertCD_TypePlafond = 0,
                BQ_CondDecouvertCD_ValeurTaux = 0m,
                BQ_CondDecouvertTR_No = 0,
                BQ_CondFraisCF_AssujetTVACommission = 1,
                BQ_CondFraisCF_AssujetTVAFrais = 1,
                BQ_CondFraisCF_Commission = 0m,
                BQ_CondFraisCF_Compte = 0m,
                BQ_CondFraisCF_MaximumPercu = 0m,
                BQ_CondFraisCF_MinimumPercu = 0m,
                BQ_CondFraisCF_ModePerception = 0,
                BQ_CondFraisCF_MontantVariableHT = 0m,
                BQ_CondFraisCF_Periodicite = 0,
                BQ_CondFraisCF_SeuilCrediteur = 0m,
                BQ_CondFraisCF_SeuilExoneration = 0m,
                BQ_CondFraisCF_TypeExoneration = 0,
                BQ_CondInteretCI_Assiette = 0,
                BQ_CondInteretCI_BaseCalcul = 0,
                BQ_CondInteretCI_Limite = 0,
                BQ_CondInteretCI_Taux = 0,
                BQ_CondInteretCI_Type = 0,
                BQ_CondInteretTR_No = 0,
                BQ_DaillyAdresse = string.Empty,
                BQ_DaillyCodePostal = string.Empty,
                BQ_DaillyComplement = string.Empty,
                BQ_DaillyDateConv = MinDateValue,
                BQ_DaillyNatJur = string.Empty,
                BQ_DaillyRCS = string.Empty,
                BQ_DaillyVille = string.Empty,
                BQ_DelaiHeure01DH_HeureFichier = strDefaultHeureTeletrans,
                BQ_DelaiHeure01DH_HeureTeletrans = strDefaultHeureTeletrans,
                BQ_DelaiHeure01DH_JourFichier = 0,
                BQ_DelaiHeure01DH_JourTeletrans = 0,
                BQ_DelaiHeure02DH_HeureFichier = strDefaultHeureTeletrans,
                BQ_DelaiHeure02DH_HeureTeletrans = strDefaultHeureTeletrans,
                BQ_DelaiHeure02DH_JourFichier = 0,
                BQ_DelaiHeure02DH_JourTeletrans = 0,
                BQ_DelaiHeure03DH_HeureFichier = strDefaultHeureTeletrans,
                BQ_DelaiHeure03DH_HeureTeletrans = strDefaultHeureTeletrans,
                BQ_DelaiHeure03DH_JourFichier = 0,
                BQ_DelaiHeure03DH_JourTeletrans = 0,
                BQ_DelaiHeure04DH_HeureFichier = strDefaultHeureTeletrans,
                BQ_DelaiHeure04DH_HeureTeletrans = strDefaultHeureTeletrans,
                BQ_DelaiHeure04DH_JourFichier = 0,
                BQ_DelaiHeure04DH_JourTeletrans = 0,
                BQ_DelaiHeure05DH_HeureFichier = strDefaultHeureTeletrans,
                BQ_DelaiHeure05DH_HeureTeletrans = strDefaultHeureTeletrans,
                BQ_DelaiHeure05DH_JourFichier = 0,
                BQ_DelaiHeure05DH_JourTeletrans = 0,
                BQ_DelaiHeure06DH_HeureFichier = strDefaultHeureTeletrans,
                BQ_DelaiHeure06DH_HeureTeletrans = strDefaultHeureTeletrans,
                BQ_DelaiHeure06DH_JourFichier = 0,
                BQ_DelaiHeure06DH_JourTeletrans = 0,
                BQ_DelaiHeure07DH_HeureFichier = strDefaultHeureTeletrans,
                BQ_DelaiHeure07DH_HeureTeletrans = strDefaultHeureTeletrans,
                BQ_DelaiHeure07DH_JourFichier = 0,
                BQ_DelaiHeure07DH_JourTeletrans = 0,
                BQ_DelaiHeure08DH_HeureFichier = strDefaultHeureTeletrans,
                BQ_DelaiHeure08DH_HeureTeletrans = strDefaultHeureTeletrans,
                BQ_DelaiHeure08DH_JourFichier = 0,
                BQ_DelaiHeure08DH_JourTeletrans = 0,
                BQ_DelaiHeure09DH_HeureFichier = strDefaultHeureTeletrans,
                BQ_DelaiHeure09DH_HeureTeletrans = strDefaultHeureTeletrans,
                BQ_DelaiHeure09DH_JourFichier = 0,
                BQ_DelaiHeure09DH_JourTeletrans = 0,
                BQ_DelaiHeure10DH_HeureFichier = strDefaultHeureTeletrans,
                BQ_DelaiHeure10DH_HeureTeletrans = strDefaultHeureTeletrans,
                BQ_DelaiHeure10DH_JourFichier = 0,
                BQ_DelaiHeure10DH_JourTeletrans = 0,
                BQ_DelaiHeure11DH_HeureFichier = strDefaultHeureTeletrans,
                BQ_DelaiHeure11DH_HeureTeletrans = strDefaultHeureTeletrans,
                BQ_DelaiHeure11DH_JourFichier = 0,
                BQ_DelaiHeure11DH_JourTeletrans = 0,
                BQ_DelaiHeure12DH_HeureFichier = strDefaultHeureTeletrans,
                BQ_DelaiHeure12DH_HeureTeletrans = strDefaultHeureTeletrans,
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
            };
        }

        /// <summary>
        /// Creates one GenericRepository on the current Context and runs every reference check with
        /// it. Each check throws a plain Exception carrying its own message, so the first table
        /// that references the bank stops the sequence, and the order decides which message the
        /// caller sees. banque is not checked for null here, and its Id and Abrege must be set.
        /// </summary>
        internal void CheckRelationsForDelete(Banque banque)
        {
            IGenericRepositoryV1 dalFacade = new GenericRepository(Context);

            CheckPresenceF_OPCVMEBANQUE(banque, dalFacade);
            CheckPresenceF_MODELEAT(banque, dalFacade);
            CheckPresenceF_OPFINANCEMENT(banque, dalFacade);
            CheckPresenceF_OPPLACEMENT(banque, dalFacade);
            CheckPresenceF_EXTRAITMCF(banque, dalFacade);
            CheckPresenceF_COMPTET(banque, dalFacade);
            CheckPresenceF_EXTRAIT(banque, dalFacade);
            CheckPresenceF_EBANQUECOND(banque, dalFacade);
            CheckPresenceP_DOSSIERFTRS(banque, dalFacade);
            CheckPresenceF_ENTETES(banque, dalFacade);
            CheckPresenceF_ECHEANCES(banque, dalFacade);
            CheckPresenceF_LHISTOTRANS(banque, dalFacade);
            CheckPresenceF_RELEVELCR(banque, dalFacade);
            CheckPresenceF_EUNION(banque, dalFacade);
            CheckPresenceF_EREGROUPEMENT(banque, dalFacade);
            CheckPresenceF_PREVTRESO(banque, dalFacade);
            CheckPresenceP_REGLEMENT(banque, dalFacade);
            CheckPresenceF_FINANCIER(banque, dalFacade);
        }

        /// <summary>
        /// Each CheckPresence method below builds its French message from the abbreviation and
        /// passes a fixed table name and column name to CheckPresenceCompteBancaireBanque.
        /// </summary>
        private void CheckPresenceF_OPCVMEBANQUE(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des liens OPCVM pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, "F_OPCVMEBANQUE", "EB_No");
        }

        private void CheckPresenceF_MODELEAT(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des modèles d'abonnement de trésorerie pour un des comptes bancaires de la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, "F_MODELEAT", "EB_No");
        }

        private void CheckPresenceF_OPFINANCEMENT(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des opérations de financement pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, "F_OPFINANCEMENT", "EB_No");
        }

        private void CheckPresenceF_OPPLACEMENT(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des opérations de placement pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, "F_OPPLACEMENT", "EB_No");
        }

        private void CheckPresenceF_EXTRAITMCF(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des extraits MCF pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, "F_EXTRAITMCF", "EB_No");
        }

        private void CheckPresenceF_COMPTET(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe une liaison avec un tiers pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, "F_COMPTET", "EB_No");
        }

        private void CheckPresenceF_EXTRAIT(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des extraits pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, "F_EXTRAIT", "EB_No");
        }

        private void CheckPresenceF_EBANQUECOND(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des conditions de valeurs de banque pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, "F_EBANQUECOND", "EB_No");
        }

        private void CheckPresenceP_DOSSIERFTRS(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des informations de trésorerie pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, "P_DOSSIERFTRS", "EB_No");
        }

        private void CheckPresenceF_ENTETES(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des liaisons dans le fichier des entetes pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, "F_ENTETES", "EB_No");
        }

        /// <summary>
        /// Echeances can point to a bank account through three columns. All three share one
        /// message, so a reference through any of them blocks the delete.
        /// </summary>
        private void CheckPresenceF_ECHEANCES(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des échéances pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, "F_ECHEANCES", "EB_No");
            // These two calls test the same table again, through the fee column and then the
            // beneficiary column.
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, "F_ECHEANCES", "EB_NoFrais");
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, "F_ECHEANCES", "EB_NoBenef");
        }

        private void CheckPresenceF_LHISTOTRANS(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des lignes d'historiques pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, "F_LHISTOTRANS", "EB_No");
        }

        private void CheckPresenceF_RELEVELCR(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des relevés LCR pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, "F_RELEVELCR", "EB_No");
        }

        private void CheckPresenceF_EUNION(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des unions de comptes pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, "F_EUNION", "EB_No");
        }

        private void CheckPresenceF_EREGROUPEMENT(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des regroupements pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, "F_EREGROUPEMENT", "EB_No");
        }

        private void CheckPresenceF_PREVTRESO(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Il existe des prévisions de trésorerie pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, "F_PREVTRESO", "EB_No");
        }

        /// <summary>
        /// The payment table has separate disbursement and collection account columns, each with
        /// its own message, so the error names the column that matched.
        /// </summary>
        private void CheckPresenceP_REGLEMENT(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMessage = "Un des comptes bancaires de la banque '" + banque.Abrege + "' est référencé en compte de décaissement !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, "P_REGLEMENT", "eb_noDecaiss");
            errorMessage = "Un des comptes bancaires de la banque '" + banque.Abrege + "' est référencé en compte d'encaissement !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMessage, "P_REGLEMENT", "eb_noEncaiss");
        }

        /// <summary>
        /// This check has a different join shape from the others. It matches F_FINANCIER.JO_Num
        /// against journal columns on F_EBANQUE instead of matching an account number column in the
        /// other table.
        /// </summary>
        private void CheckPresenceF_FINANCIER(Banque banque, IGenericRepositoryV1 repository)
        {
            int idBanque = banque.Id;
            string errorMessage = "Il existe des opérations bancaires en cours sur un des comptes bancaire de la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireF_FINANCIER(idBanque, repository, errorMessage, "JO_Num");
            CheckPresenceCompteBancaireF_FINANCIER(idBanque, repository, errorMessage, "JO_NumEncaiss");
            CheckPresenceCompteBancaireF_FINANCIER(idBanque, repository, errorMessage, "JO_NumEscompte");
        }

        /// <summary>
        /// The values reach SQL as parameters. The table name, the column name and the schema
        /// prefix are placed into the text by string.Format, since SQL cannot take those as
        /// parameters. The IF EXISTS guard skips tables that are absent from the schema, and
        /// CheckPresence treats the resulting empty or null result as no reference. Example:
        /// idBanque 5 with "F_ECHEANCES" and "EB_NoFrais" joins t.[EB_NoFrais] to eb.eb_no, filters
        /// on eb.bq_no = 5, and returns one row containing 1 if any account of bank 5 is
        /// referenced.
        /// </summary>
        private void CheckPresenceCompteBancaireBanque(int idBanque, IGenericRepositoryV1 repository, string errorMessage, string nomTableCible, string nomColonneEbNoTableCible = "EB_No")
        {
            string formatedQuery = string.Format(@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='{0}' AND TABLE_SCHEMA = @schema)
SELECT 
    TOP 1 1 AS NUMBER
FROM
    {2}{0} t
    INNER JOIN {2}F_EBANQUE eb ON eb.eb_no = t.[{1}]
WHERE
    eb.bq_no = @BQNo
", nomTableCible, nomColonneEbNoTableCible, Context.SchemaPrefix);

            // @schema is matched against TABLE_SCHEMA, so the existence check only looks at the
            // current context's schema.
            var parameters = new List<SqlParameter>
            {
                new SqlParameter("@BQNo", idBanque),
                new SqlParameter("@schema", Context.SchemaName)
            };

            CheckPresence(repository, formatedQuery, parameters, errorMessage);
        }

        private void CheckPresenceCompteBancaireF_FINANCIER(int idBanque, IGenericRepositoryV1 repository, string errorMessage, string nomColonneLien)
        {
            string formatedQuery = @"
SELECT 
    TOP 1 1 AS NUMBER 
FROM
    " + Context.SchemaPrefix + "F_FINANCIER f\r\n    INNER JOIN " + Context.SchemaPrefix + "F_EBANQUE eb ON eb.[" + nomColonneLien + "] = f.JO_Num\r\nWHERE \r\n    eb.bq_No = @BqNo";

            var parameters = new List<SqlParameter>
            {
                new SqlParameter("@BqNo", idBanque)
            };

            CheckPresence(repository, formatedQuery, parameters, errorMessage);
        }

        /// <summary>
        /// Reads only the first cell of the first row. Both queries select 1 when a match exists,
        /// so the method throws exactly when there is at least one referencing row. A null table or
        /// zero rows leaves the count at 0 and the method returns quietly. The exception is a plain
        /// Exception, not an ArgumentException like the ones thrown by validation.
        /// </summary>
        private void CheckPresence(IGenericRepositoryV1 repository, string formatedQuery, List<SqlParameter> parameters, string errorMessage)
        {
            int nbLignes = 0;
            DataTable dtResult = repository.GetData(formatedQuery, parameters);
            if (dtResult != null && dtResult.Rows.Count > 0)
            {
                // Convert.ToInt32 turns the selected literal 1 into the integer 1, which passes
                // the test below.
                nbLignes = Convert.ToInt32(dtResult.Rows[0][0]);
            }
            if (nbLignes > 0)
            {
                throw new Exception(errorMessage);
            }
        }
    }
}
