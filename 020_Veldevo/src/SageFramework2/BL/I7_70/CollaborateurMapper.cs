/*
 * Converts between Collaborateur business objects and F_COLLABORATEUR rows, and supplies the
 * table-specific hooks the base AbstractMapper calls. Those hooks are a new row with default
 * values, a lookup of the stored row by CO_No, and a creator and date stamp. Reads go through
 * GetByCriteria, which relies on the property-to-column dictionary, so the "Id" criterion in
 * GetById resolves to CO_No. On the way in, flags become true only for 1 and missing texts become
 * empty strings. On the way out, flags go through ConvertBoolToShort and texts through
 * StringTool.LimitText with the column widths.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using SageFramework2.Tools;

namespace SageFramework2.BL.I7_70
{
    internal class CollaborateurMapper : AbstractMapper<Collaborateur, F_COLLABORATEUR, F_COLLABORATEURRepository>, ICollaborateurMapper
    {
        public CollaborateurMapper(IHelperHolder helperHolder)
            : base(helperHolder, null) 
        { }

        /// <summary>
        /// Keys are business property names used in criteria, and values are F_COLLABORATEUR
        /// columns; GetById depends on the "Id" to "CO_No" entry. Dictionary.Add throws on a
        /// duplicate key, so each property may appear only once.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Adresse", "CO_Adresse");
            dicoToComplete.Add("CodePostal", "CO_CodePostal");
            dicoToComplete.Add("Complement", "CO_Complement");
            dicoToComplete.Add("EstAcheteur", "CO_Acheteur");
            dicoToComplete.Add("EstCaissier", "CO_Caissier");
            dicoToComplete.Add("EstChargeRecouvrement", "CO_ChargeRecouvr");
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
        }

        protected override F_COLLABORATEUR GetDbObjectWithoutFreeFieldsForUpdate(Collaborateur blObject)
        {
            // Looks up the stored row by CO_No through a SQL parameter rather than text built into
            // the where clause. It returns null when no row has that Id.
            return GetNewRepository().GetByWhere("CO_No = @CO_No", new List<SqlParameter>() { new SqlParameter("@CO_No", blObject.Id) }).FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// Starting values for a new row: text columns are empty strings and flag columns 0.
        /// CO_Matricule and CO_Nom stay null until MapToDbObject sets them. cbCreateur takes the
        /// mapper's Createur.
        /// </summary>
        protected override F_COLLABORATEUR CreateAndInitializeNewDbInstanceForInsert()
        {
            return new F_COLLABORATEUR()
            {
                CO_Acheteur = 0,
                CO_Adresse = String.Empty,
                CO_Caissier = 0,
                CO_ChargeRecouvr = 0,
                CO_CodePostal = String.Empty,
                CO_CodeRegion = String.Empty,
                CO_Complement = String.Empty,
                CO_EMail = String.Empty,
                CO_Financier = 0,
                CO_Fonction = String.Empty,
                CO_Matricule = null,
                CO_Nom = null,
                CO_Pays = String.Empty,
                CO_Prenom = String.Empty,
                CO_Receptionnaire = 0,
                CO_Service = String.Empty,
                CO_Telecopie = String.Empty,
                CO_Telephone = String.Empty,
                CO_TelPortable = String.Empty,
                CO_Transmission = 0,
                CO_Vendeur = 0,
                CO_Ville = String.Empty,
                PROT_No = 0,
                cbCreateur = this.Createur
            };
        }

        protected override F_COLLABORATEURRepository GetNewRepository()
        {
            return new F_COLLABORATEURRepository(Context);
        }

        /// <summary>
        /// Null texts become empty strings, except Matricule and Nom, which may stay null. A flag
        /// is true only when the column holds exactly 1, so a stored 2 also reads as false. A null
        /// CO_No gives Id 0, and a null cbModification gives ModificationMinDateValue. DateCreation
        /// is always MinDateValue and UtilisateurCreateur always null, whatever the row holds.
        /// </summary>
        protected override Collaborateur MapToBusinessObject(F_COLLABORATEUR dbObject)
        {
            return new Collaborateur()
            {
                Adresse = dbObject.CO_Adresse ?? string.Empty,
                CodePostal = dbObject.CO_CodePostal ?? string.Empty, 
                Complement = dbObject.CO_Complement ?? string.Empty,
                EstAcheteur = dbObject.CO_Acheteur == 1 ? true : false,
                EstCaissier = dbObject.CO_Caissier == 1 ? true : false,
                EstChargeRecouvrement = dbObject.CO_ChargeRecouvr == 1 ? true : false,
                EstControleur = dbObject.CO_Receptionnaire == 1 ? true : false,
                EstResponsableFinancier = dbObject.CO_Financier == 1 ? true : false,
                EstVendeur = dbObject.CO_Vendeur == 1 ? true : false,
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
                DateModification = dbObject.cbModification.HasValue ? dbObject.cbModification.Value : ModificationMinDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null,
                Email = dbObject.CO_EMail ?? string.Empty
            };
        }

        /// <summary>
        /// Widths passed to LimitText follow the column: 35 for names, addresses and services, 25
        /// for the region, 21 for phone numbers, 9 for the postal code and 69 for the e-mail.
        /// CO_No, cbCreateur, CO_Transmission and PROT_No are not assigned here, so they keep the
        /// values the row already held.
        /// </summary>
        protected override void MapToDbObject(Collaborateur blObject, F_COLLABORATEUR dbObject, bool useSageProcess = true)
        {
            dbObject.CO_Acheteur = ConvertBoolToShort(blObject.EstAcheteur);
            dbObject.CO_Adresse = StringTool.LimitText(blObject.Adresse, 35);
            dbObject.CO_Caissier = ConvertBoolToShort(blObject.EstCaissier);
            dbObject.CO_ChargeRecouvr = ConvertBoolToShort(blObject.EstChargeRecouvrement);
            dbObject.CO_CodePostal = StringTool.LimitText(blObject.CodePostal, 9);
            dbObject.CO_CodeRegion = StringTool.LimitText(blObject.Region, 25);
            dbObject.CO_Complement = StringTool.LimitText(blObject.Complement, 35);
            dbObject.CO_EMail = StringTool.LimitText(blObject.Email, 69);
            dbObject.CO_Financier = ConvertBoolToShort(blObject.EstResponsableFinancier);
            dbObject.CO_Fonction = StringTool.LimitText(blObject.Fonction, 35);
            // An empty or null Matricule is stored as null rather than an empty string, matching
            // the insert default. Any other value goes through LimitText with a width of 10.
            dbObject.CO_Matricule = string.IsNullOrEmpty(blObject.Matricule) ? null : StringTool.LimitText(blObject.Matricule, 10);
            dbObject.CO_Nom = StringTool.LimitText(blObject.Nom, 35);
            dbObject.CO_Pays = StringTool.LimitText(blObject.Pays, 35);
            dbObject.CO_Prenom = StringTool.LimitText(blObject.Prenom, 35);
            dbObject.CO_Receptionnaire = ConvertBoolToShort(blObject.EstControleur);
            dbObject.CO_Service = StringTool.LimitText(blObject.Service, 35);
            dbObject.CO_Telecopie = StringTool.LimitText(blObject.Fax, 21);
            dbObject.CO_Telephone = StringTool.LimitText(blObject.Telephone, 21);
            dbObject.CO_TelPortable = StringTool.LimitText(blObject.Gsm, 21);
            dbObject.CO_Vendeur = ConvertBoolToShort(blObject.EstVendeur);
            dbObject.CO_Ville = StringTool.LimitText(blObject.Ville, 35);
        }

        /// <summary>
        /// Stamps the row with the mapper's Createur and today's local date with no time part. For
        /// example, a creation at 15:40 stores midnight of that day.
        /// </summary>
        protected override void ManageCreationData(F_COLLABORATEUR dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = this.Createur;
            dbObject.CO_DateCreation = DateTime.Today;
        }

        public IEnumerable<Collaborateur> GetAll()
        {
            return GetByCriteria();
        }

        public Collaborateur GetById(int idCollaborateur)
        {
            // "Id" resolves to CO_No through the dictionary above. FirstOrDefault gives null when
            // no collaborator has that idCollaborateur.
            return GetByCriteria(new CriteriaComparison("Id", ComparisonOperator.Equals, idCollaborateur)).FirstOrDefault();
        }
    }
}
