/*
 * Checks collaborateur (staff member) records before they are inserted, updated or detached from
 * their links, and maps them between the business object Collaborateur and the F_COLLABORATEUR
 * data row in both directions. The insert and update checks run in a fixed order: name required,
 * then Nom/Prenom uniqueness, then matricule uniqueness, then at least one profile flag; each
 * failure throws a plain Exception with a French message. CheckRelationsCollaborateur probes a
 * series of tables for rows still pointing at a collaborateur id and throws on the first one
 * found. The reading Map resolves the creating user's name through a user cache helper that is
 * built lazily and reused for the lifetime of this helper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Interface.Helpers;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal class CollaborateurHelper : AbstractSageManagerable
    {
        #region Champs

        /// <summary>
        /// Fallback for DateModification when the row's cbModification is null; it is kept separate
        /// from MinDateValue so the two fallbacks can be changed independently.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Fallback for DateCreation when the row's cbCreation is null.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;

        #endregion


        #region Constructeurs

        /// <summary>
        /// The application-type collection is fixed here to the single GestionCommerciale entry,
        /// and it is passed on every creator-name lookup.
        /// </summary>
        internal CollaborateurHelper(ISageManager manager)
            : base(manager)
        {
            // Initialisations 
            _typeApplicationSageCollection = new List<TypeApplicationSage> { TypeApplicationSage.GestionCommerciale };
        }

        #endregion

        #region Proprietes

        /// <summary>
        /// Set only in the constructor and never reassigned, so every user-name lookup uses the
        /// same one-element collection.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
        {
            get { return _typeApplicationSageCollection; }
        }

        private IUserCacheHelper _userCacheHelper;
        private IUserCacheHelper UserCacheHelper
        {
            get
            {
                // The cache helper is created on first use through GetNewUserCacheHelper and then
                // reused, so only one instance is created per CollaborateurHelper.
                return _userCacheHelper ?? (_userCacheHelper = GetNewUserCacheHelper());
            }
        }

        #endregion

        /// <summary>
        /// Mutates its argument: Id is forced to 0 before any check, so whatever the caller set is
        /// discarded and the matricule check takes its insert branch.
        /// </summary>
        internal void CheckInfosCollaborateurForInsert(Collaborateur collaborateur)
        {
            // CheckUniciteMatricule tests Id == 0 to decide whether to exclude the record itself;
            // resetting here makes that test select the unfiltered query for a new record.
            collaborateur.Id = 0;

            if (string.IsNullOrWhiteSpace(collaborateur.Nom))
            {
                throw new Exception("Le champ 'Collaborateur.Nom' est obligatoire !");
            }

            Criteria filterNom = new CriteriaComparison("Nom", ComparisonOperator.Equals, collaborateur.Nom);
            // A null Prenom is compared as an empty string, matching the reading Map, which stores
            // a null CO_Prenom as empty; so null and "" count as the same first name.
            Criteria filterPrenom = new CriteriaComparison("Prenom", ComparisonOperator.Equals, collaborateur.Prenom ?? string.Empty);
            Criteria filter = new CriteriaLogical(LogicalOperator.And, new[] { filterNom, filterPrenom });

            // Any existing row with the same Nom and Prenom is a conflict. Only the first match is
            // taken, because one is enough to throw.
            Collaborateur existingCollaborateur = Manager.Gecomaes.CollaborateurManager.GetList(filter).FirstOrDefault();
            if (existingCollaborateur != null)
            {
                throw new Exception($"Le collaborateur {"Nom"}:'{collaborateur.Nom}', {"Prenom"}:'{collaborateur.Prenom}' existe déjà !");
            }

            CheckUniciteMatricule(collaborateur);
            CheckProfil(collaborateur);
        }

        /// <summary>
        /// Unlike the insert check, Id is kept and must point to an existing record, otherwise the
        /// method throws before any uniqueness test.
        /// </summary>
        internal void CheckInfosCollaborateurForUpdate(Collaborateur collaborateur)
        {
            if (string.IsNullOrWhiteSpace(collaborateur.Nom))
            {
                throw new Exception("Le champ 'Collaborateur.Nom' est obligatoire !");
            }

            Collaborateur foundCollaborateur = Manager.Gecomaes.CollaborateurManager.GetCollaborateur(collaborateur.Id);
            if (foundCollaborateur == null)
            {
                throw new Exception($"Le collaborateur {"Id"} = '{collaborateur.Id}' n'existe pas !");
            }

            Criteria filterNom = new CriteriaComparison("Nom", ComparisonOperator.Equals, collaborateur.Nom);
            Criteria filterPrenom = new CriteriaComparison("Prenom", ComparisonOperator.Equals, collaborateur.Prenom ?? string.Empty);
            // Excludes the record itself. Example: record 12 "Martin"/"Paul" saved unchanged;
            // without this filter GetCount would return 1 (itself) and the update would throw.
            Criteria filterId = new CriteriaComparison("Id", ComparisonOperator.NotEqualTo, collaborateur.Id);

            Criteria filter = new CriteriaLogical(LogicalOperator.And, new[] { filterNom, filterPrenom, filterId });
            // A count is enough here, since only whether a duplicate exists matters, not which row
            // it is.
            int count = Manager.Gecomaes.CollaborateurManager.GetCount(filter);
            
            if (count > 0)
            {
                throw new Exception($"Le collaborateur {"Nom"}:'{collaborateur.Nom}', {"Prenom"}:'{collaborateur.Prenom}' existe déjà !");
            }

            CheckUniciteMatricule(collaborateur);
            CheckProfil(collaborateur);
        }

        /// <summary>
        /// The matricule is optional, so a null, empty or whitespace-only value skips the query
        /// entirely. Id 0 means a new record: any row with the same matricule conflicts. Otherwise
        /// the record's own row is excluded. Example: updating Id 7 with matricule "A1" only throws
        /// if another Id already holds "A1".
        /// </summary>
        private void CheckUniciteMatricule(Collaborateur collaborateur)
        {
            if (string.IsNullOrWhiteSpace(collaborateur.Matricule))
            {
                return;
            }

            Criteria filterMatricule = new CriteriaComparison("Matricule", ComparisonOperator.Equals, collaborateur.Matricule);
            Criteria filter = collaborateur.Id == 0 ? filterMatricule : new CriteriaLogical(LogicalOperator.And, new[] { filterMatricule, new CriteriaComparison("Id", ComparisonOperator.NotEqualTo, collaborateur.Id) });
            int count = Manager.Gecomaes.CollaborateurManager.GetCount(filter);

            if (count > 0)
            {
                throw new Exception($"Un collaborateur avec le matricule '{collaborateur.Matricule}' existe déjà !");
            }
        }

        /// <summary>
        /// At least one of the six role flags must be true. A collaborateur with all of them false
        /// is rejected, whether it is being inserted or updated.
        /// </summary>
        private void CheckProfil(Collaborateur collaborateur)
        {
            if (!collaborateur.EstVendeur
                && !collaborateur.EstAcheteur
                && !collaborateur.EstCaissier
                && !collaborateur.EstControleur
                && !collaborateur.EstChargeRecouvrement
                && !collaborateur.EstResponsableFinancier)
            {
                throw new Exception($"Le collaborateur '{collaborateur.Prenom} {collaborateur.Nom}' doit avoir au moins un profil (Vendeur, Acheteur, Caissier, Contrôleur, Chargé de recouvrement ou Responsable financier).");
            }
        }

        /// <summary>
        /// The suppression covers the CheckPresenceF_* helper names, which keep the table names
        /// with their underscores and uppercase.
        /// </summary>
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        internal void CheckRelationsCollaborateur(int idCollaborateur)
        {
            // Zero or negative ids have no stored rows to check, so the method returns without
            // touching the database.
            if (idCollaborateur <= 0)
            {
                return;
            }

            // One repository instance is shared by every probe. The probes run in sequence and
            // each throws on a hit, so the first referencing table in this order decides the error
            // message, and later tables are not queried.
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

        /// <summary>
        /// Fills the supplied object in place, or a new one when none is given, and returns it.
        /// Most null text columns become empty strings. Matricule, Nom, Createur, Facebook, Skype
        /// and LinkedIn are copied as they are and can stay null. A null CO_No gives Id 0.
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
            // A flag is true only when the column holds exactly 1. Null, 0 or any other value such
            // as 2 reads as false; the writing Map only ever stores 0 or 1.
            collaborateur.EstAcheteur = fCollaborateur.CO_Acheteur.HasValue && fCollaborateur.CO_Acheteur.Value == 1;
            collaborateur.EstCaissier = fCollaborateur.CO_Caissier.HasValue && fCollaborateur.CO_Caissier.Value == 1;
            collaborateur.EstChargeRecouvrement = fCollaborateur.CO_ChargeRecouvr.HasValue && fCollaborateur.CO_ChargeRecouvr.Value == 1;
            collaborateur.EstControleur = fCollaborateur.CO_Receptionnaire.HasValue && fCollaborateur.CO_Receptionnaire.Value == 1;
            collaborateur.EstResponsableFinancier = fCollaborateur.CO_Financier.HasValue && fCollaborateur.CO_Financier.Value == 1;
            collaborateur.EstVendeur = fCollaborateur.CO_Vendeur.HasValue && fCollaborateur.CO_Vendeur.Value == 1;
            collaborateur.Fax = fCollaborateur.CO_Telecopie ?? string.Empty;
            collaborateur.Fonction = fCollaborateur.CO_Fonction ?? string.Empty;
            collaborateur.Gsm = fCollaborateur.CO_TelPortable ?? string.Empty;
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
            // Null audit dates fall back to the two minimum-date fields instead of leaving the
            // DateTime properties at default(DateTime).
            collaborateur.DateModification = fCollaborateur.cbModification ?? DefaultCbModificationDateValue;
            collaborateur.DateCreation = fCollaborateur.cbCreation ?? MinDateValue;
            // Resolves the creator's GUID to a user name through the cached helper; the result may
            // vary with the cache's content.
            collaborateur.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fCollaborateur.cbCreationUser);

            return collaborateur;
        }

        /// <summary>
        /// Writes the business object into a data row. When no row is given, a default row is
        /// created and guidCreateur is stamped as the creation user. When an existing row is given,
        /// guidCreateur is ignored and the row's creation user, creation date, Createur,
        /// CO_Transmission and PROT_No are left unchanged, because this method never assigns them.
        /// </summary>
        internal F_COLLABORATEUR Map(Collaborateur collaborateur, Guid? guidCreateur, F_COLLABORATEUR fCollaborateur = null)
        {
            if (fCollaborateur == null)
            {
                fCollaborateur = GetNewDefaultFCollaborateur();
                fCollaborateur.cbCreationUser = guidCreateur;
            }

            // Booleans are stored as short 1 or 0, the values the reading Map turns back into true
            // and false.
            fCollaborateur.CO_Acheteur = (short)(collaborateur.EstAcheteur ? 1 : 0);
            // Each text passes through TextHelper.LimitText with a per-column length: 35 for names
            // and address parts, 9 for the postal code, 25 for the region, 21 for phone numbers,
            // 69 for the e-mail and 10 for the matricule.
            fCollaborateur.CO_Adresse = TextHelper.LimitText(collaborateur.Adresse, 35);
            fCollaborateur.CO_Caissier = (short)(collaborateur.EstCaissier ? 1 : 0);
            fCollaborateur.CO_ChargeRecouvr = (short)(collaborateur.EstChargeRecouvrement ? 1 : 0);
            fCollaborateur.CO_CodePostal = TextHelper.LimitText(collaborateur.CodePostal, 9);
            fCollaborateur.CO_CodeRegion = TextHelper.LimitText(collaborateur.Region, 25);
            fCollaborateur.CO_Complement = TextHelper.LimitText(collaborateur.Complement, 35);
            fCollaborateur.CO_EMail = TextHelper.LimitText(collaborateur.Email, 69);
            fCollaborateur.CO_Financier = (short)(collaborateur.EstResponsableFinancier ? 1 : 0);
            fCollaborateur.CO_Fonction = TextHelper.LimitText(collaborateur.Fonction, 35);
            // A null or empty matricule is stored as null instead of "", in line with the default
            // row and with CheckUniciteMatricule, which ignores blank matricules.
            fCollaborateur.CO_Matricule = string.IsNullOrEmpty(collaborateur.Matricule) ? null : TextHelper.LimitText(collaborateur.Matricule, 10);
            fCollaborateur.CO_Nom = TextHelper.LimitText(collaborateur.Nom, 35);
            fCollaborateur.CO_Pays = TextHelper.LimitText(collaborateur.Pays, 35);
            fCollaborateur.CO_Prenom = TextHelper.LimitText(collaborateur.Prenom, 35);
            fCollaborateur.CO_Receptionnaire = (short)(collaborateur.EstControleur ? 1 : 0);
            fCollaborateur.CO_Service = TextHelper.LimitText(collaborateur.Service, 35);
            fCollaborateur.CO_Telecopie = TextHelper.LimitText(collaborateur.Fax, 21);
            fCollaborateur.CO_Telephone = TextHelper.LimitText(collaborateur.Telephone, 21);
            fCollaborateur.CO_TelPortable = TextHelper.LimitText(collaborateur.Gsm, 21);
            fCollaborateur.CO_Vendeur = (short)(collaborateur.EstVendeur ? 1 : 0);
            fCollaborateur.CO_Ville = TextHelper.LimitText(collaborateur.Ville, 35);
            fCollaborateur.CO_Skype = TextHelper.LimitText(collaborateur.Skype, 35);
            fCollaborateur.CO_LinkedIn = TextHelper.LimitText(collaborateur.LinkedIn, 35);
            fCollaborateur.CO_Facebook = TextHelper.LimitText(collaborateur.Facebook, 35);

            return fCollaborateur;
        }

        /// <summary>
        /// Builds the starting row for a new collaborateur: every role flag and CO_Transmission is
        /// 0, PROT_No is 0, text columns are empty except Matricule and Nom, and cbCreation is the
        /// current local time with its milliseconds removed.
        /// </summary>
        private static F_COLLABORATEUR GetNewDefaultFCollaborateur()
        {
            return new F_COLLABORATEUR
                   {
                       CO_Acheteur = (short)0,
                       CO_Adresse = string.Empty,
                       CO_Caissier = (short)0,
                       CO_ChargeRecouvr = (short)0,
                       CO_CodePostal = string.Empty,
                       CO_CodeRegion = string.Empty,
                       CO_Complement = string.Empty,
                       CO_EMail = string.Empty,
                       CO_Financier = (short)0,
                       CO_Fonction = string.Empty,
                       CO_Matricule = null, // i.e string.empty can leave a bug when saving the collaborater
                       CO_Nom = null, // i.e string.empty can leave a bug when saving the collaborater
                       CO_Pays = string.Empty,
                       CO_Prenom = string.Empty,
                       CO_Receptionnaire = (short)0,
                       CO_Service = string.Empty,
                       CO_Telecopie = string.Empty,
                       CO_Telephone = string.Empty,
                       CO_TelPortable = string.Empty,
                       CO_Transmission = (short)0,
                       CO_Vendeur = (short)0,
                       CO_Ville = string.Empty,
                       PROT_No = 0,
                       cbCreateur = "W100",
                       CO_Skype = string.Empty,
                       CO_LinkedIn = string.Empty,
                       CO_Facebook = string.Empty,
                       cbCreation = DateTime.Now.TimeWithoutMilliseconds()
                   };
        }

        #region Gestion des relations

        /// <summary>
        /// Shared probe. The id is put into the query's {0} placeholder, and the first cell of the
        /// first row is read as a count. A null table or a table with no rows leaves the count at
        /// 0. That is what happens when the IF EXISTS guard finds no such table, since the query
        /// then returns no result set. Example: a row exists, so SELECT TOP 1 1 returns 1, the
        /// count is 1, and the error message, formatted with the id, is thrown.
        /// </summary>
        private void CheckPresence(int idCollaborateur, IGenericRepositoryV1 repository, string formatedQuery, string formatedErrorMessage)
        {
            int count = 0;
            string sql = string.Format(formatedQuery, idCollaborateur);
            DataTable dataTable = repository.GetData(sql);
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                count = Convert.ToInt32(dataTable.Rows[0][0]);
            }

            if (count > 0)
            {
                throw new Exception(string.Format(formatedErrorMessage, idCollaborateur));
            }
        }

        private void CheckPresenceF_DRECOUVREMENT(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            // The INFORMATION_SCHEMA guard, restricted to the context's schema, lets the check
            // pass when the table is absent from this database instead of failing on an unknown
            // table. The table name in the FROM clause is prefixed with Context.SchemaPrefix. The
            // same pattern is repeated for every table below; only the table, the column and the
            // message change.
            string query = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DRECOUVREMENT' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_DRECOUVREMENT WHERE CO_No = '{0}'";

            const string errMessage = "Le collaborateur '{0}' est associé à un recouvrement !";
            CheckPresence(idCollaborateur, genericRepository, query, errMessage);
        }

        private void CheckPresenceF_COMPTET(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            // F_COMPTET rows hold a collaborateur in CO_No; a hit blocks the collaborateur as a
            // third party's contact.
            string query = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_COMPTET' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_COMPTET WHERE CO_No = '{0}'";

            const string errMessage = "Le collaborateur '{0}' est l'interlocuteur d'un tiers !";
            CheckPresence(idCollaborateur, genericRepository, query, errMessage);
        }

        private void CheckPresenceF_BONAPAYERHISTO(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            // Probes the bon-à-payer history table through its CO_No column.
            string query = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_BONAPAYERHISTO' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_BONAPAYERHISTO WHERE CO_No = '{0}'";

            const string errMessage = "Le collaborateur '{0}' est associé à un historique de bon à payer !";
            CheckPresence(idCollaborateur, genericRepository, query, errMessage);
        }

        private void CheckPresenceF_BONAPAYERHISTOCIAL(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            // Probes the commercial bon-à-payer history table through its CO_No column, separately
            // from F_BONAPAYERHISTO.
            string query = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_BONAPAYERHISTOCIAL' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_BONAPAYERHISTOCIAL WHERE CO_No = '{0}'";

            const string errMessage = "Le collaborateur '{0}' est associé à un historique de bon à payer commercial !";
            CheckPresence(idCollaborateur, genericRepository, query, errMessage);
        }

        private void CheckPresenceF_DOCENTETE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            // Document headers are probed before document lines, so a collaborateur referenced by
            // both reports the header message.
            string query = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DOCENTETE' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_DOCENTETE WHERE CO_No = '{0}'";

            const string errMessage = "Le collaborateur '{0}' est associé à un document !";
            CheckPresence(idCollaborateur, genericRepository, query, errMessage);
        }

        private void CheckPresenceF_DOCLIGNE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            // The guarded SELECT here is not indented, unlike the other queries; the layout has no
            // effect on how SQL Server runs it.
            string query = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DOCLIGNE' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\nSELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_DOCLIGNE WHERE CO_No = '{0}'";

            const string errMessage = "Le collaborateur '{0}' est associé à une ligne de document !";
            CheckPresence(idCollaborateur, genericRepository, query, errMessage);
        }

        private void CheckPresenceF_ABOENTETE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            // Subscription headers are probed through CO_No, like document headers.
            string query = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ABOENTETE' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_ABOENTETE WHERE CO_No = '{0}'";

            const string errMessage = "Le collaborateur '{0}' est associé à un entête d'abonnement !";
            CheckPresence(idCollaborateur, genericRepository, query, errMessage);
        }

        private void CheckPresenceF_ABOLIGNE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            // Subscription lines are probed after their headers, through CO_No.
            string query = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ABOLIGNE' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_ABOLIGNE WHERE CO_No = '{0}'";

            const string errMessage = "Le collaborateur '{0}' est associé à une ligne d'abonnement !";
            CheckPresence(idCollaborateur, genericRepository, query, errMessage);
        }

        private void CheckPresenceF_CAISSE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            // F_CAISSE and F_CAISSECAISSIER below report the same message, so the text alone does
            // not tell which table held the reference.
            string query = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CAISSE' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_CAISSE WHERE CO_No = '{0}'";

            const string errMessage = "Le collaborateur '{0}' est associé à une caisse !";
            CheckPresence(idCollaborateur, genericRepository, query, errMessage);
        }

        private void CheckPresenceF_LIGNEARCHIVE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            // Archived ticket lines are probed through CO_No, unlike the archived ticket headers
            // further down.
            string query = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_LIGNEARCHIVE' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_LIGNEARCHIVE WHERE CO_No = '{0}'";

            const string errMessage = "Le collaborateur '{0}' est associé à une ligne de ticket archivé !";
            CheckPresence(idCollaborateur, genericRepository, query, errMessage);
        }

        private void CheckPresenceF_CLAVIER(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            // Keyboard shortcut definitions can reference a collaborateur through CO_No.
            string query = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CLAVIER' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_CLAVIER WHERE CO_No = '{0}'";

            const string errMessage = "Le collaborateur '{0}' est associé à un raccourci clavier !";
            CheckPresence(idCollaborateur, genericRepository, query, errMessage);
        }

        private void CheckPresenceF_REPCOM(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            // Representative commission rows are probed through CO_No.
            string query = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_REPCOM' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_REPCOM WHERE CO_No = '{0}'";

            const string errMessage = "Le collaborateur '{0}' est associé à un commissionnement de représentant !";
            CheckPresence(idCollaborateur, genericRepository, query, errMessage);
        }

        private void CheckPresenceF_CAISSECAISSIER(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            // Links between cash registers and cashiers, probed through CO_No.
            string query = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CAISSECAISSIER' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_CAISSECAISSIER WHERE CO_No = '{0}'";

            const string errMessage = "Le collaborateur '{0}' est associé à une caisse !";
            CheckPresence(idCollaborateur, genericRepository, query, errMessage);
        }

        private void CheckPresenceF_TICKETARCHIVE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            // This table references the collaborateur through CO_NoCaissier, not CO_No, so only
            // its role as cashier is probed.
            string query = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TICKETARCHIVE' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_TICKETARCHIVE WHERE CO_NoCaissier = '{0}'";

            const string errMessage = "Le collaborateur '{0}' est associé à un ticket archivé !";
            CheckPresence(idCollaborateur, genericRepository, query, errMessage);
        }

        private void CheckPresenceF_CREGLEMENT(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            // Like F_TICKETARCHIVE, payments are matched on CO_NoCaissier; this is the last probe,
            // so it runs only if every table above had no reference.
            string query = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CREGLEMENT' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_CREGLEMENT WHERE CO_NoCaissier = '{0}'";

            const string errMessage = "Le collaborateur '{0}' est associé à un réglement !";
            CheckPresence(idCollaborateur, genericRepository, query, errMessage);
        }

        #endregion

        #region Docs client

        /// <summary>
        /// The fixed GestionCommerciale collection limits the name lookup to that application type;
        /// a null GUID is passed through to the cache helper as it is.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        /// <summary>
        /// Called only by the UserCacheHelper property, once per CollaborateurHelper instance.
        /// </summary>
        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }

        #endregion
    }
}
