/*
 * Validates, maps and checks references for collaborateur records, moving data between the domain
 * Collaborateur model and the F_COLLABORATEUR row type. Insert and update checks go through the
 * manager's CollaborateurManager: first the required name, then name/first-name uniqueness, then
 * matricule uniqueness, then at least one profile flag, each throwing a plain Exception with a
 * French message on the first failure. The two Map overloads convert row to domain with
 * empty-string and false defaults, and domain to row, passing each text through LimitText with
 * that column's width. CheckRelationsCollaborateur runs SQL existence probes over related tables
 * through one shared generic repository and throws on the first table that still references the
 * collaborateur.
 */
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System;
using System.Linq;
using Veldevo.SageFramework.Common.Extensions;

using CommonText = Veldevo.SageFramework.Bll.Common.TextHelper;
using DomainModel = Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    /// <summary>
    /// Manager and Context come from AbstractSageManagerable. The helper's only state is two
    /// read-only date values, so one instance can serve any number of calls.
    /// </summary>
    internal class CollaborateurHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Stands in for a null cbModification when a row is mapped to the domain model.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = Dal.Common.SqlSmallDateTime.MinValue;
        /// <summary>
        /// Value given to DateCreation on every row-to-domain mapping. It is the same smalldatetime
        /// minimum as the field above.
        /// </summary>
        private readonly DateTime MinDateValue = Dal.Common.SqlSmallDateTime.MinValue;

        internal CollaborateurHelper(Veldevo.SageFramework.Common.ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Runs the insert rules in a fixed order: required name, then name/first-name uniqueness,
        /// matricule uniqueness, then profile flags. The first rule that fails throws, and no later
        /// check runs.
        /// </summary>
        internal void CheckInfosCollaborateurForInsert(DomainModel.Collaborateur collaborateur)
        {
            // Resetting Id before the checks matters. CheckUniciteMatricule treats Id 0 as a new
            // record and so searches for the matricule without excluding any row.
            collaborateur.Id = 0;


            # region Champs obligatoires

            // A null, empty or whitespace-only Nom all count as missing.
            if (string.IsNullOrWhiteSpace(collaborateur.Nom))
            {
                throw new Exception("Le champ 'Collaborateur.Nom' est obligatoire !");
            }

            # endregion

            # region Unicité

            // A null Prenom is compared as an empty string, the same value that row-to-domain
            // mapping gives a null CO_Prenom. A new "Dupont" with no first name therefore collides
            // with a stored "Dupont" whose first name is empty.
            var criteriaNames = new DomainModel.Criteria[] {
                new DomainModel.CriteriaComparison(nameof(DomainModel.Collaborateur.Nom), DomainModel.ComparisonOperator.Equals, (object)collaborateur.Nom),
                new DomainModel.CriteriaComparison(nameof(DomainModel.Collaborateur.Prenom), DomainModel.ComparisonOperator.Equals, (object)(collaborateur.Prenom ?? string.Empty))
            };

            var criteria = new DomainModel.CriteriaLogical(DomainModel.LogicalOperator.And, criteriaNames);

            // Only whether some match exists matters, so the first element of the list is enough
            // to reject the insert.
            if (Manager.Gecomaes.CollaborateurManager.GetList(criteria)
                        .FirstOrDefault() != null)
            {
                throw new Exception($"Le collaborateur " +
                    $"{nameof(DomainModel.Collaborateur.Nom)}:'{collaborateur.Nom}', " +
                    $"{nameof(DomainModel.Collaborateur.Prenom)}:'{collaborateur.Prenom}' " +
                    $"existe déjà !");
            }

            // Matricule is checked before profile, so a record failing both reports the matricule
            // error.
            CheckUniciteMatricule(collaborateur);
            CheckProfil(collaborateur);

            # endregion
        }

        /// <summary>
        /// Same rules as for insert. The record must already exist, and the uniqueness searches
        /// exclude its own Id so that saving it unchanged does not clash with itself.
        /// </summary>
        internal void CheckInfosCollaborateurForUpdate(DomainModel.Collaborateur collaborateur)
        {
            # region Champs obligatoires

            if (string.IsNullOrWhiteSpace(collaborateur.Nom))
            {
                throw new Exception("Le champ 'Collaborateur.Nom' est obligatoire !");
            }

            # endregion

            # region Unicité

            // Fails early when the Id matches no stored collaborateur, before any uniqueness query
            // runs.
            if (Manager.Gecomaes.CollaborateurManager.GetCollaborateur(collaborateur.Id) == null)
            {
                throw new Exception($"Le collaborateur {nameof(DomainModel.Collaborateur.Id)} = '{collaborateur.Id}' n'existe pas !");
            }

            // Example: updating Id 5 named "Martin"/"Paul" looks for rows with that name and first
            // name whose Id is not 5. It throws only if another collaborateur, such as Id 9,
            // carries the same pair.
            var criteriaNames = new DomainModel.Criteria[] {
                new DomainModel.CriteriaComparison(nameof(DomainModel.Collaborateur.Nom), DomainModel.ComparisonOperator.Equals, (object)collaborateur.Nom),
                new DomainModel.CriteriaComparison(nameof(DomainModel.Collaborateur.Prenom), DomainModel.ComparisonOperator.Equals, (object)(collaborateur.Prenom ?? string.Empty)),
                new DomainModel.CriteriaComparison(nameof(DomainModel.Collaborateur.Id), DomainModel.ComparisonOperator.NotEqualTo, (object)collaborateur.Id)
            };

            var criteria = new DomainModel.CriteriaLogical(DomainModel.LogicalOperator.And, criteriaNames);

            // Uses a count rather than a list here. Any value above zero means a different row
            // already has this name pair.
            if (Manager.Gecomaes.CollaborateurManager.GetCount(criteria) > 0)
            {
                throw new Exception($"Le collaborateur " +
                    $"{nameof(DomainModel.Collaborateur.Nom)}:'{collaborateur.Nom}', " +
                    $"{nameof(DomainModel.Collaborateur.Prenom)}:'{collaborateur.Prenom}' " +
                    $"existe déjà !");
            }

            CheckUniciteMatricule(collaborateur);
            CheckProfil(collaborateur);

            # endregion
        }

        /// <summary>
        /// Applies to both insert and update. The Id decides whether the record's own row must be
        /// excluded from the search.
        /// </summary>
        private void CheckUniciteMatricule(DomainModel.Collaborateur collaborateur)
        {
            // Matricule is optional: a null, empty or whitespace-only value skips the uniqueness
            // check entirely.
            if (string.IsNullOrWhiteSpace(collaborateur.Matricule))
            {
                return;
            }

            DomainModel.Criteria criteriaMatricule = new DomainModel.CriteriaComparison(nameof(DomainModel.Collaborateur.Matricule), DomainModel.ComparisonOperator.Equals, (object)collaborateur.Matricule);

            // Id 0 (always the case after the insert path resets it) searches on the matricule
            // alone. Any other Id adds an "Id not equal" clause so the record being updated is not
            // counted against itself.
            var criteria = collaborateur.Id == 0
                ? criteriaMatricule
                : new DomainModel.CriteriaLogical(DomainModel.LogicalOperator.And, new DomainModel.Criteria[] { criteriaMatricule,
                              new DomainModel.CriteriaComparison(nameof(DomainModel.Collaborateur.Id), DomainModel.ComparisonOperator.NotEqualTo, (object)collaborateur.Id) });

            if (Manager.Gecomaes.CollaborateurManager.GetCount(criteria) > 0)
            {
                throw new Exception("Un collaborateur avec le matricule '" + collaborateur.Matricule + "' existe déjà !");
            }
        }

        /// <summary>
        /// A collaborateur must carry at least one of the six profile flags. Any single flag set to
        /// true is enough to pass.
        /// </summary>
        private void CheckProfil(DomainModel.Collaborateur collaborateur)
        {
            // Example: EstCaissier true with the other five false passes. All six false throws,
            // naming the collaborateur as "Prenom Nom".
            if (!collaborateur.EstVendeur
                && !collaborateur.EstAcheteur
                && !collaborateur.EstCaissier
                && !collaborateur.EstControleur
                && !collaborateur.EstChargeRecouvrement
                && !collaborateur.EstResponsableFinancier)
            {
                throw new Exception("Le collaborateur '" + collaborateur.Prenom + " " + collaborateur.Nom + "'" +
                    " doit avoir au moins un profil (Vendeur, Acheteur, Caissier, Contrôleur, Chargé de recouvrement ou Responsable financier).");
            }
        }

        /// <summary>
        /// Checks the tables that can reference a collaborateur and throws on the first one holding
        /// a reference. The error message therefore tells which kind of use was found.
        /// </summary>
        internal void CheckRelationsCollaborateur(int idCollaborateur)
        {
            // A zero or negative id cannot be referenced by a stored row, so no query is issued.
            if (idCollaborateur <= 0) { return; }

            // A single repository built on the current Context serves every probe below.
            var genericRepository = new Dal.Common.GenericRepository(Context);

            // Probes run in this order and stop at the first exception. A collaborateur referenced
            // by both a recouvrement and a document reports the recouvrement.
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
        /// Copies a stored row into a domain object, creating one when none is passed in, or
        /// overwriting the fields of the instance given. The same instance is returned.
        /// </summary>
        internal DomainModel.Collaborateur Map(F_COLLABORATEUR fCollaborateur, DomainModel.Collaborateur collaborateur = null)
        {
            if (collaborateur == null)
            {
                collaborateur = new DomainModel.Collaborateur();
            }

            // Nullable text columns become empty strings, so callers do not have to handle null
            // for these fields.
            collaborateur.Adresse = fCollaborateur.CO_Adresse ?? string.Empty;
            collaborateur.CodePostal = fCollaborateur.CO_CodePostal ?? string.Empty;
            collaborateur.Complement = fCollaborateur.CO_Complement ?? string.Empty;
            collaborateur.Email = fCollaborateur.CO_EMail ?? string.Empty;
            // A flag is true only when its column holds exactly 1. A null, 0 or any other value
            // gives false. CO_Receptionnaire feeds EstControleur.
            collaborateur.EstAcheteur = fCollaborateur.CO_Acheteur != null && fCollaborateur.CO_Acheteur == 1;
            collaborateur.EstCaissier = fCollaborateur.CO_Caissier != null && fCollaborateur.CO_Caissier == 1;
            collaborateur.EstChargeRecouvrement = fCollaborateur.CO_ChargeRecouvr != null && fCollaborateur.CO_ChargeRecouvr == 1;
            collaborateur.EstControleur = fCollaborateur.CO_Receptionnaire != null && fCollaborateur.CO_Receptionnaire == 1;
            collaborateur.EstResponsableFinancier = fCollaborateur.CO_Financier != null && fCollaborateur.CO_Financier == 1;
            collaborateur.EstVendeur = fCollaborateur.CO_Vendeur != null && fCollaborateur.CO_Vendeur == 1;
            collaborateur.Fax = fCollaborateur.CO_Telecopie ?? string.Empty;
            collaborateur.Fonction = fCollaborateur.CO_Fonction ?? string.Empty;
            collaborateur.Gsm = fCollaborateur.CO_TelPortable ?? string.Empty;
            // A null CO_No maps to Id 0.
            collaborateur.Id = fCollaborateur.CO_No ?? default(int);
            // Matricule and Nom are copied as stored, with no empty-string default, so they can be
            // null on the domain object.
            collaborateur.Matricule = fCollaborateur.CO_Matricule;
            collaborateur.Nom = fCollaborateur.CO_Nom;
            collaborateur.Pays = fCollaborateur.CO_Pays ?? string.Empty;
            collaborateur.Prenom = fCollaborateur.CO_Prenom ?? string.Empty;
            collaborateur.Region = fCollaborateur.CO_CodeRegion ?? string.Empty;
            collaborateur.Service = fCollaborateur.CO_Service ?? string.Empty;
            collaborateur.Telephone = fCollaborateur.CO_Telephone ?? string.Empty;
            collaborateur.Ville = fCollaborateur.CO_Ville ?? string.Empty;
            // Createur is also copied without a default and can be null.
            collaborateur.Createur = fCollaborateur.cbCreateur;
            // A null modification stamp becomes the smalldatetime minimum instead of being left
            // null.
            collaborateur.DateModification = fCollaborateur.cbModification ?? DefaultCbModificationDateValue;

            // CO_DateCreation is not read. DateCreation is always set to the smalldatetime minimum
            // and UtilisateurCreateur to null, which overwrites any values on a passed-in
            // instance.
            collaborateur.DateCreation = MinDateValue;
            collaborateur.UtilisateurCreateur = null;

            return collaborateur;
        }

        /// <summary>
        /// Writes domain values into a row, starting from a defaulted new row when none is given.
        /// Only the columns listed below are set, so an existing row passed in keeps every other
        /// column, such as CO_No, cbCreateur and PROT_No.
        /// </summary>
        internal F_COLLABORATEUR Map(DomainModel.Collaborateur collaborateur, Guid? guidCreateur, F_COLLABORATEUR fCollaborateur = null)
        {
            // The defaults fill the columns this method never touches on a new row.
            if (fCollaborateur == null)
            {
                fCollaborateur = GetNewDefaultFCollaborateur();
            }

            // Each boolean profile flag is stored as a short, 1 for true and 0 for false. This is
            // the reverse of the "== 1" reading in the other Map.
            fCollaborateur.CO_Acheteur = (short)(collaborateur.EstAcheteur == true ? 1 : 0);
            // Each text goes through LimitText with the width used for that column: 35 for
            // address, name and similar fields, 9 for postal code, 25 for region, 69 for e-mail
            // and 21 for phone and fax numbers.
            fCollaborateur.CO_Adresse = CommonText.LimitText(collaborateur.Adresse, 35);
            fCollaborateur.CO_Caissier = (short)(collaborateur.EstCaissier == true ? 1 : 0);
            fCollaborateur.CO_ChargeRecouvr = (short)(collaborateur.EstChargeRecouvrement == true ? 1 : 0);
            fCollaborateur.CO_CodePostal = CommonText.LimitText(collaborateur.CodePostal, 9);
            fCollaborateur.CO_CodeRegion = CommonText.LimitText(collaborateur.Region, 25);
            fCollaborateur.CO_Complement = CommonText.LimitText(collaborateur.Complement, 35);
            // The creation date is set to today for a new row; an existing row passed in keeps
            // its own.
            fCollaborateur.CO_DateCreation = fCollaborateur.CO_DateCreation ?? DateTime.Today;
            fCollaborateur.CO_EMail = CommonText.LimitText(collaborateur.Email, 69);
            fCollaborateur.CO_Financier = (short)(collaborateur.EstResponsableFinancier == true ? 1 : 0);
            fCollaborateur.CO_Fonction = CommonText.LimitText(collaborateur.Fonction, 35);
            // A null or empty matricule is stored as null rather than as an empty string. Any
            // other value is limited to 10 characters.
            fCollaborateur.CO_Matricule = string.IsNullOrEmpty(collaborateur.Matricule) ? null : CommonText.LimitText(collaborateur.Matricule, 10);
            fCollaborateur.CO_Nom = CommonText.LimitText(collaborateur.Nom, 35);
            fCollaborateur.CO_Pays = CommonText.LimitText(collaborateur.Pays, 35);
            fCollaborateur.CO_Prenom = CommonText.LimitText(collaborateur.Prenom, 35);
            fCollaborateur.CO_Receptionnaire = (short)(collaborateur.EstControleur == true ? 1 : 0);
            fCollaborateur.CO_Service = CommonText.LimitText(collaborateur.Service, 35);
            fCollaborateur.CO_Telecopie = CommonText.LimitText(collaborateur.Fax, 21);
            fCollaborateur.CO_Telephone = CommonText.LimitText(collaborateur.Telephone, 21);
            fCollaborateur.CO_TelPortable = CommonText.LimitText(collaborateur.Gsm, 21);
            fCollaborateur.CO_Vendeur = (short)(collaborateur.EstVendeur == true ? 1 : 0);
            fCollaborateur.CO_Ville = CommonText.LimitText(collaborateur.Ville, 35);

            return fCollaborateur;
        }

        /// <summary>
        /// Builds the starting row for an insert: empty strings for text columns, 0 for flags,
        /// CO_Transmission and PROT_No, null for CO_Matricule and CO_Nom, and a fixed cbCreateur.
        /// CO_DateCreation stays null here so that Map fills it with today's date.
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
                cbCreateur = "W100"
            };
        }

        /// <summary>
        /// Shared probe behind every table check. It puts the id into the query's {0} placeholder,
        /// runs the query, reads the first cell as an integer and throws the formatted message when
        /// that value is above zero.
        /// </summary>
        private void CheckPresence(int idCollaborateur, Dal.Interface.IGenericRepositoryV1 repository, string formatedQuery, string formatedErrorMessage)
        {
            int result = 0;
            // The id is the only placeholder, so a query with a literal brace elsewhere would need
            // it escaped for string.Format.
            var query = string.Format(formatedQuery, idCollaborateur);

            // The probe queries either return one row holding 1 or, when the table is absent or
            // nothing matches, no row at all.
            System.Data.DataTable dt = repository.GetData(query);

            // A null table or one with no rows leaves result at 0, meaning no reference was found.
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first column of the first row is read. For these probes it is the
                // constant 1 from "SELECT TOP 1 1".
                result = Convert.ToInt32(dt.Rows[0][0]);
            }

            if (result > 0)
            {
                // The error text receives the same id. For example, id 12 gives "Le collaborateur
                // '12' est associé à un recouvrement !".
                throw new Exception(string.Format(formatedErrorMessage, idCollaborateur));
            }
        }

        /// <summary>
        /// Looks for recouvrement rows whose CO_No matches the collaborateur.
        /// </summary>
        private void CheckPresenceF_DRECOUVREMENT(int idCollaborateur, Dal.Interface.IGenericRepositoryV1 genericRepository)
        {
            // The IF EXISTS guard makes the probe return nothing when the table does not exist in
            // the context's schema, so the check passes instead of failing on a missing table.
            string formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DRECOUVREMENT' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_DRECOUVREMENT WHERE CO_No = '{0}'";

            const string formatedErrorMessage = "Le collaborateur '{0}' est associé à un recouvrement !";

            CheckPresence(idCollaborateur, genericRepository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Looks for tiers accounts whose CO_No names this collaborateur as their contact.
        /// </summary>
        private void CheckPresenceF_COMPTET(int idCollaborateur, Dal.Interface.IGenericRepositoryV1 genericRepository)
        {
            string formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_COMPTET' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_COMPTET WHERE CO_No = '{0}'";

            const string formatedErrorMessage = "Le collaborateur '{0}' est l'interlocuteur d'un tiers !";

            CheckPresence(idCollaborateur, genericRepository, formatedQuery, formatedErrorMessage);
        }

        private void CheckPresenceF_BONAPAYERHISTO(int idCollaborateur, Dal.Interface.IGenericRepositoryV1 genericRepository)
        {
        }

        private void CheckPresenceF_BONAPAYERHISTOCIAL(int idCollaborateur, Dal.Interface.IGenericRepositoryV1 genericRepository)
        {
        }

        /// <summary>
        /// Looks for document headers referencing the collaborateur through CO_No.
        /// </summary>
        private void CheckPresenceF_DOCENTETE(int idCollaborateur, Dal.Interface.IGenericRepositoryV1 genericRepository)
        {
            string formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DOCENTETE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_DOCENTETE WHERE CO_No = '{0}'";

            const string formatedErrorMessage = "Le collaborateur '{0}' est associé à un document !";

            CheckPresence(idCollaborateur, genericRepository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Same probe against document lines. Its SELECT is not indented, which does not change the
        /// SQL.
        /// </summary>
        private void CheckPresenceF_DOCLIGNE(int idCollaborateur, Dal.Interface.IGenericRepositoryV1 genericRepository)
        {
            string formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DOCLIGNE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_DOCLIGNE WHERE CO_No = '{0}'";

            const string formatedErrorMessage = "Le collaborateur '{0}' est associé à une ligne de document !";

            CheckPresence(idCollaborateur, genericRepository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Looks for subscription headers referencing the collaborateur through CO_No.
        /// </summary>
        private void CheckPresenceF_ABOENTETE(int idCollaborateur, Dal.Interface.IGenericRepositoryV1 genericRepository)
        {
            string formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ABOENTETE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_ABOENTETE WHERE CO_No = '{0}'";

            const string formatedErrorMessage = "Le collaborateur '{0}' est associé à un entête d'abonnement !";

            CheckPresence(idCollaborateur, genericRepository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Looks for subscription lines referencing the collaborateur through CO_No.
        /// </summary>
        private void CheckPresenceF_ABOLIGNE(int idCollaborateur, Dal.Interface.IGenericRepositoryV1 genericRepository)
        {
            string formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ABOLIGNE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_ABOLIGNE WHERE CO_No = '{0}'";

            const string formatedErrorMessage = "Le collaborateur '{0}' est associé à une ligne d'abonnement !";

            CheckPresence(idCollaborateur, genericRepository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Looks for tills whose CO_No references the collaborateur.
        /// </summary>
        private void CheckPresenceF_CAISSE(int idCollaborateur, Dal.Interface.IGenericRepositoryV1 genericRepository)
        {
            string formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CAISSE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_CAISSE WHERE CO_No = '{0}'";

            const string formatedErrorMessage = "Le collaborateur '{0}' est associé à une caisse !";

            CheckPresence(idCollaborateur, genericRepository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Looks for archived ticket lines referencing the collaborateur through CO_No.
        /// </summary>
        private void CheckPresenceF_LIGNEARCHIVE(int idCollaborateur, Dal.Interface.IGenericRepositoryV1 genericRepository)
        {
            string formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_LIGNEARCHIVE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_LIGNEARCHIVE WHERE CO_No = '{0}'";

            const string formatedErrorMessage = "Le collaborateur '{0}' est associé à une ligne de ticket archivé !";

            CheckPresence(idCollaborateur, genericRepository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Looks for keyboard shortcut entries referencing the collaborateur through CO_No.
        /// </summary>
        private void CheckPresenceF_CLAVIER(int idCollaborateur, Dal.Interface.IGenericRepositoryV1 genericRepository)
        {
            string formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CLAVIER' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_CLAVIER WHERE CO_No = '{0}'";

            const string formatedErrorMessage = "Le collaborateur '{0}' est associé à un raccourci clavier !";

            CheckPresence(idCollaborateur, genericRepository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Looks for representative commission entries referencing the collaborateur through CO_No.
        /// </summary>
        private void CheckPresenceF_REPCOM(int idCollaborateur, Dal.Interface.IGenericRepositoryV1 genericRepository)
        {
            string formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_REPCOM' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_REPCOM WHERE CO_No = '{0}'";

            const string formatedErrorMessage = "Le collaborateur '{0}' est associé à un commissionnement de représentant !";

            CheckPresence(idCollaborateur, genericRepository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Looks in the till/cashier table through CO_No.
        /// </summary>
        private void CheckPresenceF_CAISSECAISSIER(int idCollaborateur, Dal.Interface.IGenericRepositoryV1 genericRepository)
        {
            string formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CAISSECAISSIER' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_CAISSECAISSIER WHERE CO_No = '{0}'";

            // Shares its message with the F_CAISSE probe, so the two cases cannot be told apart
            // from the error text.
            const string formatedErrorMessage = "Le collaborateur '{0}' est associé à une caisse !";

            CheckPresence(idCollaborateur, genericRepository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Archived ticket headers link the collaborateur through CO_NoCaissier rather than CO_No.
        /// </summary>
        private void CheckPresenceF_TICKETARCHIVE(int idCollaborateur, Dal.Interface.IGenericRepositoryV1 genericRepository)
        {
            string formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TICKETARCHIVE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_TICKETARCHIVE WHERE CO_NoCaissier = '{0}'";

            const string formatedErrorMessage = "Le collaborateur '{0}' est associé à un ticket archivé !";

            CheckPresence(idCollaborateur, genericRepository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Payment rows also link the collaborateur through CO_NoCaissier, so only a collaborateur
        /// recorded as cashier on a payment is caught.
        /// </summary>
        private void CheckPresenceF_CREGLEMENT(int idCollaborateur, Dal.Interface.IGenericRepositoryV1 genericRepository)
        {
            string formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CREGLEMENT' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_CREGLEMENT WHERE CO_NoCaissier = '{0}'";

            const string formatedErrorMessage = "Le collaborateur '{0}' est associé à un réglement !";

            // This is the last probe run by CheckRelationsCollaborateur. Reaching its end without
            // an exception means no probed table references the collaborateur.
            CheckPresence(idCollaborateur, genericRepository, formatedQuery, formatedErrorMessage);
        }
    }
}
