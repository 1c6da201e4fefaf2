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
    /// Maps delivery addresses between the business type and F_LIVRAISON rows, keyed by LI_No and
    /// attached to a third party through CT_Num.
    /// </summary>
    internal class AdresseLivraisonMapper : AbstractMapper<AdresseLivraison, F_LIVRAISON, F_LIVRAISONRepository>, IAdresseLivraisonMapper
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AdresseLivraisonMapper" /> class.
        /// </summary>
        /// <param name="helperHolder">The helper holder.</param>
        public AdresseLivraisonMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }
        #endregion Constructors

        #region Overrides

        /// <summary>
        /// Completes the standard field dictionary.
        /// </summary>
        /// <param name="dicoToComplete">The dico to complete.</param>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Keys are business property names and values are column names, so criteria and orders
            // written against properties such as "NumeroTiers" resolve to columns here; a property
            // missing from this map cannot be searched or sorted on by name.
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
            dicoToComplete.Add("Commentaire", "LI_Commentaire");
            dicoToComplete.Add("DelaiTransport", "LI_DelaiTransport");
        }

        /// <summary>
        /// Gets the db object without free fields for update.
        /// </summary>
        /// <param name="blObject">The bl object.</param>
        /// <returns></returns>
        protected override F_LIVRAISON GetDbObjectWithoutFreeFieldsForUpdate(AdresseLivraison blObject)
        {
            // Rereads the stored row by LI_No; when no row matches, null is returned and the
            // caller gets no record to update.
            return GetNewRepository()
                .GetByWhere("LI_No = @LI_No",
                    new List<SqlParameter>() { new SqlParameter("@LI_No", blObject.Id) })
                .FirstOrDefault();
        }

        /// <summary>
        /// Gets the info libre list.
        /// </summary>
        /// <returns></returns>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            // Returning null means this mapper declares no free fields for delivery addresses.
            return null;
        }

        /// <summary>
        /// Creates and initializes new db instance for insert
        /// </summary>
        /// <returns></returns>
        protected override F_LIVRAISON CreateAndInitializeNewDbInstanceForInsert()
        {
            // Every text column starts as an empty string rather than null, so a field the caller
            // never sets is still written as empty text.
            return new F_LIVRAISON()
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
                cbCreation = DateTime.Now.TimeWithoutMilliseconds(),
                LI_Commentaire = string.Empty,
                LI_DelaiTransport = 0
            };
        }

        /// <summary>
        /// Gets the new repository.
        /// </summary>
        /// <returns></returns>
        protected override F_LIVRAISONRepository GetNewRepository()
        {
            return new F_LIVRAISONRepository(Context);
        }


        /// <summary>
        /// Maps to business object.
        /// </summary>
        /// <param name="dbObject">The db object.</param>
        /// <returns></returns>
        protected override AdresseLivraison MapToBusinessObject(F_LIVRAISON dbObject)
        {
            // Nullable numeric columns fall back to 0 and nullable dates to the base class minimum
            // values, so the business object never carries a null for them.
            AdresseLivraison result = new AdresseLivraison()
            {
                Id = dbObject.LI_No,
                NumeroTiers = dbObject.CT_Num,
                IdModeExpedition = dbObject.N_Expedition != null ? (short)dbObject.N_Expedition : (short)0,
                IdConditionLivraison = dbObject.N_Condition != null ? (short)dbObject.N_Condition : (short)0,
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
                EstPrincipale = dbObject.LI_Principal != null ? dbObject.LI_Principal == 1 : false,
                CbMarq = dbObject.cbMarq,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification != null ? (DateTime)dbObject.cbModification : ModificationMinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                DateCreation = dbObject.cbCreation != null ? (DateTime)dbObject.cbCreation : MinDateValue,
                Commentaire = dbObject.LI_Commentaire,
                DelaiTransport = dbObject.LI_DelaiTransport != null ? (short)dbObject.LI_DelaiTransport : (short)0
            };

            // EstPrincipale is true only when LI_Principal holds exactly 1; null or any other
            // value reads as false.
            return result;
        }

        /// <summary>
        /// Maps to db object.
        /// </summary>
        /// <param name="blObject">The bl object.</param>
        /// <param name="dbObject">The db object.</param>
        /// <param name="useSageProcess">if set to <c>true</c> [use sage process].</param>
        protected override void MapToDbObject(AdresseLivraison blObject, F_LIVRAISON dbObject, bool useSageProcess = true)
        {
            // CT_Num is forced to upper case and a null number becomes empty before trimming, so
            // lookups by third party compare against a normalised key of at most 17 characters.
            dbObject.CT_Num = (blObject.NumeroTiers ?? string.Empty).ToUpperIgnoreNull().LimitText(17);
            // Each LimitText length matches its column width; a 40-character address, for example,
            // is stored as its first 35 characters with no error raised.
            dbObject.LI_Intitule = blObject.Intitule.LimitText(69);
            dbObject.LI_Adresse = blObject.Adresse.LimitText(35);
            dbObject.LI_Complement = blObject.Complement.LimitText(35);
            dbObject.LI_CodePostal = blObject.CodePostal.LimitText(9);
            dbObject.LI_Ville = blObject.Ville.LimitText(35);
            dbObject.LI_CodeRegion = blObject.Region.LimitText(25);
            dbObject.LI_Pays = blObject.Pays.LimitText(35);
            dbObject.LI_Contact = blObject.Contact.LimitText(35);
            dbObject.LI_Telephone = blObject.Telephone.LimitText(21);
            dbObject.LI_Telecopie = blObject.Fax.LimitText(21);
            dbObject.LI_EMail = blObject.Email.LimitText(69);
            dbObject.LI_Principal = (short)(blObject.EstPrincipale ? 1 : 0);
            dbObject.N_Expedition = blObject.IdModeExpedition;
            dbObject.N_Condition = blObject.IdConditionLivraison;
            // Every mapping to the database restamps the modification time, truncated to whole
            // seconds, whether or not any field changed.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.LI_Commentaire = blObject.Commentaire.LimitText(69);
            dbObject.LI_DelaiTransport = blObject.DelaiTransport;
        }

        /// <summary>
        /// Manages the creation data.
        /// </summary>
        /// <param name="dbObject">The db object.</param>
        /// <param name="guidCreateur">The guid createur.</param>
        protected override void ManageCreationData(F_LIVRAISON dbObject, Guid? guidCreateur)
        {
            // Creation data is set apart from MapToDbObject so that a later update leaves the
            // original creator and creation time untouched.
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }

        #endregion Overrides

        #region IAdresseLivraisonMapper Membres

        /// <summary>
        /// Récupération d'une adresse de livraison.
        /// </summary>
        /// <param name="numeroTiers">Compte tiers.</param>
        /// <param name="idAdresse">Id adresse.</param>
        /// <returns>Adresse.</returns>
        public AdresseLivraison GetAdresseLivraison(string numeroTiers, int idAdresse)
        {
            // Both criteria must match, so an Id that belongs to another third party yields null
            // rather than that address.
            var criteria1 = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            var criteria2 = new CriteriaComparison("Id", ComparisonOperator.Equals, idAdresse);
            var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteria1, criteria2 });
            return GetList(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Vérifie si une adresse liv existe ou pas
        /// </summary>
        /// <param name="numeroTiers">code du tiers</param>
        /// <param name="intitule">Intitulé de l'adresse livraison</param>
        /// <returns>Renvoie une adresse liv </returns>
        public AdresseLivraison CheckAdresseLivraison(string numeroTiers, string intitule)
        {
            // Matches the title with a Like comparison within the given third party and returns
            // the first hit, or null when nothing matches; the meaning of the final true argument
            // is left to CriteriaComparison.
            var criteriaIntitule = new CriteriaComparison("Intitule", ComparisonOperator.Like, intitule, true);
            var criteriaNumeroTiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaIntitule, criteriaNumeroTiers });

            return GetList(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Cette fonction permet de compter le nombre d'adresse de livraison en fonction d'un ou plusieurs critères de sélection.
        /// </summary>
        /// <param name="criteria">Critère de sélection.</param>
        /// <returns>Nombre d'adresses de livraison correspondant.</returns>
        public int GetCount(Criteria criteria = null)
        {
            // A null criteria counts every delivery address.
            return GetCountByCriteria(criteria);
        }

        /// <summary>
        /// Retourne les adresses de livraison en fonction d'un ou plusieurs critères de sélection.
        /// </summary>
        /// <param name="criteria">Critère de sélection.</param>
        /// <param name="orders">Ordre(s) de tri.</param>
        /// <param name="pageNumber">Numéro de page à ramener.</param>
        /// <param name="rowsPerPage">Nombre d'enregistrements par page.</param>
        /// <returns>Liste des adresses de livraison correspondantes.</returns>
        public IList<AdresseLivraison> GetList(Criteria criteria = null,
            List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Paging values of 0, the defaults, are passed through unchanged to GetByCriteria,
            // which decides how they are handled.
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Méthode de récupération de la liste des Adresses de livraison à partir du matricule du tiers
        /// </summary>
        /// <param name="numeroTiers">Matricule du tiers</param>
        /// <param name="orders">Liste des ordres</param>
        /// <returns>Une liste d'Adresse de livraison</returns>
        public IList<AdresseLivraison> GetListByTiers(string numeroTiers, List<Order> orders = null)
        {
            // Returns every address of the third party with no paging; the number is compared as
            // given and is not upper-cased as it is on write.
            var criteria = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            return GetList(criteria, orders);
        }

        #endregion IAdresseLivraisonMapper Membres
    }
}
