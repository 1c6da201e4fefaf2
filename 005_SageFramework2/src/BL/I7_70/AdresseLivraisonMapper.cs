using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.I7_70;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Représente le "mapper" (faciliateur) permettant de faire la transition entre les objets métier "sage" et la base de données, et réciproquement.
    /// </summary>
    internal class AdresseLivraisonMapper : AbstractMapper<AdresseLivraison, F_LIVRAISON, F_LIVRAISONRepository>, IAdresseLivraisonMapper
    {
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="AdresseLivraisonMapper"/>.
        /// </summary>
        /// <param name="helperHolder">Conteneur du helper spécifique à utiliser avec ce mapper.</param>
        public AdresseLivraisonMapper(IHelperHolder helperHolder)
            : base(helperHolder, helper: null)
        {
        }

        /// <summary>
        /// Méthode permettant de compléter le DicoRegEx commun à l'ensemble des appels de la base de données.
        /// </summary>
        /// <param name="dicoToComplete">Dictionnaire à compléter (![dicoToComplete] contient déjà un minimum de règles communes, qui peuvent être enrichies).</param>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Each key is the business property name used in criteria and orders, and each value
            // is the F_LIVRAISON column it resolves to. Adding a key that already exists throws,
            // because Dictionary.Add refuses duplicates.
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
        }

        /// <summary>
        /// Méthode abstraite permettant de récupérer une adresse de livraison existante dans Sage.
        /// </summary>
        /// <param name="blObject">Objet possédant l'identifiant à utiliser pour la requête vers la base Sage.</param>
        /// <returns>Adresse récupérée dans Sage (avec uniquement les propriétés "standards" renseignées).</returns>
        protected override F_LIVRAISON GetDbObjectWithoutFreeFieldsForUpdate(AdresseLivraison blObject)
        {
            // Looks the row up by LI_No alone, without the tiers number, and returns null when no
            // row matches so the caller can treat the address as absent.
            return GetNewRepository().GetByWhere("LI_No = @LI_No", new() { new("@LI_No", blObject.Id) }).FirstOrDefault();
        }

        /// <summary>
        /// Méthode abstraite pour obtenir la liste des métadonnées associées à l'objet d'accès à la base de données.
        /// </summary>
        /// <returns>Liste des métadonnées associées à l'objet d'accès à la base de données.</returns>
        protected override List<InfoLibre> GetInfoLibreList() => null!;

        /// <summary>
        /// Méthode permettant de créer un objet d'accès à la base de données afin de réaliser une nouvelle insertion en respectant certaines valeurs par défaut.
        /// </summary>
        /// <returns>Objet d'accès à la base de données nouvellement créé pour une insertion.</returns>
        protected override F_LIVRAISON CreateAndInitializeNewDbInstanceForInsert()
        {
            // Every text column starts as an empty string rather than null. N_Condition and
            // N_Expedition default to 1, LI_Principal to 0 (not principal), and LI_No and cbMarq
            // stay 0 until the database assigns them.
            return new()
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
                cbModification = MinModificationDateValue
            };
        }

        /// <summary>
        /// Méthode permettant de créer une instance du "repository" d'accès à la base de données.
        /// </summary>
        /// <returns>Instance du "repository" d'accès à la base de données.</returns>
        protected override F_LIVRAISONRepository GetNewRepository() => new(Context);

        /// <summary>
        /// Méthode permettant de mapper l'objet métier/business vers l'objet dal correspondant (= cast).
        /// </summary>
        /// <param name="dbObject">Objet instancié associé à la base de données.</param>
        /// <returns>Objet métier.</returns>
        protected override AdresseLivraison MapToBusinessObject(F_LIVRAISON dbObject)
        {
            // Nullable columns fall back to the type default. A null LI_Principal therefore reads
            // as false, and a null cbModification becomes MinModificationDateValue.
            return new AdresseLivraison
            {
                Id = dbObject.LI_No,
                NumeroTiers = dbObject.CT_Num,
                IdModeExpedition = dbObject.N_Expedition ?? default!,
                IdConditionLivraison = dbObject.N_Condition ?? default!,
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
                EstPrincipale = (dbObject.LI_Principal ?? default!) == 1,
                CbMarq = dbObject.cbMarq,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? MinModificationDateValue,
                UtilisateurCreateur = null!
            };
        }

        /// <summary>
        /// Méthode permettant de mapper l'objet métier vers un objet d'accès à la base de données.
        /// </summary>
        /// <param name="blObject">Objet métier.</param>
        /// <param name="dbObject">Objet instancié de type "D_".</param>
        /// <param name="useSageProcess">Indicateur précisant si les procédures natives de Sage doivent être utilisées, lorsque cela est possible.</param>
        protected override void MapToDbObject(AdresseLivraison blObject, F_LIVRAISON dbObject, bool useSageProcess = true)
        {
            // CT_Num is upper-cased and never left null; for example " c001" becomes " C001". It
            // is cut to 17 characters so it fits the column and matches the stored tiers number.
            dbObject.CT_Num = (blObject.NumeroTiers ?? string.Empty).ToUpperIgnoreNull().LimitText(17);
            // Each text field is truncated to its column width instead of letting the insert or
            // update fail. For example, a 40-character label keeps only its first 35 characters.
            dbObject.LI_Intitule = blObject.Intitule.LimitText(35);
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
            // The boolean is stored as a short, 1 for principal and 0 otherwise.
            // MapToBusinessObject reads it back by comparing with 1.
            dbObject.LI_Principal = (short)(blObject.EstPrincipale ? 1 : 0);
            dbObject.N_Expedition = blObject.IdModeExpedition;
            dbObject.N_Condition = blObject.IdConditionLivraison;
            // Milliseconds are dropped from the modification stamp, so 10:15:30.742 is stored as
            // 10:15:30.
            dbObject.cbModification = DateTool.TimeWithoutMilliseconds(DateTime.Now);
        }

        /// <summary>
        /// Méthode permettant de mettre à jour les données standards de création si nécessaire (auteur et date notamment).
        /// </summary>
        /// <param name="dbObject">Objet d'accès à la base de données à compléter.</param>
        /// <param name="guidCreateur">Identifiant du technicien (OPTIONNEL).</param>
        protected override void ManageCreationData(F_LIVRAISON dbObject, Guid? guidCreateur)
        {
            // Only the creator is set here, and guidCreateur is not used.
            dbObject.cbCreateur = Createur;
        }

        /// <summary>
        /// Méthode permettant d'obtenir une adresse de livraison spécifique.
        /// </summary>
        /// <param name="numeroTiers">Numéro du tiers concerné.</param>
        /// <param name="idAdresse">Identifiant sur la base de données.</param>
        /// <returns>Adresse de livraison ou null si aucun résultat.</returns>
        public AdresseLivraison GetAdresseLivraison(string numeroTiers, int idAdresse)
        {
            // Both conditions must hold, so an address id that belongs to another tiers yields
            // null.
            var c1 = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equal, numeroTiers);
            var c2 = new CriteriaComparison("Id", ComparisonOperator.Equal, idAdresse);
            var criteria = new CriteriaLogical(LogicalOperator.And, [c1, c2]);
            return GetList(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Returns the first address of this tiers whose label matches intitule with a Like
        /// comparison, or null when none matches.
        /// </summary>
        public AdresseLivraison CheckAdresseLivraison(string numeroTiers, string intitule)
        {
            // The extra true argument is passed through to the comparison unchanged; its effect is
            // decided by CriteriaComparison.
            var c1 = new CriteriaComparison("Intitule", ComparisonOperator.Like, intitule, true);
            var c2 = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equal, numeroTiers);
            var criteria = new CriteriaLogical(LogicalOperator.And, [c1, c2]);
            return GetList(criteria).FirstOrDefault();
        }


        /// <summary>
        /// Méthode permettant d'obtenir le total d'adresses de livraison correspondant au critère fourni en paramètre.
        /// </summary>
        /// <param name="criteria">Critère (OPTIONNEL).</param>
        /// <returns>Nombre total d'adresses de livraison.</returns>
        public int GetCount(Criteria? criteria = null)
        {
            // A null criteria is forwarded as is to the base count.
            return GetCountByCriteria(criteria);
        }

        /// <summary>
        /// Méthode permettant d'obtenir une liste filtrée d'adresses de livraison.
        /// </summary>
        /// <param name="criteria">Critère (OPTIONNEL).</param>
        /// <param name="orders">Méthode(s) de tri(s) (OPTIONNEL).</param>
        /// <param name="pageNumber">Numéro de page courant (les enregistrements seront présentés par page de données - OPTIONNEL).</param>
        /// <param name="rowsPerPage">Nombre maximum d'enregistrements pour chaque "page" (OPTIONNEL).</param>
        /// <returns>Liste d'adresses de livraison correspondant aux informations fournies en paramètre.</returns>
        public IList<AdresseLivraison> GetList(Criteria? criteria = null, List<Order>? orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // With pageNumber and rowsPerPage at 0, the values are passed unchanged to
            // GetByCriteria.
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Lists every address of one tiers, with no paging and in the given order when one is
        /// provided.
        /// </summary>
        public IList<AdresseLivraison> GetListByTiers(string numeroTiers, List<Order>? orders = null)
        {
            var criteria = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equal, numeroTiers);
            return GetList(criteria, orders);
        }
    }
}
