/*
 * Validates collaborator data before insert or update, converts between the F_COLLABORATEUR
 * database row and the Collaborateur data model in both directions, and blocks operations on a
 * collaborator that other tables still reference. The insert and update checks each look for a
 * duplicate Nom/Prenom pair, then call the shared matricule-uniqueness and profile checks, and
 * throw on the first rule broken. Reading a row fills empty-string defaults and resolves the
 * creator's user name through a user cache that is built on first use and kept for this helper's
 * lifetime. Writing starts from a fully defaulted row when none is supplied, so creation-only
 * columns are set just once. The relation check runs a fixed series of SQL existence queries
 * through one shared repository and throws at the first reference it finds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    /// <summary>
    /// Inherits Manager and Context from AbstractSageManagerable. Manager supplies the collaborator
    /// lookups for validation. Context supplies the schema name and prefix that the raw SQL checks
    /// splice into their queries.
    /// </summary>
    internal class CollaborateurHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Holds only GestionCommerciale; the constructor builds it and it is passed to every
        /// creator-name lookup in the user cache.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;

        /// <summary>
        /// Stays null until UserCacheHelper is first read. After that, the same instance is reused
        /// for every mapped row.
        /// </summary>
        private Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper _userCacheHelper;

        /// <summary>
        /// Used when a row has no cbModification date, so the model's DateModification is never
        /// left unset.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Used when a row has no cbCreation date; it takes the same SqlDateTime.MinValue as the
        /// modification fallback.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;

        internal CollaborateurHelper(ISageManager manager) : base(manager)
        {
            _typeApplicationSageCollection = new List<TypeApplicationSage> { TypeApplicationSage.GestionCommerciale };
        }

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection { get { return this._typeApplicationSageCollection; } }
        /// <summary>
        /// Lazily creates the cache through GlobalFactory on first access. Later calls return the
        /// stored instance, so a loop of Map calls shares one cache.
        /// </summary>
        private Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper UserCacheHelper
        {
            get
            {
                if (_userCacheHelper == null)
                { _userCacheHelper = this.GetNewUserCacheHelper();
                }
                return _userCacheHelper;
            }
        }

        /// <summary>
        /// Prepares a new collaborator. It forces Id to 0, requires Nom, rejects an existing
        /// Nom/Prenom pair, then applies the matricule and profile rules. It changes the object it
        /// is given and reports failure only by throwing.
        /// </summary>
        internal void CheckInfosCollaborateurForInsert(Veldevo.SageFramework.DataModel.Collaborateur collaborateur)
        {
            // Resetting Id to 0 makes CheckUniciteMatricule use the plain matricule criterion with
            // no self-exclusion. Without it, a stray Id on the incoming object would hide a
            // conflicting row that has that Id.
            collaborateur.Id = 0;

            if (string.IsNullOrWhiteSpace(collaborateur.Nom)) { throw new Exception("Le champ 'Collaborateur.Nom' est obligatoire !"); }

            Veldevo.SageFramework.DataModel.CriteriaComparison critNom = new Veldevo.SageFramework.DataModel.CriteriaComparison("Nom", Veldevo.SageFramework.DataModel.ComparisonOperator.Equals, collaborateur.Nom);
            // A null Prenom is compared as an empty string, matching how rows with no first name
            // are stored. For example, Nom "Martin" with Prenom null matches an existing "Martin"
            // whose Prenom is "".
            Veldevo.SageFramework.DataModel.CriteriaComparison critPrenom = new Veldevo.SageFramework.DataModel.CriteriaComparison("Prenom", Veldevo.SageFramework.DataModel.ComparisonOperator.Equals, collaborateur.Prenom ?? string.Empty);

            Veldevo.SageFramework.DataModel.CriteriaLogical critLng = new Veldevo.SageFramework.DataModel.CriteriaLogical(Veldevo.SageFramework.DataModel.LogicalOperator.And, new[] { critNom, critPrenom });

            // Only the presence of a first match matters, so FirstOrDefault is enough. The message
            // fills {2} and {3} with the actual Nom and Prenom values.
            if (this.Manager.Gecomaes.CollaborateurManager.GetList(critLng).FirstOrDefault() != null)
            { throw new Exception(string.Format("Le collaborateur {0}:'{2}', {1}:'{3}' existe déjà !", "Nom", "Prenom", collaborateur.Nom, collaborateur.Prenom)); }

            // Runs after the name check, so a duplicate name is reported before a duplicate
            // matricule.
            this.CheckUniciteMatricule(collaborateur);
            this.CheckProfil(collaborateur);
        }

        /// <summary>
        /// Validates an existing collaborator. Nom is required, the Id must resolve to a stored
        /// collaborator, no other row may share the Nom/Prenom pair, and the matricule and profile
        /// rules apply as on insert.
        /// </summary>
        internal void CheckInfosCollaborateurForUpdate(Veldevo.SageFramework.DataModel.Collaborateur collaborateur)
        {
            if (string.IsNullOrWhiteSpace(collaborateur.Nom)) { throw new Exception("Le champ 'Collaborateur.Nom' est obligatoire !"); }

            // Checked before the duplicate search, so an unknown Id is reported as missing rather
            // than compared against other rows.
            if (this.Manager.Gecomaes.CollaborateurManager.GetCollaborateur(collaborateur.Id) == null) { throw new Exception(string.Format("Le collaborateur {0} = '{1}' n'existe pas !", "Id", collaborateur.Id)); }

            Veldevo.SageFramework.DataModel.CriteriaComparison critNom = new Veldevo.SageFramework.DataModel.CriteriaComparison("Nom", Veldevo.SageFramework.DataModel.ComparisonOperator.Equals, collaborateur.Nom);
            Veldevo.SageFramework.DataModel.CriteriaComparison critPrenom = new Veldevo.SageFramework.DataModel.CriteriaComparison("Prenom", Veldevo.SageFramework.DataModel.ComparisonOperator.Equals, collaborateur.Prenom ?? string.Empty);
            // Excludes the collaborator's own row. Saving unchanged names therefore does not count
            // the record itself as a duplicate.
            Veldevo.SageFramework.DataModel.CriteriaComparison critCollaborateurId = new Veldevo.SageFramework.DataModel.CriteriaComparison("Id", Veldevo.SageFramework.DataModel.ComparisonOperator.NotEqualTo, collaborateur.Id);

            Veldevo.SageFramework.DataModel.CriteriaLogical critNomAndPrenomAndCollaborateurId = new Veldevo.SageFramework.DataModel.CriteriaLogical(Veldevo.SageFramework.DataModel.LogicalOperator.And, new[] { critNom, critPrenom, critCollaborateurId });

            // Uses a count instead of fetching rows, and any count above zero fails. For example,
            // Id 5 renamed to the Nom/Prenom of Id 9 gives a count of 1 and throws.
            if (this.Manager.Gecomaes.CollaborateurManager.GetCount(critNomAndPrenomAndCollaborateurId) > 0)
            { throw new Exception(string.Format("Le collaborateur {0}:'{2}', {1}:'{3}' existe déjà !", "Nom", "Prenom", collaborateur.Nom, collaborateur.Prenom)); }

            this.CheckUniciteMatricule(collaborateur);
            this.CheckProfil(collaborateur);
        }

        /// <summary>
        /// Enforces that a non-blank matricule belongs to only one collaborator. Insert and update
        /// share this method, and Id tells them apart.
        /// </summary>
        private void CheckUniciteMatricule(Veldevo.SageFramework.DataModel.Collaborateur collaborateur)
        {
            // Null, empty or whitespace-only matricules are not checked, so any number of
            // collaborators can have no matricule.
            if (string.IsNullOrWhiteSpace(collaborateur.Matricule)) { return; }

            CriteriaComparison critMatricule = new CriteriaComparison("Matricule", ComparisonOperator.Equals, collaborateur.Matricule);
            // Id 0 means a new record, so every row with the same matricule conflicts. Otherwise
            // the row with this Id is excluded. For example, Id 7 with matricule "A1" fails only
            // if some row other than 7 also has "A1".
            Criteria critLng = (collaborateur.Id == 0) ?
                critMatricule :
                new CriteriaLogical(LogicalOperator.And, new[] { critMatricule, new CriteriaComparison("Id", ComparisonOperator.NotEqualTo, collaborateur.Id), });

            if (this.Manager.Gecomaes.CollaborateurManager.GetCount(critLng) > 0)
            { throw new Exception("Un collaborateur avec le matricule '" + collaborateur.Matricule + "' existe déjà !"); }
        }

        /// <summary>
        /// Requires at least one of the six role flags to be true. A collaborator with all six
        /// false is rejected with a message naming the six profiles.
        /// </summary>
        private void CheckProfil(Veldevo.SageFramework.DataModel.Collaborateur collaborateur)
        {
            if (!collaborateur.EstVendeur && !collaborateur.EstAcheteur && !collaborateur.EstCaissier && !collaborateur.EstControleur && !collaborateur.EstChargeRecouvrement && !collaborateur.EstResponsableFinancier)
            { throw new Exception("Le collaborateur '" + collaborateur.Prenom + " " + collaborateur.Nom + "' doit avoir au moins un profil (Vendeur, Acheteur, Caissier, Contrôleur, Chargé de recouvrement ou Responsable financier)."); }
        }

        /// <summary>
        /// Stops a collaborator from being used in an operation while other tables still point to
        /// it. Each step throws on its first hit, so only the first relation found, in call order,
        /// is reported.
        /// </summary>
        internal void CheckRelationsCollaborateur(int idCollaborateur)
        {
            // Ne pas contrôler sur la création
            if (idCollaborateur <= 0) { return; }

            // One repository built on the current Context serves all fifteen queries below.
            IGenericRepositoryV1 genericRepository = new GenericRepository(this.Context);
            // The order of these calls only decides which relation's message appears when several
            // exist. Each check returns silently when its table is absent from the schema.
            this.CheckPresenceF_DRECOUVREMENT(idCollaborateur, genericRepository);
            this.CheckPresenceF_COMPTET(idCollaborateur, genericRepository);
            this.CheckPresenceF_BONAPAYERHISTO(idCollaborateur, genericRepository);
            this.CheckPresenceF_BONAPAYERHISTOCIAL(idCollaborateur, genericRepository);
            this.CheckPresenceF_DOCENTETE(idCollaborateur, genericRepository);
            this.CheckPresenceF_DOCLIGNE(idCollaborateur, genericRepository);
            this.CheckPresenceF_ABOENTETE(idCollaborateur, genericRepository);
            this.CheckPresenceF_ABOLIGNE(idCollaborateur, genericRepository);
            this.CheckPresenceF_CAISSE(idCollaborateur, genericRepository);
            this.CheckPresenceF_LIGNEARCHIVE(idCollaborateur, genericRepository);
            this.CheckPresenceF_CLAVIER(idCollaborateur, genericRepository);
            this.CheckPresenceF_REPCOM(idCollaborateur, genericRepository);
            this.CheckPresenceF_CAISSECAISSIER(idCollaborateur, genericRepository);
            // This check and the F_CREGLEMENT check match on CO_NoCaissier. Every other check
            // matches on CO_No.
            this.CheckPresenceF_TICKETARCHIVE(idCollaborateur, genericRepository);
            this.CheckPresenceF_CREGLEMENT(idCollaborateur, genericRepository);
        }

        /// <summary>
        /// Builds or refreshes a data-model Collaborateur from a database row. If no target is
        /// passed, a new one is created; otherwise the given object is overwritten field by field
        /// and returned.
        /// </summary>
        internal Veldevo.SageFramework.DataModel.Collaborateur Map(F_COLLABORATEUR fCollaborateur, Veldevo.SageFramework.DataModel.Collaborateur collaborateur = null)
        {
            if (collaborateur == null) { collaborateur = new Veldevo.SageFramework.DataModel.Collaborateur(); }

            // Most nullable text columns become empty strings. Matricule, Nom, Createur, Facebook,
            // Skype and LinkedIn are copied as they are and can stay null.
            collaborateur.Adresse = fCollaborateur.CO_Adresse ?? string.Empty;
            collaborateur.CodePostal = fCollaborateur.CO_CodePostal ?? string.Empty;
            collaborateur.Complement = fCollaborateur.CO_Complement ?? string.Empty;
            collaborateur.Email = fCollaborateur.CO_EMail ?? string.Empty;
            // A role flag is true only when the column has a value equal to 1. Null, 0 or any
            // other number such as 2 all give false. The same rule is used for every flag below
            // and for EstEnSommeil.
            collaborateur.EstAcheteur = (fCollaborateur.CO_Acheteur.HasValue == true && (fCollaborateur.CO_Acheteur.Value == Convert.ToInt16(1)));
            collaborateur.EstCaissier = (fCollaborateur.CO_Caissier.HasValue == true && (fCollaborateur.CO_Caissier.Value == Convert.ToInt16(1)));
            collaborateur.EstChargeRecouvrement = (fCollaborateur.CO_ChargeRecouvr.HasValue == true && (fCollaborateur.CO_ChargeRecouvr.Value == Convert.ToInt16(1)));
            collaborateur.EstControleur = (fCollaborateur.CO_Receptionnaire.HasValue == true && (fCollaborateur.CO_Receptionnaire.Value == Convert.ToInt16(1)));
            collaborateur.EstResponsableFinancier = (fCollaborateur.CO_Financier.HasValue == true && (fCollaborateur.CO_Financier.Value == Convert.ToInt16(1)));
            collaborateur.EstVendeur = (fCollaborateur.CO_Vendeur.HasValue == true && (fCollaborateur.CO_Vendeur.Value == Convert.ToInt16(1)));
            collaborateur.Fax = fCollaborateur.CO_Telecopie ?? string.Empty;
            collaborateur.Fonction = fCollaborateur.CO_Fonction ?? string.Empty;
            collaborateur.Gsm = fCollaborateur.CO_TelPortable ?? string.Empty;
            // A row without CO_No maps to Id 0, the same value the insert check treats as a new
            // record.
            collaborateur.Id = (fCollaborateur.CO_No ?? 0);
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
            collaborateur.DateModification = (fCollaborateur.cbModification ?? DefaultCbModificationDateValue);
            collaborateur.DateCreation = fCollaborateur.cbCreation ?? MinDateValue;
            // Resolves the creating user's name through the lazily built cache, limited to the
            // GestionCommerciale application. A null cbCreationUser is passed through unchanged.
            collaborateur.UtilisateurCreateur = this.GetNomUtilisateurByCbCreationUser(fCollaborateur.cbCreationUser);
            collaborateur.EstEnSommeil = (fCollaborateur.CO_Sommeil.HasValue == true && (fCollaborateur.CO_Sommeil.Value == Convert.ToInt16(1)));
            return collaborateur;

        }

        /// <summary>
        /// Writes a Collaborateur into a database row. With no row supplied, it starts from the
        /// defaults and records guidCreateur as the creating user. With an existing row, it leaves
        /// cbCreationUser and the other creation-time columns as they were.
        /// </summary>
        internal F_COLLABORATEUR Map(Veldevo.SageFramework.DataModel.Collaborateur collaborateur, Guid? guidCreateur, F_COLLABORATEUR fCollaborateur = null)
        {
            if (fCollaborateur == null)
            {
                fCollaborateur = GetNewDefaultFCollaborateur();
                // Only new rows get the creator GUID, so updating an existing row never overwrites
                // who created it.
                fCollaborateur.cbCreationUser = guidCreateur;
            }

            // Each bool is stored as 1 or 0, the inverse of the read-side rule. A value written
            // here reads back unchanged through the other Map.
            fCollaborateur.CO_Acheteur = Convert.ToInt16(collaborateur.EstAcheteur == true ? 1 : 0);
            // Each text value passes through TextHelper.LimitText with its own maximum: 35 for
            // most names and address lines, 9 for postal code, 25 for region, 69 for e-mail, 21
            // for phone numbers and 10 for matricule.
            fCollaborateur.CO_Adresse = TextHelper.LimitText(collaborateur.Adresse, 35);
            fCollaborateur.CO_Caissier = Convert.ToInt16(collaborateur.EstCaissier == true ? 1 : 0);
            fCollaborateur.CO_ChargeRecouvr = Convert.ToInt16(collaborateur.EstChargeRecouvrement == true ? 1 : 0);
            fCollaborateur.CO_CodePostal = TextHelper.LimitText(collaborateur.CodePostal, 9);
            fCollaborateur.CO_CodeRegion = TextHelper.LimitText(collaborateur.Region, 25);
            fCollaborateur.CO_Complement = TextHelper.LimitText(collaborateur.Complement, 35);
            fCollaborateur.CO_EMail = TextHelper.LimitText(collaborateur.Email, 69);
            fCollaborateur.CO_Financier = Convert.ToInt16(collaborateur.EstResponsableFinancier == true ? 1 : 0);
            fCollaborateur.CO_Fonction = TextHelper.LimitText(collaborateur.Fonction, 35);
            // A null or empty matricule is stored as null rather than an empty string. A
            // whitespace-only matricule is not caught by IsNullOrEmpty, so it is passed on to
            // LimitText.
            fCollaborateur.CO_Matricule = string.IsNullOrEmpty(collaborateur.Matricule) ? null : TextHelper.LimitText(collaborateur.Matricule, 10) ; 
            fCollaborateur.CO_Nom = TextHelper.LimitText(collaborateur.Nom, 35);
            fCollaborateur.CO_Pays = TextHelper.LimitText(collaborateur.Pays, 35);
            fCollaborateur.CO_Prenom = TextHelper.LimitText(collaborateur.Prenom, 35);
            fCollaborateur.CO_Receptionnaire = Convert.ToInt16(collaborateur.EstControleur == true ? 1 : 0);
            fCollaborateur.CO_Service = TextHelper.LimitText(collaborateur.Service, 35);
            fCollaborateur.CO_Telecopie = TextHelper.LimitText(collaborateur.Fax, 21);
            fCollaborateur.CO_Telephone = TextHelper.LimitText(collaborateur.Telephone, 21);
            fCollaborateur.CO_TelPortable = TextHelper.LimitText(collaborateur.Gsm, 21);
            fCollaborateur.CO_Vendeur = Convert.ToInt16(collaborateur.EstVendeur == true ? 1 : 0);
            fCollaborateur.CO_Ville = TextHelper.LimitText(collaborateur.Ville, 35);
            fCollaborateur.CO_Skype = TextHelper.LimitText(collaborateur.Skype, 35);
            fCollaborateur.CO_LinkedIn = TextHelper.LimitText(collaborateur.LinkedIn, 35);
            fCollaborateur.CO_Facebook = TextHelper.LimitText(collaborateur.Facebook, 35);
            fCollaborateur.CO_Sommeil = Convert.ToInt16(collaborateur.EstEnSommeil == true ? 1 : 0);

            return fCollaborateur;
        }

        /// <summary>
        /// Produces a new row with flags at 0, most text at empty strings, and Nom and Matricule at
        /// null. It also sets PROT_No and CO_Transmission, which the write-side Map never changes,
        /// so they keep these values.
        /// </summary>
        private static F_COLLABORATEUR GetNewDefaultFCollaborateur()
        {
            // cbCreation is set from local DateTime.Now trimmed by TimeWithoutMilliseconds.
            // cbCreateur is given a fixed constant.
            return new F_COLLABORATEUR
            {
                CO_Acheteur = Convert.ToInt16(0),
                CO_Adresse = string.Empty,
                CO_Caissier = Convert.ToInt16(0),
                CO_ChargeRecouvr = Convert.ToInt16(0),
                CO_CodePostal = string.Empty,
                CO_CodeRegion = string.Empty,
                CO_Complement = string.Empty,
                CO_EMail = string.Empty,
                CO_Financier = Convert.ToInt16(0),
                CO_Fonction = string.Empty,
                CO_Matricule = null,
                CO_Nom = null,
                CO_Pays = string.Empty,
                CO_Prenom = string.Empty,
                CO_Receptionnaire = Convert.ToInt16(0),
                CO_Service = string.Empty,
                CO_Telecopie = string.Empty,
                CO_Telephone = string.Empty,
                CO_TelPortable = string.Empty,
                CO_Transmission = Convert.ToInt16(0),
                CO_Vendeur = Convert.ToInt16(0),
                CO_Ville = string.Empty,
                PROT_No = 0,
                cbCreateur = "W100",
                CO_Facebook = string.Empty,
                CO_LinkedIn = string.Empty,
                CO_Skype = string.Empty,
                cbCreation = DateTime.Now.TimeWithoutMilliseconds(),
                CO_Sommeil = Convert.ToInt16(0)
            };
        }

        /// <summary>
        /// Runs one existence query and throws if its first cell is a number above zero. It
        /// substitutes the id into {0} of both the query and the message template, so every
        /// template must use that placeholder.
        /// </summary>
        private void CheckPresence(int idCollaborateur, IGenericRepositoryV1 repository, string formatedQuery, string formatedErrorMessage)
        {
            int iResultat = 0;
            // For example, id 12 turns WHERE CO_No = '{0}' into WHERE CO_No = '12'.
            string query = string.Format(formatedQuery, idCollaborateur);
            System.Data.DataTable dataTable = repository.GetData(query);

            // A null table or zero rows leaves the result at 0. This covers the case where the IF
            // EXISTS guard finds no table and no SELECT runs.
            if (dataTable != null && dataTable.Rows.Count > 0)
            { iResultat = Convert.ToInt32(dataTable.Rows[0][0]); }

            // The queries return 1 when a row exists, so any match throws a message such as "Le
            // collaborateur '12' est associé à un document !".
            if (iResultat > 0) { throw new Exception(string.Format(formatedErrorMessage, idCollaborateur)); }
        }

        private void CheckPresenceF_DRECOUVREMENT(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            // The schema name and prefix are joined into the text before CheckPresence formats it.
            // The IF EXISTS guard skips the SELECT when the schema has no such table.
            string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DRECOUVREMENT' AND TABLE_SCHEMA = '" + this.Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + @"F_DRECOUVREMENT WHERE CO_No = '{0}'";
            // Gives CheckPresence a message template whose {0} receives the collaborator id.
            const string errorMessage = @"Le collaborateur '{0}' est associé à un recouvrement !";
            this.CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
        }

        private void CheckPresenceF_COMPTET(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_COMPTET' AND TABLE_SCHEMA = '" + this.Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + @"F_COMPTET WHERE CO_No = '{0}'";
            const string errorMessage = @"Le collaborateur '{0}' est l'interlocuteur d'un tiers !";
            this.CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
        }

        private void CheckPresenceF_BONAPAYERHISTO(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_BONAPAYERHISTO' AND TABLE_SCHEMA = '" + this.Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + @"F_BONAPAYERHISTO WHERE CO_No = '{0}'";
            const string errorMessage = @"Le collaborateur '{0}' est associé à un historique de bon à payer !";
            this.CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
        }

        private void CheckPresenceF_BONAPAYERHISTOCIAL(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_BONAPAYERHISTOCIAL' AND TABLE_SCHEMA = '" + this.Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + @"F_BONAPAYERHISTOCIAL WHERE CO_No = '{0}'";
            const string errorMessage = @"Le collaborateur '{0}' est associé à un historique de bon à payer commercial !";
            this.CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
        }

        private void CheckPresenceF_DOCENTETE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DOCENTETE' AND TABLE_SCHEMA = '" + this.Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + @"F_DOCENTETE WHERE CO_No = '{0}'";
            const string errorMessage = @"Le collaborateur '{0}' est associé à un document !";
            this.CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
        }

        private void CheckPresenceF_DOCLIGNE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DOCLIGNE' AND TABLE_SCHEMA = '" + this.Context.SchemaName + @"')
SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + @"F_DOCLIGNE WHERE CO_No = '{0}'";
            const string errorMessage = @"Le collaborateur '{0}' est associé à une ligne de document !";
            this.CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
        }

        private void CheckPresenceF_ABOENTETE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ABOENTETE' AND TABLE_SCHEMA = '" + this.Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + @"F_ABOENTETE WHERE CO_No = '{0}'";
            const string errorMessage = @"Le collaborateur '{0}' est associé à un entête d'abonnement !";
            this.CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
        }

        private void CheckPresenceF_ABOLIGNE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ABOLIGNE' AND TABLE_SCHEMA = '" + this.Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + @"F_ABOLIGNE WHERE CO_No = '{0}'";
            const string errorMessage = @"Le collaborateur '{0}' est associé à une ligne d'abonnement !";
            this.CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
        }

        private void CheckPresenceF_CAISSE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CAISSE' AND TABLE_SCHEMA = '" + this.Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + @"F_CAISSE WHERE CO_No = '{0}'";
            const string errorMessage = @"Le collaborateur '{0}' est associé à une caisse !";
            this.CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
        }

        private void CheckPresenceF_LIGNEARCHIVE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_LIGNEARCHIVE' AND TABLE_SCHEMA = '" + this.Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + @"F_LIGNEARCHIVE WHERE CO_No = '{0}'";
            const string errorMessage = @"Le collaborateur '{0}' est associé à une ligne de ticket archivé !";
            this.CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
        }

        private void CheckPresenceF_CLAVIER(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CLAVIER' AND TABLE_SCHEMA = '" + this.Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + @"F_CLAVIER WHERE CO_No = '{0}'";
            const string errorMessage = @"Le collaborateur '{0}' est associé à un raccourci clavier !";
            this.CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
        }

        private void CheckPresenceF_REPCOM(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_REPCOM' AND TABLE_SCHEMA = '" + this.Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + @"F_REPCOM WHERE CO_No = '{0}'";
            const string errorMessage = @"Le collaborateur '{0}' est associé à un commissionnement de représentant !";
            this.CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
        }

        private void CheckPresenceF_CAISSECAISSIER(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CAISSECAISSIER' AND TABLE_SCHEMA = '" + this.Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + @"F_CAISSECAISSIER WHERE CO_No = '{0}'";
            const string errorMessage = @"Le collaborateur '{0}' est associé à une caisse !";
            this.CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
        }

        private void CheckPresenceF_TICKETARCHIVE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            // Matches on the cashier column CO_NoCaissier, so it finds archived tickets where this
            // collaborator was the cashier.
            string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TICKETARCHIVE' AND TABLE_SCHEMA = '" + this.Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + @"F_TICKETARCHIVE WHERE CO_NoCaissier = '{0}'";
            const string errorMessage = @"Le collaborateur '{0}' est associé à un ticket archivé !";
            this.CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
        }

        /// <summary>
        /// Same pattern as the ticket-archive check, also matching on CO_NoCaissier.
        /// </summary>
        private void CheckPresenceF_CREGLEMENT(int idCollaborateur, IGenericRepositoryV1 genericRepository)
        {
            string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CREGLEMENT' AND TABLE_SCHEMA = '" + this.Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + @"F_CREGLEMENT WHERE CO_NoCaissier = '{0}'";
            const string errorMessage = @"Le collaborateur '{0}' est associé à un réglement !";
            this.CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
        }

        /// <summary>
        /// Delegates to the cached user lookup and always passes the one-element application
        /// collection built in the constructor.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        /// <summary>
        /// Called only by the UserCacheHelper property the first time it is read. Each call returns
        /// a new helper from GlobalFactory.
        /// </summary>
        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }
    }
}
