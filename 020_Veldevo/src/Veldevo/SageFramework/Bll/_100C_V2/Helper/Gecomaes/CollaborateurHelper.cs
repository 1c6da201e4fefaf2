/*
 * Validates collaborator data before insert, update and deletion, and converts between the
 * business Collaborateur object and the F_COLLABORATEUR table entity. The insert and update checks
 * query Manager.Gecomaes.CollaborateurManager and reject a blank Nom, a Nom/Prenom pair or
 * Matricule already held by another row, and a collaborator with no role flag. The deletion check
 * builds a GenericRepository on the shared Context and runs fifteen existence queries in a fixed
 * order, throwing on the first related table that still references the collaborator number. The
 * two Map overloads translate field by field: reading turns null text into empty strings and 1/0
 * columns into booleans, and writing turns booleans back into 1/0 and passes each text through
 * LimitText with its column's length.
 */
using System;
using System.Data;
using System.Linq;

using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Dal;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
    /// <summary>
    /// Manager and Context, used throughout, come from AbstractSageManagerable rather than from
    /// this class; each check reports failure by throwing a plain Exception with a French message.
    /// </summary>
    internal class CollaborateurHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Stands in for DateModification when the entity's cbModification column is null, so the
        /// mapped object never carries a null modification date.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;
        /// <summary>
        /// Assigned to every mapped Collaborateur's DateCreation, whatever the entity holds.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;

        internal CollaborateurHelper(ISageManager manager)
            : base(manager)
        {
        }

        #region Helper verification

        /// <summary>
        /// Validation order is blank Nom, then duplicate Nom/Prenom, then Matricule, then profile;
        /// only the first failure is reported.
        /// </summary>
        internal void CheckInfosCollaborateurForInsert(Collaborateur collaborateur)
        {
            // Forcing Id to 0 changes the caller's object and makes CheckUniciteMatricule search
            // every row instead of excluding one Id.
            collaborateur.Id = 0;
            if (string.IsNullOrWhiteSpace(collaborateur.Nom))
            {
                throw new Exception("Le champ 'Collaborateur.Nom' est obligatoire !");
            }

            var crite1 = new CriteriaComparison("Nom", ComparisonOperator.Equals, collaborateur.Nom);
            // A null Prenom is compared as an empty string, so a new "Nom X" with no first name
            // clashes with an existing row whose Prenom is empty.
            var crite2 = new CriteriaComparison("Prenom", ComparisonOperator.Equals, collaborateur.Prenom ?? string.Empty);
            var crite3 = new CriteriaLogical(LogicalOperator.And, crite1, crite2);
            var list = Manager.Gecomaes.CollaborateurManager.GetList(crite3);
            // Any single match is enough to reject; the list contents are not otherwise used.
            if (list.FirstOrDefault() != null)
            {
                // Format arguments {0} and {1} are the column names, and {2} and {3} are the
                // submitted values.
                throw new Exception(string.Format("Le collaborateur {0}:'{2}', {1}:'{3}' existe déjà !", CollaborateurColumn.Nom, CollaborateurColumn.Prenom, collaborateur.Nom, collaborateur.Prenom));
            }

            CheckUniciteMatricule(collaborateur);
            CheckProfil(collaborateur);
        }

        /// <summary>
        /// Unlike the insert check, this keeps the caller's Id and requires a stored row with that
        /// Id to exist before testing duplicates.
        /// </summary>
        internal void CheckInfosCollaborateurForUpdate(Collaborateur collaborateur)
        {
            if (string.IsNullOrWhiteSpace(collaborateur.Nom))
            {
                throw new Exception("Le champ 'Collaborateur.Nom' est obligatoire !");
            }

            // The fetched row serves only as an existence test; none of its values are compared
            // with the incoming object.
            var collaborateur2 = Manager.Gecomaes.CollaborateurManager.GetCollaborateur(collaborateur.Id);
            if (collaborateur2==null)
            {
                throw new Exception(string.Format("Le collaborateur {0} = '{1}' n'existe pas !", CollaborateurColumn.Id, collaborateur.Id));
            }

            var crite1 = new CriteriaComparison("Nom", ComparisonOperator.Equals, collaborateur.Nom);
            var crite2 = new CriteriaComparison("Prenom", ComparisonOperator.Equals, collaborateur.Prenom ?? string.Empty);
            // Excluding the row's own Id lets an update keep its current name. For example, Id 12
            // saved with its unchanged Nom/Prenom counts zero matches, but a second row holding
            // the same pair counts one and is rejected.
            var crite3 = new CriteriaComparison("Id", ComparisonOperator.NotEqualTo, collaborateur.Id);
            var crite4 = new CriteriaLogical(LogicalOperator.And, crite1, crite2, crite3);
            // GetCount is used here where the insert check fetches a list; both reject on any
            // match.
            if (Manager.Gecomaes.CollaborateurManager.GetCount(crite4) > 0)
            {
                throw new Exception(string.Format("Le collaborateur {0}:'{2}', {1}:'{3}' existe déjà !", CollaborateurColumn.Nom, CollaborateurColumn.Prenom, collaborateur.Nom, collaborateur.Prenom));
            }

            CheckUniciteMatricule(collaborateur);
            CheckProfil(collaborateur);
        }

        /// <summary>
        /// Uniqueness is only enforced for non-blank matricules; null, empty or whitespace values
        /// skip the query entirely, so many collaborators can share a missing matricule.
        /// </summary>
        private void CheckUniciteMatricule(Collaborateur collaborateur)
        {
            if (string.IsNullOrWhiteSpace(collaborateur.Matricule))
                return;

            var crite1 = new CriteriaComparison("Matricule", ComparisonOperator.Equals, collaborateur.Matricule);
            // For Id 0 (an insert) a plain equality search is used; otherwise the row's own Id is
            // excluded. For example, Id 7 saving matricule "M01" passes when only row 7 holds
            // "M01" and fails if row 9 also does.
            var crite2 = collaborateur.Id == 0
                ? (Criteria)crite1
                : new CriteriaLogical(LogicalOperator.And,
                                      crite1,
                                      new CriteriaComparison("Id", ComparisonOperator.NotEqualTo, collaborateur.Id));

            if (Manager.Gecomaes.CollaborateurManager.GetCount(crite2) > 0)
            {
                throw new Exception(string.Format("Un collaborateur avec le matricule '{0}' existe déjà !", collaborateur.Matricule));
            }
        }

        /// <summary>
        /// Requires at least one of the six role flags to be true. EstControleur is the flag stored
        /// in CO_Receptionnaire by the Map methods.
        /// </summary>
        private void CheckProfil(Collaborateur collaborateur)
        {
            if(!(collaborateur.EstVendeur || collaborateur.EstAcheteur || collaborateur.EstCaissier || collaborateur.EstControleur || collaborateur.EstChargeRecouvrement || collaborateur.EstResponsableFinancier))
            {
                throw new Exception("Le collaborateur '" + collaborateur.Prenom + " " + collaborateur.Nom + "' doit avoir au moins un profil (Vendeur, Acheteur, Caissier, Contrôleur, Chargé de recouvrement ou Responsable financier).");
            }
        }


        /// <summary>
        /// A zero or negative id skips every check without error. Otherwise each check issues one
        /// query and throws on the first hit, so the order of the calls decides which reference is
        /// reported when several exist.
        /// </summary>
        internal void CheckRelationsCollaborateur(int idCollaborateur)
        {
            if (idCollaborateur > 0)
            {
                // A new repository is built on the shared Context for each call and handed to
                // every check.
                IGenericRepositoryV1 genericRepository = new GenericRepository(Context);

                CheckPresenceF_DRECOUVREMENT(idCollaborateur, genericRepository);
                CheckPresenceF_COMPTET(idCollaborateur, genericRepository);
                CheckPresenceF_BONAPAYERHISTO(idCollaborateur, genericRepository);
                CheckPresenceF_BONAPAYERHISTOCIAL(idCollaborateur, genericRepository);
                CheckPresenceF_DOCENTETE(idCollaborateur, genericRepository);
                CheckPresenceF_DOCLIGNE(idCollaborateur, genericRepository);
                CheckPresenceF_ABOENTETE(idCollaborateur, genericRepository);
                CheckPresenceF_ABOLIGNE(idCollaborateur, genericRepository);
                CheckPresenceF_CAISSE(idCollaborateur, genericRepository);
                CheckPresenceF_LIGNEARCHIVE(idCollaborateur, genericRepository);
                CheckPresenceF_CLAVIER(idCollaborateur, genericRepository);
                CheckPresenceF_REPCOM(idCollaborateur, genericRepository);
                CheckPresenceF_CAISSECAISSIER(idCollaborateur, genericRepository);
                CheckPresenceF_TICKETARCHIVE(idCollaborateur, genericRepository);
                CheckPresenceF_CREGLEMENT(idCollaborateur, genericRepository);
            }
        }


        #endregion


        #region Mapping

        /// <summary>
        /// Fills the given Collaborateur in place and returns it, or a new one when none is passed.
        /// Most text columns fall back to an empty string when null, but Matricule, Nom, Createur,
        /// Facebook, Skype and LinkedIn are copied as they are, nulls included.
        /// </summary>
        internal Collaborateur Map(F_COLLABORATEUR fCollaborateur, Collaborateur collaborateur = null)
        {
            if (collaborateur == null)
            {
                collaborateur = new Collaborateur();
            }

            collaborateur.Adresse = fCollaborateur.CO_Adresse ?? string.Empty;
            collaborateur.CodePostal = fCollaborateur.CO_CodePostal ?? string.Empty;
            collaborateur.Complement = fCollaborateur.CO_Complement ?? string.Empty;
            collaborateur.Email = fCollaborateur.CO_EMail ?? string.Empty;
            // A flag reads as true only when its column equals exactly 1; 0, null or any other
            // value reads as false.
            collaborateur.EstAcheteur = fCollaborateur.CO_Acheteur == 1;
            collaborateur.EstCaissier = fCollaborateur.CO_Caissier == 1;
            collaborateur.EstChargeRecouvrement = fCollaborateur.CO_ChargeRecouvr == 1;
            collaborateur.EstControleur = fCollaborateur.CO_Receptionnaire == 1;
            collaborateur.EstResponsableFinancier = fCollaborateur.CO_Financier == 1;
            collaborateur.EstVendeur = fCollaborateur.CO_Vendeur == 1;
            collaborateur.Fax = fCollaborateur.CO_Telecopie ?? string.Empty;
            collaborateur.Fonction = fCollaborateur.CO_Fonction ?? string.Empty;
            collaborateur.Gsm = fCollaborateur.CO_TelPortable ?? string.Empty;
            // A null CO_No maps to Id 0, which the insert check also treats as a row that is not
            // yet stored.
            collaborateur.Id = fCollaborateur.CO_No ?? 0;
            collaborateur.Matricule = fCollaborateur.CO_Matricule;
            collaborateur.Nom = fCollaborateur.CO_Nom;
            collaborateur.Pays = fCollaborateur.CO_Pays ?? string.Empty;
            collaborateur.Prenom = fCollaborateur.CO_Prenom ?? string.Empty;
            collaborateur.Region = fCollaborateur.CO_CodeRegion ?? string.Empty;
            collaborateur.Service = fCollaborateur.CO_Service ?? string.Empty;
            collaborateur.Telephone = fCollaborateur.CO_Telephone ?? string.Empty;
            collaborateur.Ville = fCollaborateur.CO_Ville ?? string.Empty;
            collaborateur.Createur = fCollaborateur.cbCreateur;
            collaborateur.Facebook = fCollaborateur.CO_Facebook;
            collaborateur.Skype = fCollaborateur.CO_Skype;
            collaborateur.LinkedIn = fCollaborateur.CO_LinkedIn;
            // A null cbModification becomes DefaultCbModificationDateValue.
            collaborateur.DateModification = fCollaborateur.cbModification ?? DefaultCbModificationDateValue;

            // The entity's CO_DateCreation is not read; DateCreation always gets MinDateValue and
            // the creator user is cleared.
            collaborateur.DateCreation = MinDateValue;
            collaborateur.UtilisateurCreateur = null;

            return collaborateur;
        }

        /// <summary>
        /// Writes onto the given entity when one is passed, keeping columns this method does not
        /// touch, such as CO_Transmission, PROT_No and cbCreateur. When none is passed, it starts
        /// from GetNewDefaultFCollaborateur.
        /// </summary>
        internal F_COLLABORATEUR Map(Collaborateur collaborateur, Guid? guidCreateur, F_COLLABORATEUR fCollaborateur = null)
        {
            if (fCollaborateur == null)
            {
                fCollaborateur = GetNewDefaultFCollaborateur();
            }

            // Booleans are stored as 1 or 0, the inverse of the == 1 test in the reading Map.
            fCollaborateur.CO_Acheteur = collaborateur.EstAcheteur ? (short)1 : (short)0;
            // Each text field goes through LimitText with its column length: 35 for names, address
            // lines and social handles, 25 for the region, 9 for the postal code, 21 for phone
            // numbers, 69 for the e-mail and 10 for the matricule.
            fCollaborateur.CO_Adresse = collaborateur.Adresse.LimitText(35);
            fCollaborateur.CO_Caissier = collaborateur.EstCaissier ? (short)1 : (short)0;
            fCollaborateur.CO_ChargeRecouvr = collaborateur.EstChargeRecouvrement ? (short)1 : (short)0;
            fCollaborateur.CO_CodePostal = collaborateur.CodePostal.LimitText(9);
            fCollaborateur.CO_CodeRegion = collaborateur.Region.LimitText(25);
            fCollaborateur.CO_Complement = collaborateur.Complement.LimitText(35);
            // CO_DateCreation is set to today for a new row; an existing row being updated keeps
            // its own.
            fCollaborateur.CO_DateCreation = fCollaborateur.CO_DateCreation ?? DateTime.Today;
            fCollaborateur.CO_EMail = collaborateur.Email.LimitText(69);
            fCollaborateur.CO_Financier = collaborateur.EstResponsableFinancier ? (short)1 : (short)0;
            fCollaborateur.CO_Fonction = collaborateur.Fonction.LimitText(35);
            // A null or empty Matricule is stored as null rather than passed to LimitText, so the
            // reading Map returns it as null.
            fCollaborateur.CO_Matricule = String.IsNullOrEmpty(collaborateur.Matricule) ? null : collaborateur.Matricule.LimitText(10);
            fCollaborateur.CO_Nom = collaborateur.Nom.LimitText(35);
            fCollaborateur.CO_Pays = collaborateur.Pays.LimitText(35);
            fCollaborateur.CO_Prenom = collaborateur.Prenom.LimitText(35);
            fCollaborateur.CO_Receptionnaire = collaborateur.EstControleur ? (short)1 : (short)0;
            fCollaborateur.CO_Service = collaborateur.Service.LimitText(35);
            fCollaborateur.CO_Telecopie = collaborateur.Fax.LimitText(21);
            fCollaborateur.CO_Telephone = collaborateur.Telephone.LimitText(21);
            fCollaborateur.CO_TelPortable = collaborateur.Gsm.LimitText(21);
            fCollaborateur.CO_Vendeur = collaborateur.EstVendeur ? (short)1 : (short)0;
            fCollaborateur.CO_Ville = collaborateur.Ville.LimitText(35);
            fCollaborateur.CO_Skype = collaborateur.Skype.LimitText(35);
            fCollaborateur.CO_LinkedIn = collaborateur.LinkedIn.LimitText(35);
            fCollaborateur.CO_Facebook = collaborateur.Facebook.LimitText(35);

            return fCollaborateur;
        }

        /// <summary>
        /// The default entity for new rows has every role flag at 0, text columns empty, Nom and
        /// Matricule null, and CO_Transmission and PROT_No at 0. CO_DateCreation is left unset, so
        /// the writing Map fills it with today's date, and cbCreateur gets a fixed creator code.
        /// </summary>
        private static F_COLLABORATEUR GetNewDefaultFCollaborateur()
        {
            return new F_COLLABORATEUR
                {
                    CO_Acheteur = 0,
                    CO_Adresse = string.Empty,
                    CO_Caissier = 0,
                    CO_ChargeRecouvr = 0,
                    CO_CodePostal = string.Empty,
                    CO_CodeRegion = string.Empty,
                    CO_Complement = string.Empty,
                    CO_EMail = string.Empty,
                    CO_Financier = 0,
                    CO_Fonction = string.Empty,
                    CO_Matricule = null,
                    CO_Nom = null,
                    CO_Pays = string.Empty,
                    CO_Prenom = string.Empty,
                    CO_Receptionnaire = 0,
                    CO_Service = string.Empty,
                    CO_Telecopie = string.Empty,
                    CO_Telephone = string.Empty,
                    CO_TelPortable = string.Empty,
                    CO_Transmission = 0,
                    CO_Vendeur = 0,
                    CO_Ville = string.Empty,
                    PROT_No = 0,
                    cbCreateur = "W100",
                    CO_Facebook = string.Empty,
                    CO_LinkedIn = string.Empty,
                    CO_Skype = string.Empty,
                };
        }
        #endregion


        #region Protected

        /// <summary>
        /// Shared by every CheckPresenceF_* method. It formats idCollaborateur into {0} of the
        /// query, runs it, and reads the first cell of the first row as a number. A null table or
        /// one with no rows counts as 0, so nothing is thrown. Any value above 0 throws with the id
        /// formatted into the message, so a row returning 1 for id 42 throws "Le collaborateur '42'
        /// ...".
        /// </summary>
        private void CheckPresence(int idCollaborateur, IGenericRepositoryV1 repository, string formatedQuery, string formatedErrorMessage)
        {
            int presence = 0;
            string sActionQuery = string.Format(formatedQuery, idCollaborateur);
            DataTable table = repository.GetData(sActionQuery);
            if ((table != null) && (table.Rows.Count > 0))
            {
                presence = Convert.ToInt32(table.Rows[0][0]);
            }
            if (presence > 0)
            {
                throw new Exception(string.Format(formatedErrorMessage, idCollaborateur));
            }
        }

        /// <summary>
        /// Each table check follows this pattern. The INFORMATION_SCHEMA guard runs the SELECT only
        /// when the table exists in Context.SchemaName, so a database without that table returns no
        /// result and passes. The table name is prefixed with Context.SchemaPrefix, and the query
        /// is built before {0} is filled in.
        /// </summary>
        private void CheckPresenceF_DRECOUVREMENT(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string queryFormat = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DRECOUVREMENT' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_DRECOUVREMENT WHERE CO_No = '{0}'";
            const string errorMsg = "Le collaborateur '{0}' est associé à un recouvrement !";

            CheckPresence(idCollaborateur, genericRepository, queryFormat, errorMsg);
        }

        /// <summary>
        /// A hit here means a third-party account (F_COMPTET) still names this collaborator in
        /// CO_No.
        /// </summary>
        private void CheckPresenceF_COMPTET(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string queryFormat = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_COMPTET' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_COMPTET WHERE CO_No = '{0}'";
            const string errorMsg = "Le collaborateur '{0}' est l'interlocuteur d'un tiers !";

            CheckPresence(idCollaborateur, genericRepository, queryFormat, errorMsg);
        }

        private void CheckPresenceF_BONAPAYERHISTO(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string queryFormat = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_BONAPAYERHISTO' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_BONAPAYERHISTO WHERE CO_No = '{0}'";
            const string errorMsg = "Le collaborateur '{0}' est associé à un historique de bon à payer !";

            CheckPresence(idCollaborateur, genericRepository, queryFormat, errorMsg);
        }

        /// <summary>
        /// Kept separate from F_BONAPAYERHISTO so that each history table reports its own message.
        /// </summary>
        private void CheckPresenceF_BONAPAYERHISTOCIAL(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string queryFormat = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_BONAPAYERHISTOCIAL' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_BONAPAYERHISTOCIAL WHERE CO_No = '{0}'";
            const string errorMsg = "Le collaborateur '{0}' est associé à un historique de bon à payer commercial !";

            CheckPresence(idCollaborateur, genericRepository, queryFormat, errorMsg);
        }

        private void CheckPresenceF_DOCENTETE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string queryFormat = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DOCENTETE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_DOCENTETE WHERE CO_No = '{0}'";
            const string errorMsg = "Le collaborateur '{0}' est associé à un document !";

            CheckPresence(idCollaborateur, genericRepository, queryFormat, errorMsg);
        }

        /// <summary>
        /// Document lines are checked after document headers, so a collaborator referenced by both
        /// is reported as linked to a document.
        /// </summary>
        private void CheckPresenceF_DOCLIGNE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string queryFormat = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DOCLIGNE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_DOCLIGNE WHERE CO_No = '{0}'";
            const string errorMsg = "Le collaborateur '{0}' est associé à une ligne de document !";

            CheckPresence(idCollaborateur, genericRepository, queryFormat, errorMsg);
        }

        /// <summary>
        /// Subscription headers and lines are checked the same way as document headers and lines,
        /// through CO_No.
        /// </summary>
        private void CheckPresenceF_ABOENTETE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string queryFormat = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ABOENTETE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_ABOENTETE WHERE CO_No = '{0}'";
            const string errorMsg = "Le collaborateur '{0}' est associé à un entête d'abonnement !";

            CheckPresence(idCollaborateur, genericRepository, queryFormat, errorMsg);
        }

        private void CheckPresenceF_ABOLIGNE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string queryFormat = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ABOLIGNE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_ABOLIGNE WHERE CO_No = '{0}'";
            const string errorMsg = "Le collaborateur '{0}' est associé à une ligne d'abonnement !";

            CheckPresence(idCollaborateur, genericRepository, queryFormat, errorMsg);
        }

        /// <summary>
        /// Matches on the cash register's CO_No column.
        /// </summary>
        private void CheckPresenceF_CAISSE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string queryFormat = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CAISSE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_CAISSE WHERE CO_No = '{0}'";
            const string errorMsg = "Le collaborateur '{0}' est associé à une caisse !";

            CheckPresence(idCollaborateur, genericRepository, queryFormat, errorMsg);
        }

        /// <summary>
        /// Archived ticket lines match on CO_No, while archived ticket headers are checked further
        /// down through CO_NoCaissier.
        /// </summary>
        private void CheckPresenceF_LIGNEARCHIVE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string queryFormat = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_LIGNEARCHIVE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_LIGNEARCHIVE WHERE CO_No = '{0}'";
            const string errorMsg = "Le collaborateur '{0}' est associé à une ligne de ticket archivé !";

            CheckPresence(idCollaborateur, genericRepository, queryFormat, errorMsg);
        }

        /// <summary>
        /// A hit means a keyboard shortcut record still holds this collaborator's number.
        /// </summary>
        private void CheckPresenceF_CLAVIER(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string queryFormat = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CLAVIER' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_CLAVIER WHERE CO_No = '{0}'";
            const string errorMsg = "Le collaborateur '{0}' est associé à un raccourci clavier !";

            CheckPresence(idCollaborateur, genericRepository, queryFormat, errorMsg);
        }

        /// <summary>
        /// A hit means a representative commission record still references the collaborator.
        /// </summary>
        private void CheckPresenceF_REPCOM(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string queryFormat = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_REPCOM' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_REPCOM WHERE CO_No = '{0}'";
            const string errorMsg = "Le collaborateur '{0}' est associé à un commissionnement de représentant !";

            CheckPresence(idCollaborateur, genericRepository, queryFormat, errorMsg);
        }

        /// <summary>
        /// Uses the same message as the F_CAISSE check, so the message alone does not tell which of
        /// the two tables held the reference.
        /// </summary>
        private void CheckPresenceF_CAISSECAISSIER(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string queryFormat = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CAISSECAISSIER' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_CAISSECAISSIER WHERE CO_No = '{0}'";
            const string errorMsg = "Le collaborateur '{0}' est associé à une caisse !";

            CheckPresence(idCollaborateur, genericRepository, queryFormat, errorMsg);
        }

        /// <summary>
        /// Unlike the earlier checks, this table is matched on its CO_NoCaissier column rather than
        /// CO_No.
        /// </summary>
        private void CheckPresenceF_TICKETARCHIVE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string queryFormat = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TICKETARCHIVE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_TICKETARCHIVE WHERE CO_NoCaissier = '{0}'";
            const string errorMsg = "Le collaborateur '{0}' est associé à un ticket archivé !";

            CheckPresence(idCollaborateur, genericRepository, queryFormat, errorMsg);
        }

        /// <summary>
        /// Also matched on CO_NoCaissier. Being last in CheckRelationsCollaborateur, this check
        /// only runs when none of the other fourteen tables found a reference.
        /// </summary>
        private void CheckPresenceF_CREGLEMENT(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string queryFormat = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CREGLEMENT' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_CREGLEMENT WHERE CO_NoCaissier = '{0}'";
            const string errorMsg = "Le collaborateur '{0}' est associé à un réglement !";

            CheckPresence(idCollaborateur, genericRepository, queryFormat, errorMsg);
        }

        #endregion Protected
    }
}
