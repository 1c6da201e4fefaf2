using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Filters;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal._100C_V8;
using SageFramework2.Repositories;
using SageFramework2.Tools;

namespace SageFramework2.BL._100C_V8
{
    /// <summary>
    /// Classe de mapping de la classe métier d'Adresse de livraison.
    /// </summary>
    internal class AdresseLivraisonMapper : AbstractMapper<AdresseLivraison, F_LIVRAISON, F_LIVRAISONRepository>,
        IAdresseLivraisonMapper
    {
        /// <summary>
        /// Constructeur de la classe AdresseLivraisonMapper.
        /// </summary>
        /// <param name="helperHolder">Instance du « holder » de « helpers » métier.</param>
        public AdresseLivraisonMapper(IHelperHolder helperHolder) : base(helperHolder, null) { }

        /// <summary>
        /// Méthode qui complète le dictionnaire de correspondance des noms de champs standards de la classe métier avec les noms de colonnes de la classe objet Entity Framework.
        /// </summary>
        /// <param name="dicoToComplete">Dictionnaire à compléter</param>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Property-to-column map for delivery addresses; every property filtered, sorted or
            // written by name needs an entry here, and a duplicate key throws.
            dicoToComplete.Add(@"Adresse", "LI_Adresse");
            dicoToComplete.Add(@"CodePostal", "LI_CodePostal");
            dicoToComplete.Add(@"Complement", "LI_Complement");
            dicoToComplete.Add(@"Contact", "LI_Contact");
            dicoToComplete.Add(@"Createur", "cbCreateur");
            dicoToComplete.Add(@"DateModification", "cbModification");
            dicoToComplete.Add(@"Email", "LI_EMail");
            dicoToComplete.Add(@"EstPrincipale", "LI_Principal");
            dicoToComplete.Add(@"Fax", "LI_Telecopie");
            dicoToComplete.Add(@"Id", "LI_No");
            dicoToComplete.Add(@"IdConditionLivraison", "N_Condition");
            dicoToComplete.Add(@"IdModeExpedition", "N_Expedition");
            dicoToComplete.Add(@"Intitule", "LI_Intitule");
            dicoToComplete.Add(@"NumeroTiers", "CT_Num");
            dicoToComplete.Add(@"Pays", "LI_Pays");
            dicoToComplete.Add(@"Region", "LI_CodeRegion");
            dicoToComplete.Add(@"Telephone", "LI_Telephone");
            dicoToComplete.Add(@"Ville", "LI_Ville");
            dicoToComplete.Add(@"CbMarq", "cbMarq");
            dicoToComplete.Add(@"DateCreation", "cbCreation");
            dicoToComplete.Add(@"Commentaire", "LI_Commentaire");
            dicoToComplete.Add(@"DelaiTransport", "LI_DelaiTransport");
            dicoToComplete.Add(@"EstAdresseFacturation", "LI_AdresseFact");
        }

        /// <summary>
        /// Méthode qui récupère l'objet Entity Framework réel à partir de l'objet métier passé en paramètre.
        /// </summary>
        /// <param name="blObject">Objet de Business layer (BL)</param>
        /// <returns>Objet de Data Acces layer (DAL) Entity Framework réel (pas une copie)</returns>
        protected override F_LIVRAISON GetDbObjectWithoutFreeFieldsForUpdate(AdresseLivraison blObject)
        {
            // Returns the row to update by LI_No alone; null when the number matches nothing.
            return
                GetNewRepository().GetByWhere("LI_No = @LI_No", new List<SqlParameter> { new SqlParameter("@LI_No", blObject.Id) })
                    .FirstOrDefault();
        }

        /// <summary>
        /// Méthode qui récupère la liste des noms d'informations libres.
        /// </summary>
        /// <returns>Liste de noms d'informations libres</returns>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            // On ne traite pas les informations libres dans les WebServices.
            return null;
        }

        /// <summary>
        /// Méthode qui crée une nouvelle instance d'adresse de livraison et qui l'initialise.
        /// </summary>
        /// <returns>Nouvelle instance d'adresse de livraison</returns>
        protected override F_LIVRAISON CreateAndInitializeNewDbInstanceForInsert()
        {
            // Every text column starts as an empty string rather than null, and condition and
            // shipping mode start at 1; MapToDbObject later overwrites most of these with the
            // business values.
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
                cbModification = MinModificationDateValue,
                cbCreation = DateTool.TimeWithoutMilliseconds(DateTime.Now),
                LI_Commentaire = string.Empty,
                LI_DelaiTransport = 0,
                LI_AdresseFact = 0
            };
        }

        /// <summary>
        /// Méthode qui récupère un repository d'adresse de livraison
        /// </summary>
        /// <returns>Repository d'adresse de livraison</returns>
        protected override F_LIVRAISONRepository GetNewRepository()
        {
            return new F_LIVRAISONRepository(Context);
        }

        /// <summary>
        /// Méthode qui mappe l'objet de Data Access Layer (Entity Framework) dans l'objet de Business Layer (BL)
        /// </summary>
        /// <param name="dbObject">Objet de Data Acces layer (DAL) Entity Framework</param>
        /// <returns>Objet de Business layer (BL)</returns>
        protected override AdresseLivraison MapToBusinessObject(F_LIVRAISON dbObject)
        {
            // Nullable numeric columns default to 0, and the two flags are true only when the
            // stored value is exactly 1.
            AdresseLivraison adresse = new AdresseLivraison
            {
                Id = dbObject.LI_No,
                NumeroTiers = dbObject.CT_Num,
                IdModeExpedition = dbObject.N_Expedition ?? 0,
                IdConditionLivraison = dbObject.N_Condition ?? 0,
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
                EstPrincipale = dbObject.LI_Principal == 1,
                CbMarq = dbObject.cbMarq,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? MinModificationDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                Commentaire = dbObject.LI_Commentaire,
                DelaiTransport = dbObject.LI_DelaiTransport ?? 0,
                EstAdresseFacturation = dbObject.LI_AdresseFact == 1
            };

            return adresse;
        }

        /// <summary>
        /// Méthode qui maptte l'objet de Business Layer (BL) dans l'objet de Data Access Layer (Entity Framework).
        /// </summary>
        /// <param name="blObject">Objet de Business layer (BL)</param>
        /// <param name="dbObject">Objet de Data Acces layer (DAL) Entity Framework</param>
        /// <param name="useSageProcess">Booléen qui spécifie si l'on utilise les process Sage métier pour la gestion des données.</param>
        protected override void MapToDbObject(AdresseLivraison blObject, F_LIVRAISON dbObject, bool useSageProcess = true)
        {
            // The customer number is uppercased and cut to 17 characters; a null number becomes an
            // empty string first, so the column is never null.
            dbObject.CT_Num = ((blObject.NumeroTiers ?? string.Empty)).ToUpperIgnoreNull().LimitText(17);
            // Each text field is cut to its column length, so longer input is silently truncated
            // rather than rejected. For example a 40-character street address keeps its first 35
            // characters.
            dbObject.LI_Intitule = blObject.Intitule.LimitText(69);
            dbObject.LI_Adresse = blObject.Adresse.LimitText(35);
            dbObject.LI_Complement = blObject.Complement.LimitText(35);
            dbObject.LI_CodePostal = blObject.CodePostal.LimitText(9);
            dbObject.LI_Ville = blObject.Ville.LimitText(35);
            dbObject.LI_CodeRegion = blObject.Region.LimitText(25);
            // Pour le pays, cela est strictement limité dans Sage à 35.
            dbObject.LI_Pays = blObject.Pays.LimitText(35);

            // Sage limite le champ contact à 35.
            dbObject.LI_Contact = blObject.Contact.LimitText(35);
            // Phone and fax are cut to 21 characters.
            dbObject.LI_Telephone = blObject.Telephone.LimitText(21);
            dbObject.LI_Telecopie = blObject.Fax.LimitText(21);
            dbObject.LI_EMail = blObject.Email.LimitText(69);
            // Booleans are stored as shorts, 1 for true and 0 for false, matching the "== 1" tests
            // used when reading back.
            dbObject.LI_Principal = blObject.EstPrincipale ? (short)1 : (short)0;
            dbObject.N_Expedition = blObject.IdModeExpedition;
            dbObject.N_Condition = blObject.IdConditionLivraison;
            // Each mapping stamps the modification time, without milliseconds, even when no field
            // changed.
            dbObject.cbModification = DateTool.TimeWithoutMilliseconds(DateTime.Now);
            dbObject.LI_Commentaire = blObject.Commentaire.LimitText(69);
            dbObject.LI_DelaiTransport = blObject.DelaiTransport;
            dbObject.LI_AdresseFact = blObject.EstAdresseFacturation ? (short)1 : (short)0;
        }

        /// <summary>
        /// Méthode qui gère les données de création d'adresse de livraison.
        /// </summary>
        /// <param name="dbObject">Objet Entity Framework d'adresse de livraison</param>
        /// <param name="guidCreateur">GUID de sécurité de l'utilisateur qui a créé l'adresse de livraison</param>
        protected override void ManageCreationData(F_LIVRAISON dbObject, Guid? guidCreateur)
        {
            // Called only on creation; records the creator, the creation time and the user GUID,
            // which may be null.
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = DateTool.TimeWithoutMilliseconds(DateTime.Now);
            dbObject.cbCreationUser = guidCreateur;
        }

        /// <summary>
        /// Récupère une adresse de livraison à partir de son numéro de tiers et de son identifiant unique.
        /// </summary>
        /// <param name="numeroTiers">Unique clé composée du numéro de tiers</param>
        /// <param name="idAdresse">Unique clé composée du compteur</param>
        /// <returns>Adresse de livraison</returns>
        public AdresseLivraison GetAdresseLivraison(string numeroTiers, int idAdresse)
        {
            // The address is matched on both the customer number and the id, so an id belonging to
            // another customer returns null.
            Criteria filterNumeroTiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equal, numeroTiers);
            Criteria filterClePrimaire = new CriteriaComparison("Id", ComparisonOperator.Equal, idAdresse);

            Criteria filter = new CriteriaLogical(LogicalOperator.And, filterNumeroTiers, filterClePrimaire);

            return GetList(filter).FirstOrDefault();
        }

        /// <summary>
        /// Récupère une adresse de livraison à partir de son intitulé.
        /// </summary>
        /// <returns>Adresse de livraison</returns>
        public AdresseLivraison CheckAdresseLivraison(string numeroTiers, string intitule)
        {
            // Matches the title with Like, so a pattern can match more than one address; only the
            // first of the customer's matches is returned, or null when none match.
            Criteria filterintitule = new CriteriaComparison("Intitule", ComparisonOperator.Like, intitule, true);
            Criteria filterNumeroTiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equal, numeroTiers);

            Criteria filter = new CriteriaLogical(LogicalOperator.And, filterintitule, filterNumeroTiers);

            return GetList(filter).FirstOrDefault();
        }

        /// <summary>
        /// Méthode qui récupère le nombre d'adresses de livraison correspondant aux critères donnés en paramètre.
        /// </summary>
        /// <param name="criteria">Critères d'adresses de livraison</param>
        /// <returns>Nombre d'adresses de livraison</returns>
        public int GetCount(Criteria criteria = null)
        {
            // A null criteria counts every delivery address.
            return GetCountByCriteria(criteria);
        }

        /// <summary>
        /// Méthode qui récupère une liste filtrée d'adresses de livraison.
        /// </summary>
        /// <param name="criteria">Critères d'adresses de livraison</param>
        /// <param name="orders">Liste d'ordres de tris d'adresses de livraison</param>
        /// <param name="pageNumber">Numéro de page</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Liste d'adresses de livraison</returns>
        public IList<AdresseLivraison> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Page number and rows per page of 0, the defaults, are passed through unchanged to
            // GetByCriteria.
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Méthode qui récupère une liste d'adresses de livraison à partir du numéro de tiers paseé en paramètre.
        /// </summary>
        /// <param name="numeroTiers">Numéro de tiers</param>
        /// <param name="orders">Liste d'ordres de tris d'adresses de livraison</param>
        /// <returns>Liste d'adresses de livraison demandées</returns>
        public IList<AdresseLivraison> GetListByTiers(string numeroTiers, List<Order> orders = null)
        {
            // Only exact matches on the customer number are returned; an unknown number gives an
            // empty list.
            Criteria filterNumeroTiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equal, numeroTiers);
            return GetList(filterNumeroTiers, orders);
        }
    }
}
