/*
 * Translates between the Collaborateur business object and the F_COLLABORATEUR table row for the
 * shared AbstractMapper, which this class plugs into through its overrides. The field dictionary
 * pairs property names with column names, new rows start from a default-filled instance plus
 * creation stamps, and every write copies business values onto the row through MapToDbObject.
 * Reads go the other way in MapToBusinessObject, turning nullable columns into empty strings,
 * booleans or sentinel dates. The two public lookups build criteria on property names, such as Id,
 * and hand them to the base GetByCriteria.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V6;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL._100C_V6
{
    /// <summary>
    /// Mapper de gestion des collaborateurs génériques de la société
    /// </summary>
    /// <remarks>
    /// Creation potentielle d'enregistrement en base
    /// </remarks>
    internal class CollaborateurMapper : AbstractMapper<Collaborateur, F_COLLABORATEUR, F_COLLABORATEURRepository>, ICollaborateurMapper
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CollaborateurMapper"/> class.
        /// </summary>
        /// <param name="helperHolder">Parent helper propagé.</param>
        public CollaborateurMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }
        #endregion Constructors

        #region Overrides
        /// <summary>
        /// Keys are the business property names used in criteria, such as Id in GetById, and values
        /// are the matching F_COLLABORATEUR columns. Each key may appear only once, since
        /// Dictionary.Add throws on a duplicate key.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Adresse", "CO_Adresse");
            dicoToComplete.Add("CodePostal", "CO_CodePostal");
            dicoToComplete.Add("Complement", "CO_Complement");
            dicoToComplete.Add("EstAcheteur", "CO_Acheteur");
            dicoToComplete.Add("EstCaissier", "CO_Caissier");
            dicoToComplete.Add("EstChargeRecouvrement", "CO_ChargeRecouvr");
            // EstControleur is stored in the CO_Receptionnaire column, so criteria on
            // EstControleur filter that column.
            dicoToComplete.Add("EstControleur", "CO_Receptionnaire");
            dicoToComplete.Add("EstResponsableFinancier", "CO_Financier");
            dicoToComplete.Add("EstVendeur", "CO_Vendeur");
            dicoToComplete.Add("Fax", "CO_Telecopie");
            dicoToComplete.Add("Fonction", "CO_Fonction");
            dicoToComplete.Add("Gsm", "CO_TelPortable");
            dicoToComplete.Add("Id", "CO_No");
            dicoToComplete.Add("Matricule", "CO_Matricule");
            dicoToComplete.Add("Nom", "CO_Nom");
            dicoToComplete.Add("Pays", "CO_Pays");
            dicoToComplete.Add("Prenom", "CO_Prenom");
            dicoToComplete.Add("Region", "CO_CodeRegion");
            dicoToComplete.Add("Service", "CO_Service");
            dicoToComplete.Add("Telephone", "CO_Telephone");
            dicoToComplete.Add("Ville", "CO_Ville");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("Email", "CO_EMail");
            dicoToComplete.Add("Facebook", "CO_Facebook");
            dicoToComplete.Add("LinkedIn", "CO_LinkedIn");
            dicoToComplete.Add("Skype", "CO_Skype");
            dicoToComplete.Add("DateCreation", "cbCreation");
            dicoToComplete.Add("EstEnSommeil", "CO_Sommeil");
        }

        /// <summary>
        /// Gets the db object without free fields for update.
        /// </summary>
        /// <param name="blObject">The bl object.</param>
        /// <returns></returns>
        protected override F_COLLABORATEUR GetDbObjectWithoutFreeFieldsForUpdate(Collaborateur blObject)
        {
            // Reloads the stored row by CO_No so that MapToDbObject can overwrite it; yields null
            // when no row has that Id.
            return GetNewRepository()
                .GetByWhere("CO_No = @CO_No",
                    new List<SqlParameter>() { new SqlParameter("@CO_No", blObject.Id) })
                .FirstOrDefault();
        }

        /// <summary>
        /// Gets the info libre list.
        /// </summary>
        /// <returns></returns>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            // Collaborators supply no free-information definitions to the base mapper.
            return null;
        }

        /// <summary>
        /// Creates and initializes new db instance for insert
        /// </summary>
        /// <returns></returns>
        protected override F_COLLABORATEUR CreateAndInitializeNewDbInstanceForInsert()
        {
            // CO_Matricule and CO_Nom start as null while the other text columns start empty.
            // CO_Transmission and PROT_No are set only here, because MapToDbObject never writes
            // them, so an update keeps their stored values. cbModification is left unset here;
            // MapToDbObject stamps it.
            return new F_COLLABORATEUR()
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
                cbCreateur = Createur,
                CO_Facebook = string.Empty,
                CO_LinkedIn = string.Empty,
                CO_Skype = string.Empty,
                cbCreation = DateTime.Now.TimeWithoutMilliseconds(),
                CO_Sommeil = 0
            };
        }

        /// <summary>
        /// Gets the new repository.
        /// </summary>
        /// <returns></returns>
        protected override F_COLLABORATEURRepository GetNewRepository()
        {
            // A new repository is built on the shared Context for each call.
            return new F_COLLABORATEURRepository(Context);
        }
        /// <summary>
        /// Maps to business object.
        /// </summary>
        /// <param name="dbObject">The db object.</param>
        /// <returns></returns>
        protected override Collaborateur MapToBusinessObject(F_COLLABORATEUR dbObject)
        {
            // Most nullable text columns are turned into empty strings, but Matricule and Nom pass
            // through unchanged and may be null.
            Collaborateur result = new Collaborateur()
            {
                Adresse = dbObject.CO_Adresse ?? string.Empty,
                CodePostal = dbObject.CO_CodePostal ?? string.Empty,
                Complement = dbObject.CO_Complement ?? string.Empty,
                EstAcheteur = dbObject.CO_Acheteur == 1,
                EstCaissier = dbObject.CO_Caissier == 1,
                EstChargeRecouvrement = dbObject.CO_ChargeRecouvr == 1,
                EstControleur = dbObject.CO_Receptionnaire == 1,
                EstResponsableFinancier = dbObject.CO_Financier == 1,
                EstVendeur = dbObject.CO_Vendeur == 1,
                Fax = dbObject.CO_Telecopie ?? string.Empty,
                Fonction = dbObject.CO_Fonction ?? string.Empty,
                Gsm = dbObject.CO_TelPortable ?? string.Empty,
                Id = dbObject.CO_No ?? 0,
                Matricule = dbObject.CO_Matricule,
                Nom = dbObject.CO_Nom,
                Pays = dbObject.CO_Pays ?? string.Empty,
                Prenom = dbObject.CO_Prenom ?? string.Empty,
                Region = dbObject.CO_CodeRegion ?? string.Empty,
                Service = dbObject.CO_Service ?? string.Empty,
                Telephone = dbObject.CO_Telephone ?? string.Empty,
                Ville = dbObject.CO_Ville ?? string.Empty,
                Createur = dbObject.cbCreateur,
                Email = dbObject.CO_EMail ?? string.Empty,
                DateModification = dbObject.cbModification == null ? ModificationMinDateValue : (DateTime)dbObject.cbModification,
                DateCreation = dbObject.cbCreation == null ? MinDateValue : (DateTime)dbObject.cbCreation,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                Skype = dbObject.CO_Skype ?? String.Empty,
                LinkedIn = dbObject.CO_LinkedIn ?? String.Empty,
                Facebook = dbObject.CO_Facebook ?? String.Empty,
                EstEnSommeil = dbObject.CO_Sommeil == 1
            };

            return result;
        }

        /// <summary>
        /// Maps to db object.
        /// </summary>
        /// <param name="blObject">The bl object.</param>
        /// <param name="dbObject">The db object.</param>
        /// <param name="useSageProcess">if set to <c>true</c> [use sage process].</param>
        protected override void MapToDbObject(Collaborateur blObject, F_COLLABORATEUR dbObject, bool useSageProcess = true)
        {
            // Role flags go through ConvertBoolToShort; on read, only the stored value 1 comes
            // back as true.
            dbObject.CO_Acheteur = ConvertBoolToShort(blObject.EstAcheteur);
            // Each text goes through LimitText with its own maximum length: 35 for address lines,
            // names and social handles, 9 for the postal code, 25 for the region, 21 for phone
            // numbers and 69 for the email.
            dbObject.CO_Adresse = blObject.Adresse.LimitText(35);
            dbObject.CO_Caissier = ConvertBoolToShort(blObject.EstCaissier);
            dbObject.CO_ChargeRecouvr = ConvertBoolToShort(blObject.EstChargeRecouvrement);
            dbObject.CO_CodePostal = blObject.CodePostal.LimitText(9);
            dbObject.CO_CodeRegion = blObject.Region.LimitText(25);
            dbObject.CO_Complement = blObject.Complement.LimitText(35);
            dbObject.CO_EMail = blObject.Email.LimitText(69);
            dbObject.CO_Financier = ConvertBoolToShort(blObject.EstResponsableFinancier);
            dbObject.CO_Fonction = blObject.Fonction.LimitText(35);
            // A null or empty Matricule is stored as null, not as an empty string, which matches
            // the insert default; any other value goes through LimitText with a maximum of 10.
            dbObject.CO_Matricule = string.IsNullOrEmpty(blObject.Matricule) ? null : blObject.Matricule.LimitText(10);
            dbObject.CO_Nom = blObject.Nom.LimitText(35);
            dbObject.CO_Pays = blObject.Pays.LimitText(35);
            dbObject.CO_Prenom = blObject.Prenom.LimitText(35);
            // EstControleur is written to CO_Receptionnaire, which is the same pairing the field
            // dictionary uses.
            dbObject.CO_Receptionnaire = ConvertBoolToShort(blObject.EstControleur);
            dbObject.CO_Service = blObject.Service.LimitText(35);
            dbObject.CO_Telecopie = blObject.Fax.LimitText(21);
            dbObject.CO_Telephone = blObject.Telephone.LimitText(21);
            dbObject.CO_TelPortable = blObject.Gsm.LimitText(21);
            dbObject.CO_Vendeur = ConvertBoolToShort(blObject.EstVendeur);
            dbObject.CO_Ville = blObject.Ville.LimitText(35);
            dbObject.CO_Skype = blObject.Skype.LimitText(35);
            dbObject.CO_LinkedIn = blObject.LinkedIn.LimitText(35);
            dbObject.CO_Facebook = blObject.Facebook.LimitText(35);
            // The modification time is taken again on every mapping, without milliseconds, so both
            // inserts and updates carry it. The creation fields are not written here, so an update
            // leaves them alone.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.CO_Sommeil = ConvertBoolToShort(blObject.EstEnSommeil);
        }

        /// <summary>
        /// Manages the creation data.
        /// </summary>
        /// <param name="dbObject">The db object.</param>
        /// <param name="guidCreateur">The guid createur.</param>
        protected override void ManageCreationData(F_COLLABORATEUR dbObject, Guid? guidCreateur)
        {
            // This overwrites the creator and the creation time that
            // CreateAndInitializeNewDbInstanceForInsert set earlier, so the stamps reflect the
            // moment this runs.
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            // guidCreateur may be null and is stored as given; MapToBusinessObject later turns
            // this GUID into UtilisateurCreateur.
            dbObject.cbCreationUser = guidCreateur;
        }
        #endregion Overrides

        #region Interface ICollaborateurMapper

        /// <summary>
        /// Récupère la liste des collaborateurs
        /// </summary>
        /// <returns>Liste des collaborateurs</returns>
        public IEnumerable<Collaborateur> GetAll()
        {
            // Passes neither criteria nor orders, so every collaborator row is returned in the
            // repository's default order.
            return GetByCriteria(null, null);
        }

        /// <summary>
        /// Récupère l'instance d'un collaborateur
        /// </summary>
        /// <param name="idCollaborateur">Identifiant du collaborateur</param>
        /// <returns>Instance de collaborateur</returns>
        public Collaborateur GetById(int idCollaborateur)
        {
            // Id resolves to CO_No through the field dictionary.
            Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, idCollaborateur);
            // Yields null when no collaborator has this Id.
            return GetByCriteria(criteria).FirstOrDefault();
        }

        #endregion Interface ICollaborateurMapper
    }
}
