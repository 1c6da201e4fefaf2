/*
 * Maps staff records between the F_COLLABORATEUR table and Collaborateur business objects in both
 * directions. Reads go through the base GetByCriteria, which relies on GetNewRepository, the field
 * dictionary and MapToBusinessObject; GetAll and GetById wrap it. For inserts,
 * CreateAndInitializeNewDbInstanceForInsert supplies a row of defaults and ManageCreationData
 * stamps creator data. MapToDbObject copies the editable fields, capping string lengths and
 * writing flags as short values. GetDbObjectWithoutFreeFieldsForUpdate fetches an existing row by
 * CO_No for the update path.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V7;
using SageFramework2.Tools;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL._100C_V7
{
    internal class CollaborateurMapper : AbstractMapper<Collaborateur, F_COLLABORATEUR, F_COLLABORATEURRepository>, ICollaborateurMapper
    {
        public CollaborateurMapper(IHelperHolder helperHolder) : base(helperHolder, null)
        {
        }

        /// <summary>
        /// Pairs business property names with columns, and several differ in wording, for example
        /// EstControleur with CO_Receptionnaire, Region with CO_CodeRegion and Gsm with
        /// CO_TelPortable. GetById's criterion uses the left-hand name Id, not the column.
        /// Dictionary.Add throws if a key repeats.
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
            dicoToComplete.Add("EstChefVente", "CO_ChefVentes");
            dicoToComplete.Add("IdChefVente", "CO_NoChefVentes");
        }

        /// <summary>
        /// Runs a parameterised WHERE on CO_No with the business object's Id. FirstOrDefault yields
        /// null when no row matches.
        /// </summary>
        protected override F_COLLABORATEUR GetDbObjectWithoutFreeFieldsForUpdate(Collaborateur blObject)
        {
            return GetNewRepository().GetByWhere("CO_No = @CO_No", new List<SqlParameter>
            {
                new SqlParameter("@CO_No", blObject.Id)
            }).FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_COLLABORATEUR CreateAndInitializeNewDbInstanceForInsert()
        {
            // A new row starts with empty strings and 0 flags, but CO_Matricule and CO_Nom stay
            // null until MapToDbObject fills them. CO_Transmission and PROT_No are set only here,
            // since neither MapToDbObject nor the field dictionary touches them. cbCreateur and
            // cbCreation are also filled here, and ManageCreationData sets them again.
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
                cbCreation = System.DateTime.Now.TimeWithoutMilliseconds(),
                CO_Sommeil = 0,
                CO_ChefVentes = 0,
                CO_NoChefVentes = 0
            };
        }

        protected override F_COLLABORATEURRepository GetNewRepository()
        {
            return new F_COLLABORATEURRepository(Context);
        }

        protected override Collaborateur MapToBusinessObject(F_COLLABORATEUR dbObject)
        {
            // Null strings become empty strings, except Matricule, Nom and Createur, which pass
            // through as stored. Flags read as true only when the column equals 1, and a null
            // CO_No or CO_NoChefVentes becomes 0. Missing dates take the base-defined MinDateValue
            // for creation and ModificationMinDateValue for modification, and the creator's name
            // is looked up from cbCreationUser.
            var collaborateur = new Collaborateur
            {
                Adresse = dbObject.CO_Adresse ?? string.Empty,
                CodePostal = dbObject.CO_CodePostal ?? string.Empty,
                Complement = dbObject.CO_Complement ?? string.Empty,
                Email = dbObject.CO_EMail ?? string.Empty,
                EstAcheteur = (dbObject.CO_Acheteur ?? 0) == 1,
                EstCaissier = (dbObject.CO_Caissier ?? 0) == 1,
                EstChargeRecouvrement = (dbObject.CO_ChargeRecouvr ?? 0) == 1,
                EstControleur = (dbObject.CO_Receptionnaire ?? 0) == 1,
                EstResponsableFinancier = (dbObject.CO_Financier ?? 0) == 1,
                EstVendeur = (dbObject.CO_Vendeur ?? 0) == 1,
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
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                Skype = dbObject.CO_Skype ?? string.Empty,
                Facebook = dbObject.CO_Facebook ?? string.Empty,
                LinkedIn = dbObject.CO_LinkedIn ?? string.Empty,
                EstEnSommeil = (dbObject.CO_Sommeil ?? 0) == 1,
                EstChefVente = (dbObject.CO_ChefVentes ?? 0) == 1,
                IdChefVente = dbObject.CO_NoChefVentes ?? 0
            };

            return collaborateur;
        }

        protected override void MapToDbObject(Collaborateur blObject, F_COLLABORATEUR dbObject, bool useSageProcess = true)
        {
            // Flags are written with the base ConvertBoolToShort, while MapToBusinessObject reads
            // back only a stored 1 as true.
            dbObject.CO_Acheteur = ConvertBoolToShort(blObject.EstAcheteur);
            // Each string goes through StringTool.LimitText with a per-column cap: 35 for most
            // text, 9 for CodePostal, 25 for Region, 21 for the phone and fax numbers, and 69 for
            // Email.
            dbObject.CO_Adresse = StringTool.LimitText(blObject.Adresse, 35);
            dbObject.CO_Caissier = ConvertBoolToShort(blObject.EstCaissier);
            dbObject.CO_ChargeRecouvr = ConvertBoolToShort(blObject.EstChargeRecouvrement);
            dbObject.CO_CodePostal = StringTool.LimitText(blObject.CodePostal, 9);
            dbObject.CO_CodeRegion = StringTool.LimitText(blObject.Region, 25);
            dbObject.CO_Complement = StringTool.LimitText(blObject.Complement, 35);
            dbObject.CO_EMail = StringTool.LimitText(blObject.Email, 69);
            dbObject.CO_Financier = ConvertBoolToShort(blObject.EstResponsableFinancier);
            dbObject.CO_Fonction = StringTool.LimitText(blObject.Fonction, 35);
            // An empty or null Matricule is stored as null rather than passed to LimitText, so ""
            // and null both end as null; any other value is capped at 10.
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
            // Each call stamps cbModification with the current time without milliseconds. The
            // creation columns are not touched here; only ManageCreationData and the insert
            // defaults set them.
            dbObject.cbModification = System.DateTime.Now.TimeWithoutMilliseconds();
            dbObject.CO_Sommeil = ConvertBoolToShort(blObject.EstEnSommeil);
            dbObject.CO_ChefVentes = ConvertBoolToShort(blObject.EstChefVente);
            dbObject.CO_NoChefVentes = blObject.IdChefVente;
        }

        /// <summary>
        /// Sets the creator, the creation time and the creating user's Guid. When guidCreateur is
        /// null, cbCreationUser is stored as null.
        /// </summary>
        protected override void ManageCreationData(F_COLLABORATEUR dbObject, System.Nullable<System.Guid> guidCreateur)
        {
            dbObject.cbCreateur = this.Createur;
            dbObject.cbCreation = System.DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }
        public IEnumerable<Collaborateur> GetAll()
        {
            return GetByCriteria();
        }

        public Collaborateur GetById(int idCollaborateur)
        {
            // Filters on the business property Id, which the field dictionary pairs with CO_No,
            // and returns the first match, or null when there is none.
            return GetByCriteria(new CriteriaComparison("Id", ComparisonOperator.Equals, idCollaborateur)).FirstOrDefault();
        }
    }
}
