/*
 * Maps delivery-address rows (F_LIVRAISON) to AdresseLivraison objects and back, on top of
 * AbstractMapper. The class supplies the base mapper with a property-to-column dictionary, a
 * repository factory, a blank insert row and both mapping directions. The public lookups build
 * Criteria trees over business property names and pass them to GetByCriteria through GetList. On
 * write, MapToDbObject copies editable fields and stamps cbModification. ManageCreationData sets
 * the creation stamps separately, so MapToDbObject never touches the creation columns.
 */
#region using

using SageFramework2.BL.Commons.Mappers;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Dal._100C_V5;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

#endregion using

namespace SageFramework2.BL._100C_V5
{
    internal class AdresseLivraisonMapper
        : AbstractMapper<AdresseLivraison, F_LIVRAISON, F_LIVRAISONRepository>, IAdresseLivraisonMapper, IDisposable
    {
        #region Constructor

        public AdresseLivraisonMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion Constructor

        #region Mapper

        /// <summary>
        /// Keys are the business property names used in Criteria, such as "NumeroTiers", "Id" and
        /// "Intitule" below, and values are F_LIVRAISON columns. Dictionary.Add throws on a
        /// repeated key, so each property may appear only once.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Adresse", "LI_Adresse");
            dicoToComplete.Add("CodePostal", "LI_CodePostal");
            dicoToComplete.Add("Complement", "LI_Complement");
            dicoToComplete.Add("Contact", "LI_Contact");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("Email", "LI_EMail");
            dicoToComplete.Add("EstPrincipale", "LI_Principal");
            dicoToComplete.Add("Fax", "LI_Telecopie");
            dicoToComplete.Add("Id", "LI_No");
            dicoToComplete.Add("IdConditionLivraison", "N_Condition");
            dicoToComplete.Add("IdModeExpedition", "N_Expedition");
            dicoToComplete.Add("Intitule", "LI_Intitule");
            dicoToComplete.Add("NumeroTiers", "CT_Num");
            dicoToComplete.Add("Pays", "LI_Pays");
            dicoToComplete.Add("Region", "LI_CodeRegion");
            dicoToComplete.Add("Telephone", "LI_Telephone");
            dicoToComplete.Add("Ville", "LI_Ville");

            dicoToComplete.Add("CbMarq", "cbMarq");
            dicoToComplete.Add("DateCreation", "cbCreation");
        }

        /// <summary>
        /// Reloads the current row for an update by LI_No through a parameterized WHERE.
        /// FirstOrDefault yields null when no row has that Id.
        /// </summary>
        protected override F_LIVRAISON GetDbObjectWithoutFreeFieldsForUpdate(AdresseLivraison blObject)
        {
            List<SqlParameter> sqlParameters = new List<SqlParameter> { new SqlParameter("@LI_No", blObject.Id) };
            const string where = "LI_No = @LI_No";
            return GetNewRepository().GetByWhere(where, sqlParameters).FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// Builds the starting row for an insert. Text columns are empty strings rather than null,
        /// LI_No and cbMarq start at 0, and LI_Principal starts at 0 (not principal). N_Condition
        /// and N_Expedition both default to 1, and cbModification starts at
        /// ModificationMinDateValue.
        /// </summary>
        protected override F_LIVRAISON CreateAndInitializeNewDbInstanceForInsert()
        {
            F_LIVRAISON f_LIVRAISON = new F_LIVRAISON
            {
                CT_Num = string.Empty,
                LI_Adresse = string.Empty,
                LI_CodePostal = string.Empty,
                LI_CodeRegion = string.Empty,
                LI_Complement = string.Empty,
                LI_Contact = string.Empty,
                LI_EMail = string.Empty,
                LI_Intitule = string.Empty,
                LI_No = 0,
                LI_Pays = string.Empty,
                LI_Principal = 0,
                LI_Telecopie = string.Empty,
                LI_Telephone = string.Empty,
                LI_Ville = string.Empty,
                N_Condition = 1,
                N_Expedition = 1,

                cbMarq = 0,
                cbCreateur = Createur,
                cbModification = ModificationMinDateValue,
                cbCreation = DateTime.Now.TimeWithoutMilliseconds()
            };
            return f_LIVRAISON;
        }

        protected override F_LIVRAISONRepository GetNewRepository()
        {
            return new F_LIVRAISONRepository(Context);
        }

        /// <summary>
        /// Nullable columns get fixed fallbacks: a null N_Expedition or N_Condition becomes 0, and
        /// null dates become ModificationMinDateValue or MinDateValue. EstPrincipale is true only
        /// when LI_Principal equals 1, so null and 2 both read as false. The creator's display name
        /// is looked up from cbCreationUser for every row mapped.
        /// </summary>
        protected override AdresseLivraison MapToBusinessObject(F_LIVRAISON dbObject)
        {
            AdresseLivraison adresseLivraison = new AdresseLivraison
            {
                Id = dbObject.LI_No,
                NumeroTiers = dbObject.CT_Num,
                IdModeExpedition = dbObject.N_Expedition.GetValueOrDefault(),
                IdConditionLivraison = dbObject.N_Condition.GetValueOrDefault(),
                Intitule = dbObject.LI_Intitule,
                Contact = dbObject.LI_Contact,
                Adresse = dbObject.LI_Adresse,
                CodePostal = dbObject.LI_CodePostal,
                Complement = dbObject.LI_Complement,
                Ville = dbObject.LI_Ville,
                Pays = dbObject.LI_Pays,
                Region = dbObject.LI_CodeRegion,
                Telephone = dbObject.LI_Telephone,
                Fax = dbObject.LI_Telecopie,
                Email = dbObject.LI_EMail,
                EstPrincipale = dbObject.LI_Principal.GetValueOrDefault() == 1,
                CbMarq = dbObject.cbMarq,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification.HasValue ? dbObject.cbModification.GetValueOrDefault() : ModificationMinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                DateCreation = dbObject.cbCreation.HasValue ? dbObject.cbCreation.GetValueOrDefault() : MinDateValue
            };
            return adresseLivraison;
        }

        /// <summary>
        /// Copies editable fields only and leaves Id, cbMarq and the creation columns as they are.
        /// Each text goes through StringTool.LimitText with its own length: 17 for CT_Num, 69 for
        /// Intitule and Email, 35 for most address lines, 9 for the postal code, 25 for the region,
        /// and 21 for phone and fax.
        /// </summary>
        protected override void MapToDbObject(AdresseLivraison blObject, F_LIVRAISON dbObject, bool useSageProcess = true)
        {
            // A null NumeroTiers becomes an empty string before upper-casing, so "c0001" is stored
            // as "C0001" and CT_Num is never null.
            dbObject.CT_Num = StringTool.LimitText((blObject.NumeroTiers ?? string.Empty).ToUpperIgnoreNull(), 17);
            dbObject.LI_Intitule = StringTool.LimitText(blObject.Intitule, 69);
            dbObject.LI_Adresse = StringTool.LimitText(blObject.Adresse, 35);
            dbObject.LI_Complement = StringTool.LimitText(blObject.Complement, 35);
            dbObject.LI_CodePostal = StringTool.LimitText(blObject.CodePostal, 9);
            dbObject.LI_Ville = StringTool.LimitText(blObject.Ville, 35);
            dbObject.LI_CodeRegion = StringTool.LimitText(blObject.Region, 25);
            dbObject.LI_Pays = StringTool.LimitText(blObject.Pays, 35);
            dbObject.LI_Contact = StringTool.LimitText(blObject.Contact, 35);
            dbObject.LI_Telephone = StringTool.LimitText(blObject.Telephone, 21);
            dbObject.LI_Telecopie = StringTool.LimitText(blObject.Fax, 21);
            dbObject.LI_EMail = StringTool.LimitText(blObject.Email, 69);
            // Stored as short 1 or 0, the same encoding MapToBusinessObject reads back.
            dbObject.LI_Principal = blObject.EstPrincipale ? (short)1 : (short)0;
            dbObject.N_Expedition = blObject.IdModeExpedition;
            dbObject.N_Condition = blObject.IdConditionLivraison;
            // The modification stamp is refreshed on every mapping, whichever fields actually
            // changed.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();
        }

        /// <summary>
        /// Sets the creator code from Createur, the creation time through TimeWithoutMilliseconds,
        /// and the GUID that MapToBusinessObject later resolves into UtilisateurCreateur. A null
        /// guidCreateur leaves cbCreationUser null.
        /// </summary>
        protected override void ManageCreationData(F_LIVRAISON dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }

        /// <summary>
        /// Both criteria must match, so an Id that belongs to another tiers yields null rather than
        /// that address. IntituleAdresseChecker uses this lookup to confirm an address exists
        /// before an update.
        /// </summary>
        public AdresseLivraison GetAdresseLivraison(string numeroTiers, int idAdresse)
        {
            var criteriaTiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            var criteriaIdAdresse = new CriteriaComparison("Id", ComparisonOperator.Equals, idAdresse);
            var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaTiers, criteriaIdAdresse });
            return GetList(criteria).FirstOrDefault();
        }

        public AdresseLivraison CheckAdresseLivraison(string numeroTiers, string intitule)
        {
            var criteriaIntitule = new CriteriaComparison("Intitule", ComparisonOperator.Equals, intitule, true);
            var criteriaNumeroTiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaIntitule, criteriaNumeroTiers });
            return GetList(criteria).FirstOrDefault();
        }

        public int GetCount(Criteria criteria = null)
        {
            return GetCountByCriteria(criteria);
        }

        /// <summary>
        /// All public reads go through here. Null criteria and orders, with pageNumber and
        /// rowsPerPage at 0, are forwarded unchanged to GetByCriteria.
        /// </summary>
        public IList<AdresseLivraison> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Returns every address of one tiers, with optional ordering.
        /// </summary>
        public IList<AdresseLivraison> GetListByTiers(string numeroTiers, List<Order> orders = null)
        {
            var criteria = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            return GetList(criteria, orders);
        }

        #endregion Mapper
    }
}
