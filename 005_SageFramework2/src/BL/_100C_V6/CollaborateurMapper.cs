/*
 * Maps collaborator rows of F_COLLABORATEUR to Collaborateur objects in both directions on top of
 * the generic mapper. Reads go through GetByCriteria, with business property names translated by
 * the field dictionary. For writes, the mapper supplies a row with defaults for inserts and
 * reloads the existing row by CO_No for updates. MapToDbObject copies the editable fields with
 * length limits and stamps the modification time. ManageCreationData sets the creator, the
 * creation time and the creating user. No free fields are handled.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal._100C_V6;
using SageFramework2.Tools;

namespace SageFramework2.BL._100C_V6
{
    internal class CollaborateurMapper : AbstractMapper<Collaborateur, F_COLLABORATEUR, F_COLLABORATEURRepository>, ICollaborateurMapper
    {
        #region CONSTRUCTEUR

        public CollaborateurMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region AbstractMapper

        /// <summary>
        /// Criteria use the left-hand names. For example, GetById filters on "Id", which becomes
        /// CO_No. The Est* flags map to short columns where 1 means true.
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
            dicoToComplete.Add("Facebook", "CO_Facebook");
            dicoToComplete.Add("LinkedIn", "CO_LinkedIn");
            dicoToComplete.Add("Skype", "CO_Skype");
            dicoToComplete.Add("DateCreation", "cbCreation");
            dicoToComplete.Add("EstEnSommeil", "CO_Sommeil");
        }

        /// <summary>
        /// The lookup uses a parameterized CO_No match and returns null when no row has the
        /// object's Id.
        /// </summary>
        protected override F_COLLABORATEUR GetDbObjectWithoutFreeFieldsForUpdate(Collaborateur blObject)
        {
            return GetNewRepository().GetByWhere("CO_No = @CO_No", new List<SqlParameter> 
            { 
                new SqlParameter("@CO_No", blObject.Id)
            }).FirstOrDefault();
        }

        /// <summary>
        /// Null means collaborators carry no free fields here.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// Text columns start as empty strings and flags as 0. CO_Matricule and CO_Nom start as
        /// null, which matches how MapToDbObject stores an empty Matricule. CO_Transmission and
        /// PROT_No are set only here and are never copied from the business object. The creation
        /// time is the current time without milliseconds.
        /// </summary>
        protected override F_COLLABORATEUR CreateAndInitializeNewDbInstanceForInsert()
        {
            // Initialisation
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
                cbCreateur = Createur,
                CO_Facebook = string.Empty,
                CO_LinkedIn = string.Empty,
                CO_Skype = string.Empty,
                cbCreation = DateTool.TimeWithoutMilliseconds(DateTime.Now),
                CO_Sommeil = 0
            };
        }

        protected override F_COLLABORATEURRepository GetNewRepository()
        {
            return new F_COLLABORATEURRepository(Context);
        }

        /// <summary>
        /// A flag is true only when its column equals exactly 1, so null or any other value reads
        /// as false. Matricule and Nom keep database nulls, while the other strings fall back to
        /// empty. A null CO_No gives Id 0.
        /// </summary>
        protected override Collaborateur MapToBusinessObject(F_COLLABORATEUR dbObject)
        {

            return new Collaborateur
            {
                Adresse = dbObject.CO_Adresse ?? string.Empty,
                CodePostal = dbObject.CO_CodePostal ?? string.Empty,
                Complement = dbObject.CO_Complement ?? string.Empty,
                Email = dbObject.CO_EMail ?? string.Empty,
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
                DateModification = dbObject.cbModification ?? MinModificationDateValue,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                Skype = dbObject.CO_Skype ?? string.Empty,
                Facebook = dbObject.CO_Facebook ?? string.Empty,
                LinkedIn = dbObject.CO_LinkedIn ?? string.Empty,
                EstEnSommeil = dbObject.CO_Sommeil == 1
            };
        }

        protected override void MapToDbObject(Collaborateur blObject, F_COLLABORATEUR dbObject, bool useSageProcess = true)
        {
            // Flags go back through ConvertBoolToShort, and each text field is limited to its
            // column's length, for example 35 for Adresse, 9 for CodePostal and 69 for Email.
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
            // Null or empty Matricule is stored as null instead of an empty string; otherwise it
            // is limited to 10 characters.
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
            dbObject.CO_Skype = StringTool.LimitText(blObject.Skype, 35);
            dbObject.CO_LinkedIn = StringTool.LimitText(blObject.LinkedIn, 35);
            dbObject.CO_Facebook = StringTool.LimitText(blObject.Facebook, 35);
            // Every mapping stamps cbModification with the current time truncated to whole
            // seconds, so even an unchanged object gets a new modification date.
            dbObject.cbModification = DateTool.TimeWithoutMilliseconds(DateTime.Now);
            dbObject.CO_Sommeil = ConvertBoolToShort(blObject.EstEnSommeil);
        }

        /// <summary>
        /// This sets cbCreation again, replacing the value from the insert defaults, and it is the
        /// only place cbCreationUser is written.
        /// </summary>
        protected override void ManageCreationData(F_COLLABORATEUR dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = DateTool.TimeWithoutMilliseconds(DateTime.Now);
            dbObject.cbCreationUser = guidCreateur;
        }

        #endregion

        #region ICollaborateurMapper

        /// <summary>
        /// Passing null criteria and null ordering applies no filter and no sort.
        /// </summary>
        public IEnumerable<Collaborateur> GetAll()
        {
            return GetByCriteria(null, null);
        }

        public Collaborateur GetById(int idCollaborateur)
        {
            // Returns null when no collaborator has that id.
            return GetByCriteria(new CriteriaComparison("Id", ComparisonOperator.Equal, idCollaborateur)).FirstOrDefault();
        }

        #endregion
    }
}
