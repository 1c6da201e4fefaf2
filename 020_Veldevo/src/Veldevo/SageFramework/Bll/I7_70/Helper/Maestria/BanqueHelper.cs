/*
 * Validates bank records before insert or update, maps them to and from the F_BANQUE row DTO, and
 * refuses deletion while any of the bank's accounts is still referenced elsewhere.
 * CheckInfosInsert or CheckInfosUpdate must run before Map: they reject bad input and replace a
 * null SiteRecuperationExtrait with an empty string. Map then builds an F_BANQUE either on a
 * supplied row or on the filled-in defaults from GetDefaultF_Banque. CheckRelationsForDelete runs
 * a fixed series of existence queries through one repository built on Context and stops at the
 * first that finds a row. Manager and Context come from the base class.
 */
using System;
using System.Text.RegularExpressions;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using MD = Veldevo.SageFramework.DataModel;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Maestria
{
    /// <summary>
    /// Classe gérant les opérations liées aux banques
    /// </summary>
    internal class BanqueHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Date min pour les données cb de F_BANQUE
        /// </summary>
        private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;

        /// <summary>
        /// Date min pour les données cb de la F_BANQUE
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Anchored pattern that accepts only ASCII letters and digits, zero or more of them.
        /// "ABCDFRPP" matches, while "AB-CD" or "ÉCO1" do not. It is static and compiled, so all
        /// instances share one parsed regex.
        /// </summary>
        private static readonly Regex _bicRegex = new Regex("^[A-Za-z0-9]*$", RegexOptions.Compiled);

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="manager">Sage Manager</param>
        public BanqueHelper(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Vérifie les paramètres pour un ajout de banque
        /// </summary>
        /// <param name="banque">Banque</param>
        public void CheckInfosInsert(MD.Banque banque)
        {
            // d'abord les paramètres qui ne sont pas liés au contexte
            CheckInfoBanque(banque, true);
        }

        /// <summary>
        /// Vérifie les infos pour la mise à jour d'une banque
        /// </summary>
        /// <param name="banque">Banque</param>
        public void CheckInfosUpdate(MD.Banque banque)
        {
            // d'abord les paramètres qui ne sont pas liés au contexte
            CheckInfoBanque(banque, false);
        }

        /// <summary>
        /// Vérifie les information de la banque passé en paramètre
        /// </summary>
        /// <param name="banque">Banque à vérifier</param>
        /// <param name="inInsert">Indicateur de l'état d'insertion</param>
        private void CheckInfoBanque(MD.Banque banque, bool inInsert)
        {
            // Checked first so that the property reads below cannot fail on a null reference; the
            // parameter name is given for the exception.
            if (banque == null)
            {
                throw new ArgumentNullException("banque");
            }

            // On insert the Id must still be 0, because Map copies Id straight into BQ_No; a
            // non-zero value would force that number onto the new row.
            if (inInsert && banque.Id != 0)
            {
                throw new ArgumentException("La banque '" + banque.Intitule + 
                    "' possède déjà un identifiant !");
            }
            // On update a non-zero Id is required, since the duplicate test below compares the
            // found record's Id with this one.
            if (!inInsert && banque.Id == 0)
            {
                throw new ArgumentException("La banque n'a pas d'identifiant !");
            }
            // The short code is mandatory and is also the lookup key for the duplicate test; a
            // value made only of spaces counts as missing.
            if (String.IsNullOrWhiteSpace(banque.Abrege))
            {
                throw new ArgumentException("Le code abrégé de banque est requis !");
            }
            // The label is mandatory too; whitespace-only is rejected in the same way.
            if (String.IsNullOrWhiteSpace(banque.Intitule))
            {
                throw new ArgumentException("L'intitule de banque est requis !");
            }

            // Calcul de la possible duplicité
            MD.Banque banqueExistante = Manager.Maestria.BanqueManager.GetByAbrege(banque.Abrege);
            // No match means the code is free for both insert and update. How the lookup compares
            // codes is decided by the manager's GetByAbrege.
            if (banqueExistante != null)
            {
                // During insert the new bank has no Id yet, so any existing record with this code
                // is a conflict.
                if (inInsert)
                {
                    // En insert, il ne doit pas y avoir de panque avec le même code
                    throw new ArgumentException("Il existe déjà une banque avec le code abrégé '" + banque.Abrege +
                        "' (banque existante '" + banqueExistante.Intitule + "') !");
                }
                // During update the match is allowed only when it is the record being updated.
                // Updating Id 5 with a code held by Id 5 passes; a code held by Id 7 throws.
                if (banqueExistante.Id != banque.Id)
                {
                    // En update, il ne doit pas y avoir d'autre banque avec le meme code
                    throw new ArgumentException("Il existe une autre banque avec le code abrégé '" + banque.Abrege +
                        "' (banque existante '" + banqueExistante.Intitule + "') !");
                }
            }

            // Le code BIC doit contenir uniquement des caractères alphanumériques
            CheckCodeBic(banque.CodeBic);

            // initialisation des valeurs non renseignées
            if (banque.SiteRecuperationExtrait == null)
            {
                // This mutates the caller's object, so after validation the property is never null
                // and Map writes a string into BQ_TransSite.
                banque.SiteRecuperationExtrait = String.Empty;
            }
        }

        /// <summary>
        /// Vérifie si la valeur saisie du code BIC est valide
        /// </summary>
        /// <param name="codeBic">Code BIC à vérifier</param>
        private static void CheckCodeBic(string codeBic)
        {
            // A null or empty BIC is accepted because the field is optional. A BIC of spaces is
            // not empty and fails the pattern. Length is not checked here; Map passes it to
            // LimitText with 13.
            if (!String.IsNullOrEmpty(codeBic) && !_bicRegex.IsMatch(codeBic))
            {
                // ArgumentException, like the other validation failures, so callers can handle all
                // input errors alike.
                throw new ArgumentException("Le code BIC '" + codeBic +
                    "' contient des caractères non autorisés. Seules les lettres non accentuées (A-Z) et les chiffres (0-9) sont acceptés !");
            }
        }

        /// <summary>
        /// Initialisation "métier" pour l'insert de la banque
        /// </summary>
        /// <param name="banque">Banque à inserer</param>
        /// <param name="guidCreateur">Guid du créateur</param>
        /// <param name="fBanque">F_BANQUE a utiliser si existante</param>
        /// <returns>Le F_BANQUE prêt à l'insert</returns>
        public F_BANQUE Map(MD.Banque banque, Guid? guidCreateur, F_BANQUE fBanque = null)
        {
            // Unlike the reverse Map, a null bank is an error here rather than a null result.
            if (banque == null)
            {
                throw new ArgumentNullException("banque");
            }

            // With no row supplied, for example on insert, every column the domain object does not
            // carry gets its value from the defaults. A row passed in, such as one loaded for an
            // update, keeps its other columns as they are.
            if (fBanque == null)
            {
                // Initialisation métier
                fBanque = GetDefaultF_Banque();
            }

            // Valeurs métier
            fBanque.BQ_Abrege = TextHelper.LimitText(banque.Abrege, 17);
            // Every business field goes through TextHelper.LimitText. The second argument is the
            // length given for that column (35 here), and each field has its own.
            fBanque.BQ_Adresse = TextHelper.LimitText(banque.Adresse, 35);
            // 13 for the BIC; CheckCodeBic has already limited its characters but not its length.
            fBanque.BQ_BIC = TextHelper.LimitText(banque.CodeBic, 13);
            // Postal code uses 9, a shorter limit than the address lines.
            fBanque.BQ_CodePostal = TextHelper.LimitText(banque.CodePostal, 9);
            // Address complement shares the 35 used by the main address.
            fBanque.BQ_Complement = TextHelper.LimitText(banque.ComplementAdresse, 35);
            // Email, site and transfer site use 69, the longest limit in this mapping.
            fBanque.BQ_EMail = TextHelper.LimitText(banque.Email, 69);
            // Validation left this at 0 for insert and non-zero for update, so the same Map serves
            // both paths.
            fBanque.BQ_No = banque.Id; // l'id forcé pour l'insert (à 0 normalement)
            // Interlocuteur on the domain side maps to BQ_Contact.
            fBanque.BQ_Contact = TextHelper.LimitText(banque.Interlocuteur, 35);
            // Intitule is limited to 35; the validation only checked that it was present.
            fBanque.BQ_Intitule = TextHelper.LimitText(banque.Intitule, 35);
            // NomPays maps to BQ_Pays, the country column.
            fBanque.BQ_Pays = TextHelper.LimitText(banque.NomPays, 35);
            // Region maps to BQ_CodeRegion.
            fBanque.BQ_CodeRegion = TextHelper.LimitText(banque.Region, 35);
            // SiteInternet maps to BQ_Site with a limit of 69.
            fBanque.BQ_Site = TextHelper.LimitText(banque.SiteInternet, 69);
            // Fax and phone both use 21.
            fBanque.BQ_Telecopie = TextHelper.LimitText(banque.Telecopie, 21);
            // Same limit of 21 as the fax number.
            fBanque.BQ_Telephone = TextHelper.LimitText(banque.Telephone, 21);
            // City uses 35.
            fBanque.BQ_Ville = TextHelper.LimitText(banque.Ville, 35);
            // CheckInfoBanque has already turned a null value here into an empty string.
            fBanque.BQ_TransSite = TextHelper.LimitText(banque.SiteRecuperationExtrait, 69);

            // Valeurs non modifiées : figées dans GetDefaultF_Banque

            // Retour
            return fBanque;
        }

        /// <summary>
        /// Mapping depuis le dto pour la requete en base
        /// </summary>
        /// <param name="fbanque">F_BANQUE provenant de la base</param>
        /// <returns>Banque complete</returns>
        public MD.Banque Map(F_BANQUE fbanque)
        {
            // Returns null for a null row, so a lookup result can be passed straight in.
            if (fbanque == null)
            {
                return null;
            }

            // 
            // Pour l'instant je ne mappe que les valeurs qui 
            // ont de l'intérêt pour l'utilisateur
            // filtre => les valeurs date et int fixes en remplissage
            //
            var banque = new MD.Banque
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

            // A null column becomes an empty string, the same normalisation CheckInfoBanque
            // applies on the write side.
            banque.SiteRecuperationExtrait = fbanque.BQ_TransSite ?? string.Empty;
            // cbCreateur is copied as stored. For rows built from GetDefaultF_Banque it is the
            // literal set there, because Map never overwrites it.
            banque.Createur = fbanque.cbCreateur;

            // A null modification stamp becomes SqlDateTime.MinValue, so DateModification always
            // holds a value.
            banque.DateModification = fbanque.cbModification ?? DefaultCbModificationDateValue;

            // The creation date is not read from the row. It is always SqlSmallDateTime.MinValue,
            // and the creating user is always null.
            banque.DateCreation = this.MinDateValue;
            banque.UtilisateurCreateur = null;

            // Le retour
            return banque;
        }

        /// <summary>
        /// Recupération d'un F_BANQUE par défaut
        /// </summary>
        /// <returns>F_BANQUE</returns>
        private F_BANQUE GetDefaultF_Banque()
        {
            // Starts from an empty DTO and sets every column explicitly. Columns Map does not
            // touch keep these values, so a change here affects every bank inserted from defaults.
            F_BANQUE defaultF_Banque = new F_BANQUE();

            // Variable intermediaire
            string defaultHeureZero = "".PadLeft(9, '0');

            /////////////////////////////////////////////////////////
            /////// Valeurs avec défaut d'instance fonctionnelle
            /////////////////////////////////////////////////////////
            defaultF_Banque.BQ_Abrege = null; // char
            // Text columns default to empty strings rather than null. BQ_Abrege is the exception
            // because Map always overwrites it.
            defaultF_Banque.BQ_Adresse = String.Empty; // char
            // BIC stays empty when Map is given an empty or null code.
            defaultF_Banque.BQ_BIC = String.Empty; // char
            // Postal code, region and complement also start empty, as the lines below show.
            defaultF_Banque.BQ_CodePostal = String.Empty; // char
            // Region default, replaced by Map from banque.Region.
            defaultF_Banque.BQ_CodeRegion = String.Empty; // char
            // Complement default, replaced by Map.
            defaultF_Banque.BQ_Complement = String.Empty; // char
            // Contact default, replaced by Map from Interlocuteur.
            defaultF_Banque.BQ_Contact = String.Empty; // char
            // Email default, replaced by Map.
            defaultF_Banque.BQ_EMail = String.Empty; // char
            // Label default; validation guarantees Map replaces it with a non-blank value.
            defaultF_Banque.BQ_Intitule = String.Empty; // char
            // Map overwrites this with banque.Id; for a validated insert that is 0 as well.
            defaultF_Banque.BQ_No = 0; // int
            // Country default, replaced by Map.
            defaultF_Banque.BQ_Pays = String.Empty; // char
            // Site default, replaced by Map.
            defaultF_Banque.BQ_Site = String.Empty; // char
            // Fax default, replaced by Map.
            defaultF_Banque.BQ_Telecopie = String.Empty; // char
            // Phone default, replaced by Map.
            defaultF_Banque.BQ_Telephone = String.Empty; // char
            // Transfer site default; Map replaces it with the normalised extract-site value.
            defaultF_Banque.BQ_TransSite = String.Empty; // char
            // City default, replaced by Map.
            defaultF_Banque.BQ_Ville = String.Empty; // char
            // Map never writes this column, so every row built from these defaults keeps this
            // literal. The reverse Map then exposes it as Createur.
            defaultF_Banque.cbCreateur = "W100"; // varchar

            /////////////////////////////////////////////////////////
            /////// Valeurs avec défaut d'instance standard
            /////////////////////////////////////////////////////////
            defaultF_Banque.BQ_Achat = 0; // smallint
            // From here on, the columns have no counterpart in the domain object. Their 0 or 1
            // values are written as listed for every new bank.
            defaultF_Banque.BQ_BBAdresse = 1; // smallint
            // Flag default of 0; nothing in this class changes it.
            defaultF_Banque.BQ_BBBIC = 0; // smallint
            // Flag default of 1; nothing in this class changes it.
            defaultF_Banque.BQ_BBCodePostal = 1; // smallint
            defaultF_Banque.BQ_BBCompte = 0; // smallint
            defaultF_Banque.BQ_BBIntitule = 1; // smallint
            defaultF_Banque.BQ_BBVille = 1; // smallint
            defaultF_Banque.BQ_BIAdresse = 0; // smallint
            defaultF_Banque.BQ_BIBIC = 0; // smallint
            defaultF_Banque.BQ_BICodePostal = 0; // smallint
            defaultF_Banque.BQ_BIIntitule = 0; // smallint
            defaultF_Banque.BQ_BIPays = 0; // smallint
            defaultF_Banque.BQ_BIVille = 0; // smallint
            defaultF_Banque.BQ_BordRemise = 0; // smallint
            // Char column outside the business mapping, left empty.
            defaultF_Banque.BQ_CodeIdent = String.Empty; // char
            // Commission, overdraft, fee and interest conditions all start at zero, apart from the
            // two VAT flags set to 1 below.
            defaultF_Banque.BQ_CondCommissionCC_Limite = 0; // int
            defaultF_Banque.BQ_CondCommissionCC_Taux = 0; // numeric
            defaultF_Banque.BQ_CondCommissionCC_Type = 0; // smallint
            defaultF_Banque.BQ_CondDecouvertCD_BaseCalcul = 0; // smallint
            defaultF_Banque.BQ_CondDecouvertCD_Plafond01CD_Marge = 0; // numeric
            defaultF_Banque.BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond = 0; // numeric
            defaultF_Banque.BQ_CondDecouvertCD_Plafond02CD_Marge = 0; // numeric
            defaultF_Banque.BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond = 0; // numeric
            defaultF_Banque.BQ_CondDecouvertCD_TypePlafond = 0; // smallint
            defaultF_Banque.BQ_CondDecouvertCD_ValeurTaux = 0; // numeric
            defaultF_Banque.BQ_CondDecouvertTR_No = 0; // int
            // One of only two fee-condition flags defaulting to 1.
            defaultF_Banque.BQ_CondFraisCF_AssujetTVACommission = 1; // smallint
            defaultF_Banque.BQ_CondFraisCF_AssujetTVAFrais = 1; // smallint
            defaultF_Banque.BQ_CondFraisCF_Commission = 0; // numeric
            defaultF_Banque.BQ_CondFraisCF_Compte = 0; // numeric
            defaultF_Banque.BQ_CondFraisCF_MaximumPercu = 0; // numeric
            defaultF_Banque.BQ_CondFraisCF_MinimumPercu = 0; // numeric
            defaultF_Banque.BQ_CondFraisCF_ModePerception = 0; // smallint
            defaultF_Banque.BQ_CondFraisCF_MontantVariableHT = 0; // numeric
            defaultF_Banque.BQ_CondFraisCF_Periodicite = 0; // smallint
            defaultF_Banque.BQ_CondFraisCF_SeuilCrediteur = 0; // numeric
            defaultF_Banque.BQ_CondFraisCF_SeuilExoneration = 0; // numeric
            defaultF_Banque.BQ_CondFraisCF_TypeExoneration = 0; // smallint
            defaultF_Banque.BQ_CondInteretCI_Assiette = 0; // smallint
            defaultF_Banque.BQ_CondInteretCI_BaseCalcul = 0; // smallint
            defaultF_Banque.BQ_CondInteretCI_Limite = 0; // smallint
            defaultF_Banque.BQ_CondInteretCI_Taux = 0; // numeric
            defaultF_Banque.BQ_CondInteretCI_Type = 0; // smallint
            defaultF_Banque.BQ_CondInteretTR_No = 0; // int
            // Dailly text fields start empty.
            defaultF_Banque.BQ_DaillyAdresse = String.Empty; // char
            defaultF_Banque.BQ_DaillyCodePostal = String.Empty; // char
            defaultF_Banque.BQ_DaillyComplement = String.Empty; // char
            // The date column uses the smalldatetime minimum, the same value the reverse Map puts
            // in DateCreation.
            defaultF_Banque.BQ_DaillyDateConv = MinDateValue; // datetime
            defaultF_Banque.BQ_DaillyNatJur = String.Empty; // char
            defaultF_Banque.BQ_DaillyRCS = String.Empty; // char
            defaultF_Banque.BQ_DaillyVille = String.Empty; // char
            // defaultHeureZero is "" padded to nine '0' characters, i.e. "000000000". It fills
            // every HeureFichier and HeureTeletrans column of the twelve delay slots, whose day
            // columns are 0.
            defaultF_Banque.BQ_DelaiHeure01DH_HeureFichier = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure01DH_HeureTeletrans = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure01DH_JourFichier = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure01DH_JourTeletrans = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure02DH_HeureFichier = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure02DH_HeureTeletrans = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure02DH_JourFichier = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure02DH_JourTeletrans = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure03DH_HeureFichier = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure03DH_HeureTeletrans = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure03DH_JourFichier = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure03DH_JourTeletrans = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure04DH_HeureFichier = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure04DH_HeureTeletrans = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure04DH_JourFichier = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure04DH_JourTeletrans = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure05DH_HeureFichier = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure05DH_HeureTeletrans = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure05DH_JourFichier = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure05DH_JourTeletrans = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure06DH_HeureFichier = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure06DH_HeureTeletrans = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure06DH_JourFichier = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure06DH_JourTeletrans = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure07DH_HeureFichier = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure07DH_HeureTeletrans = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure07DH_JourFichier = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure07DH_JourTeletrans = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure08DH_HeureFichier = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure08DH_HeureTeletrans = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure08DH_JourFichier = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure08DH_JourTeletrans = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure09DH_HeureFichier = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure09DH_HeureTeletrans = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure09DH_JourFichier = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure09DH_JourTeletrans = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure10DH_HeureFichier = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure10DH_HeureTeletrans = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure10DH_JourFichier = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure10DH_JourTeletrans = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure11DH_HeureFichier = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure11DH_HeureTeletrans = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure11DH_JourFichier = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure11DH_JourTeletrans = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure12DH_HeureFichier = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure12DH_HeureTeletrans = defaultHeureZero; // char
            defaultF_Banque.BQ_DelaiHeure12DH_JourFichier = 0; // smallint
            defaultF_Banque.BQ_DelaiHeure12DH_JourTeletrans = 0; // smallint
            // DO flags default to 0, except BQ_DOCle and BQ_DOSiret, which are 1.
            defaultF_Banque.BQ_DOAdresse = 0; // smallint
            defaultF_Banque.BQ_DOAgenceCP = 0; // smallint
            defaultF_Banque.BQ_DOAgenceVille = 0; // smallint
            defaultF_Banque.BQ_DOCle = 1; // smallint
            defaultF_Banque.BQ_DOCodeIdent = 0; // smallint
            defaultF_Banque.BQ_DOCodePostal = 0; // smallint
            defaultF_Banque.BQ_DOSiret = 1; // smallint
            defaultF_Banque.BQ_DOTypeIdent = 0; // smallint
            defaultF_Banque.BQ_DOVille = 0; // smallint
            // Format columns default to 1, except BQ_FormatVirInter, which is 0.
            defaultF_Banque.BQ_FormatPrel = 1; // smallint
            defaultF_Banque.BQ_FormatPrelVersion = 1; // smallint
            defaultF_Banque.BQ_FormatVir = 1; // smallint
            defaultF_Banque.BQ_FormatVirInter = 0; // smallint
            defaultF_Banque.BQ_FormatVirVersion = 1; // smallint
            defaultF_Banque.BQ_ModeRemise = 1; // smallint
            defaultF_Banque.BQ_Remise = 0; // smallint
            // Text column with no domain counterpart, left empty.
            defaultF_Banque.BQ_TransEMailEnvoi = String.Empty; // char
            defaultF_Banque.BQ_VTAdresse = 0; // smallint
            defaultF_Banque.BQ_VTCodePostal = 1; // smallint
            // One of the few non-empty text defaults, stored as this literal.
            defaultF_Banque.BQ_VTCodeService = "TREA"; // char
            defaultF_Banque.BQ_VTContrat = 0; // smallint
            defaultF_Banque.BQ_VTDateAchat = 0; // smallint
            defaultF_Banque.BQ_VTImputation = 0; // smallint
            defaultF_Banque.BQ_VTInstruction = 0; // smallint
            defaultF_Banque.BQ_VTPays = 0; // smallint
            defaultF_Banque.BQ_VTSiret = 0; // smallint
            defaultF_Banque.BQ_VTTauxChange = 0; // smallint
            defaultF_Banque.BQ_VTVille = 1; // smallint
            // The four CG_Num columns stay null rather than empty, unlike the other text columns.
            defaultF_Banque.CG_NumFraisOPCVM = null; // char
            defaultF_Banque.CG_NumMoinsValueOPCVM = null; // char
            defaultF_Banque.CG_NumPlusValueOPCVM = null; // char
            defaultF_Banque.CG_NumTVAOPCVM = null; // char

            // The caller, Map, fills the business fields on this instance before returning it.
            return defaultF_Banque;
        }

        /// <summary>
        /// Every CheckPresence wrapper below follows this pattern. It builds a message naming the
        /// bank by its short code, then checks a table by the bank's Id through its F_EBANQUE
        /// accounts, on column EB_No unless stated otherwise.
        /// </summary>
        private void CheckPresenceF_OPCVMEBANQUE(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMsg = "Il existe des liens OPCVM pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            // The named argument matches the method's default of "EB_No"; it is passed explicitly
            // all the same.
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMsg, "F_OPCVMEBANQUE", nomColonneEbNoTableCible: "EB_No");
        }

        /// <summary>
        /// Treasury subscription models linked to any of the bank's accounts block deletion.
        /// </summary>
        private void CheckPresenceF_MODELEAT(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMsg = "Il existe des modèles d'abonnement de trésorerie pour un des comptes bancaires de la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMsg, "F_MODELEAT", nomColonneEbNoTableCible: "EB_No");
        }

        /// <summary>
        /// Financing operations linked to any of the bank's accounts block deletion.
        /// </summary>
        private void CheckPresenceF_OPFINANCEMENT(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMsg = "Il existe des opérations de financement pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMsg, "F_OPFINANCEMENT", nomColonneEbNoTableCible: "EB_No");
        }

        /// <summary>
        /// Investment operations linked to any of the bank's accounts block deletion.
        /// </summary>
        private void CheckPresenceF_OPPLACEMENT(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMsg = "Il existe des opérations de placement pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMsg, "F_OPPLACEMENT", nomColonneEbNoTableCible: "EB_No");
        }

        /// <summary>
        /// MCF statements linked to any of the bank's accounts block deletion.
        /// </summary>
        private void CheckPresenceF_EXTRAITMCF(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMsg = "Il existe des extraits MCF pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMsg, "F_EXTRAITMCF", nomColonneEbNoTableCible: "EB_No");
        }

        /// <summary>
        /// Third-party records pointing at one of the bank's accounts block deletion.
        /// </summary>
        private void CheckPresenceF_COMPTET(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMsg = "Il existe une liaison avec un tiers pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMsg, "F_COMPTET", nomColonneEbNoTableCible: "EB_No");
        }

        /// <summary>
        /// Statements linked to any of the bank's accounts block deletion.
        /// </summary>
        private void CheckPresenceF_EXTRAIT(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMsg = "Il existe des extraits pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMsg, "F_EXTRAIT", nomColonneEbNoTableCible: "EB_No");
        }

        /// <summary>
        /// Value-date conditions linked to any of the bank's accounts block deletion.
        /// </summary>
        private void CheckPresenceF_EBANQUECOND(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMsg = "Il existe des conditions de valeurs de banque pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMsg, "F_EBANQUECOND", nomColonneEbNoTableCible: "EB_No");
        }

        /// <summary>
        /// Treasury settings referencing one of the accounts block deletion.
        /// </summary>
        private void CheckPresenceP_DOSSIERFTRS(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMsg = "Il existe des informations de trésorerie pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMsg, "P_DOSSIERFTRS", nomColonneEbNoTableCible: "EB_No");
        }

        /// <summary>
        /// Header records linked to any of the bank's accounts block deletion.
        /// </summary>
        private void CheckPresenceF_ENTETES(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMsg = "Il existe des liaisons dans le fichier des entetes pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMsg, "F_ENTETES", nomColonneEbNoTableCible: "EB_No");
        }

        /// <summary>
        /// F_ECHEANCES can reference an account in three columns, so three separate queries run.
        /// Whichever finds a row first throws, and all three share one message.
        /// </summary>
        private void CheckPresenceF_ECHEANCES(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMsg = "Il existe des échéances pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";

            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMsg, "F_ECHEANCES", nomColonneEbNoTableCible: "EB_No");
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMsg, "F_ECHEANCES", nomColonneEbNoTableCible: "EB_NoFrais");
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMsg, "F_ECHEANCES", nomColonneEbNoTableCible: "EB_NoBenef");
        }

        /// <summary>
        /// History lines linked to any of the bank's accounts block deletion.
        /// </summary>
        private void CheckPresenceF_LHISTOTRANS(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMsg = "Il existe des lignes d'historiques pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMsg, "F_LHISTOTRANS", nomColonneEbNoTableCible: "EB_No");
        }

        /// <summary>
        /// LCR statements linked to any of the bank's accounts block deletion.
        /// </summary>
        private void CheckPresenceF_RELEVELCR(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMsg = "Il existe des relevés LCR pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMsg, "F_RELEVELCR", nomColonneEbNoTableCible: "EB_No");
        }

        /// <summary>
        /// Account unions linked to any of the bank's accounts block deletion.
        /// </summary>
        private void CheckPresenceF_EUNION(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMsg = "Il existe des unions de comptes pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMsg, "F_EUNION", nomColonneEbNoTableCible: "EB_No");
        }

        /// <summary>
        /// Groupings linked to any of the bank's accounts block deletion.
        /// </summary>
        private void CheckPresenceF_EREGROUPEMENT(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMsg = "Il existe des regroupements pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMsg, "F_EREGROUPEMENT", nomColonneEbNoTableCible: "EB_No");
        }

        /// <summary>
        /// Treasury forecasts linked to any of the bank's accounts block deletion.
        /// </summary>
        private void CheckPresenceF_PREVTRESO(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMsg = "Il existe des prévisions de trésorerie pour un des comptes bancaires pour la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMsg, "F_PREVTRESO", nomColonneEbNoTableCible: "EB_No");
        }

        /// <summary>
        /// P_REGLEMENT is checked on two lower-case columns. Unlike the other wrappers, each column
        /// gets its own message, so the error tells whether the account is used for disbursement or
        /// for collection.
        /// </summary>
        private void CheckPresenceP_REGLEMENT(Banque banque, IGenericRepositoryV1 repository)
        {
            string errorMsg = "Un des comptes bancaires de la banque '" + banque.Abrege + "' est référencé en compte de décaissement !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMsg, "P_REGLEMENT", nomColonneEbNoTableCible: "eb_noDecaiss");
            errorMsg = "Un des comptes bancaires de la banque '" + banque.Abrege + "' est référencé en compte d'encaissement !";
            CheckPresenceCompteBancaireBanque(banque.Id, repository, errorMsg, "P_REGLEMENT", nomColonneEbNoTableCible: "eb_noEncaiss");
        }

        /// <summary>
        /// F_FINANCIER is not linked by account number. Three journal columns of F_EBANQUE are each
        /// matched against F_FINANCIER.JO_Num, through the helper further down.
        /// </summary>
        private void CheckPresenceF_FINANCIER(Banque banque, IGenericRepositoryV1 repository)
        {
            var banqueId = banque.Id;
            string errorMsg = "Il existe des opérations bancaires en cours sur un des comptes bancaire de la banque '" + banque.Abrege + "' !";
            CheckPresenceCompteBancaireF_FINANCIER(banqueId, repository, errorMsg, "JO_Num");
            CheckPresenceCompteBancaireF_FINANCIER(banqueId, repository, errorMsg, "JO_NumEncaiss");
            CheckPresenceCompteBancaireF_FINANCIER(banqueId, repository, errorMsg, "JO_NumEscompte");
        }


        /// <summary>
        /// Runs every relation check in turn on one repository. The first check that finds a row
        /// throws, so the order here decides which message a caller sees, and later checks do not
        /// run. The bank is not null-checked; each wrapper reads banque.Abrege before querying.
        /// </summary>
        internal void CheckRelationsForDelete(Banque banque)
        {
            // A single repository on the shared Context serves all the queries below.
            IGenericRepositoryV1 repository = new GenericRepository(Context);

            // The same repository instance is passed to every check in the sequence.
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
            // Last in the sequence: it uses the journal-column helper instead of the
            // account-number one.
            CheckPresenceF_FINANCIER(banque, repository);
        }

        /// <summary>
        /// check via TABLE_NAME et EB_No (dans dest) in F_EBANQUE (table source)
        /// mode avec le SchemaPrefix
        /// </summary>
        /// <param name="idBanque"></param>
        /// <param name="repository"></param>
        /// <param name="errorMessage"></param>
        /// <param name="nomTableCible"></param>
        /// <param name="nomColonneEbNoTableCible"></param>
        private void CheckPresenceCompteBancaireBanque(int idBanque, IGenericRepositoryV1 repository, string errorMessage, string nomTableCible, string nomColonneEbNoTableCible = "EB_No")
        {
            // The query yields one row holding 1 when any row of the target table points, through
            // the named column, at an account of this bank. TOP 1 means it can stop at the first
            // match. The IF EXISTS guard skips the SELECT when the table is absent from the
            // schema, so a missing table counts as no reference. Table and column names are
            // written into the text because SQL parameters cannot stand for identifiers; the
            // callers pass fixed literals.
            var formatedQuery = $@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='{nomTableCible}' AND TABLE_SCHEMA = @schema)
SELECT 
    TOP 1 1 AS NUMBER
FROM
    {Context.SchemaPrefix}{nomTableCible} t
    INNER JOIN {Context.SchemaPrefix}F_EBANQUE eb ON eb.eb_no = t.[{nomColonneEbNoTableCible}]
WHERE
    eb.bq_no = @BQNo
";

            // Only the bank number and the schema name are sent as parameters; @schema scopes the
            // INFORMATION_SCHEMA lookup to Context.SchemaName.
            var qparams = new List<SqlParameter>()
            {
                new SqlParameter("@BQNo", idBanque),
                new SqlParameter("@schema", Context.SchemaName)
            };

            // The shared evaluator turns a non-empty result into an exception carrying the
            // caller's message.
            CheckPresence(repository, formatedQuery, qparams, errorMessage);
        }

        private void CheckPresenceCompteBancaireF_FINANCIER(int idBanque, IGenericRepositoryV1 repository, string errorMessage, string nomColonneLien)
        {
            // The join runs the other way from the account helper: the named journal column of
            // F_EBANQUE is compared with F_FINANCIER.JO_Num. There is no table-existence guard
            // here.
            var formatedQuery = $@"
SELECT 
    TOP 1 1 AS NUMBER 
FROM
    {Context.SchemaPrefix}F_FINANCIER f
    INNER JOIN {Context.SchemaPrefix}F_EBANQUE eb ON eb.[{nomColonneLien}] = f.JO_Num
WHERE 
    eb.bq_No = @BqNo";

            // Only the bank number is a parameter; the column name is inlined for the same reason
            // as the table names above.
            var qparams = new List<SqlParameter>()
            {
                new SqlParameter("@BqNo", idBanque)
            };

            // Uses the same evaluation as the account checks.
            CheckPresence(repository, formatedQuery, qparams, errorMessage);
        }

        /// <summary>
        /// check générique sur une requete de presence
        /// </summary>
        /// <param name="repository"></param>
        /// <param name="formatedQuery"></param>
        /// <param name="parameters"></param>
        /// <param name="errorMessage"></param>
        private void CheckPresence(IGenericRepositoryV1 repository, string formatedQuery, List<SqlParameter> parameters, string errorMessage)
        {
            // Stays 0 when the query returns nothing, which is treated as no reference.
            Int32 countTarget = 0;
            // The repository runs the text with the given parameters and returns its rows as a
            // DataTable.
            DataTable dataTarget = repository.GetData(formatedQuery, parameters);
            // A null table and an empty table are handled alike, so a skipped SELECT behind the IF
            // EXISTS guard also counts as absent.
            if (dataTarget != null && dataTarget.Rows.Count > 0)
            {
                // Only the first cell of the first row is read. With "TOP 1 1" that cell is 1
                // whenever a reference exists.
                countTarget = Convert.ToInt32(dataTarget.Rows[0][0]);
            }
            if (countTarget > 0)
            {
                // A plain Exception, not ArgumentException, so callers that catch only the
                // validation errors above will not catch this one.
                throw new Exception(errorMessage);
            }
        }
    }
}
