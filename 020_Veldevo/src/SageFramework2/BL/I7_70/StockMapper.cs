/*
 * Serves warehouse data and stock queries. Warehouse reads go to the F_DEPOT repository:
 * GetListDepot maps every row it returns into a Depot, and GetDepot filters that list in memory.
 * Stock, variant stock, lot and serial, and location methods read nothing themselves. Each of them
 * forwards its arguments unchanged to the stock manager reached through
 * HelperHolder.SageManager.Gecomaes and returns that manager's result. The inherited StockDepot
 * mapping over F_DEPOT covers only the warehouse number and the cb stamps. Creating or updating a
 * warehouse through the base mapper throws NotSupportedException.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Classe de mapping des stocks des articles entre le stock logiciel et la base de données
    /// </summary>
    internal class StockMapper : AbstractMapper<StockDepot, F_DEPOT, F_DEPOTRepository>, IStockMapper
    {
        #region Constructeurs
        /// <summary>
        /// Passes null as the second base constructor argument, as the other stock mappers do.
        /// </summary>
        public StockMapper(IHelperHolder helperHolder) : base(helperHolder, null)
        {
        }
        #endregion

        #region Méthodes

        /// <summary>
        /// First throws InvalidOperationException when no warehouse has this id. Every call reloads
        /// and maps the full warehouse list before filtering it.
        /// </summary>
        public Depot GetDepot(int idDepot)
        {
            return GetListDepot().Where(d => d.Id == idDepot).First();
        }

        public IList<Depot> GetListDepot()
        {
            var listDepot = new List<Depot>();
            // Each row returned by GetByConversionResult becomes one Depot, kept in the order the
            // repository returns them.
            GetNewRepository().GetByConversionResult().ForEach(o => listDepot.Add(MapToDepotBusinessObject(o)));

            return listDepot;
        }

        /// <summary>
        /// Stock, lot and location reads go through the gescom stock manager of the same Sage manager.
        /// </summary>
        public IList<StockDepot> GetListStock(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return HelperHolder.SageManager.Gecomaes.StockManager.GetListStock(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// The counterpart of GetListStock for variant stock. Null criteria or orders and zero
        /// paging values are passed through as they are.
        /// </summary>
        public IList<StockDepot> GetListStockGamme(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return HelperHolder.SageManager.Gecomaes.StockManager.GetListStockGamme(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Forwards the article and warehouse to the stock manager and returns whatever it gives
        /// back, null included.
        /// </summary>
        public StockDepot GetStockByRefArticle(string refArticle, int idDepot)
        {
            return HelperHolder.SageManager.Gecomaes.StockManager.GetStockByRefArticle(refArticle, idDepot);
        }

        public StockDepot GetStockByRefArticleGamme(string refArticle, int idDepot, int idGamme1, int idGamme2)
        {
            return HelperHolder.SageManager.Gecomaes.StockManager.GetStockByRefArticleGamme(refArticle, idDepot, idGamme1, idGamme2);
        }

        /// <summary>
        /// Default variant ids of 0 are forwarded as 0, and the stock manager decides what they
        /// select.
        /// </summary>
        public StockEmplacement GetStockEmplacement(string refArticle, int idDepot, int idEmplacement, int idGamme1 = 0, int idGamme2 = 0)
        {
            return HelperHolder.SageManager.Gecomaes.StockManager.GetStockEmplacement(refArticle, idDepot, idEmplacement, idGamme1, idGamme2);
        }

        /// <summary>
        /// Returns the stock manager's list of location stocks for the article in the warehouse.
        /// Variant ids default to 0.
        /// </summary>
        public IList<StockEmplacement> GetListStockEmplacement(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0)
        {
            return HelperHolder.SageManager.Gecomaes.StockManager.GetListStockEmplacement(refArticle, idDepot, idGamme1, idGamme2);
        }

        public IList<LotSerie> GetListLotSerie(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return HelperHolder.SageManager.Gecomaes.StockManager.GetListLotSerie(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// idDepot defaults to 0 and is forwarded as such.
        /// </summary>
        public IList<LotSerie> GetListLotSerieDisponible(string refArticle, int idDepot = 0)
        {
            return HelperHolder.SageManager.Gecomaes.StockManager.GetListLotSerieDisponible(refArticle, idDepot);
        }

        /// <summary>
        /// Forwards the requested quantity with the article and warehouse, and returns the list the
        /// stock manager builds.
        /// </summary>
        public IList<LotSerie> GetCombinaisonLotSerie(string refArticle, int idDepot, decimal quantite)
        {
            return HelperHolder.SageManager.Gecomaes.StockManager.GetCombinaisonLotSerie(refArticle, idDepot, quantite);
        }

        public IList<Emplacement> GetListEmplacement(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return HelperHolder.SageManager.Gecomaes.StockManager.GetListEmplacement(criteria, orders, pageNumber, rowsPerPage);
        }

        public IList<Emplacement> GetListEmplacementByDepot(int idDepot)
        {
            // Returns the stock manager's list of locations for one warehouse number.
            return HelperHolder.SageManager.Gecomaes.StockManager.GetListEmplacementByDepot(idDepot);
        }

        public Emplacement GetEmplacement(int idDepot, int idEmplacement)
        {
            return HelperHolder.SageManager.Gecomaes.StockManager.GetEmplacement(idDepot, idEmplacement);
        }

        /// <summary>
        /// Variant ids default to 0 and are forwarded unchanged with the article and warehouse.
        /// </summary>
        public Emplacement GetEmplacementParDefaut(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0)
        {
            return HelperHolder.SageManager.Gecomaes.StockManager.GetEmplacementParDefaut(refArticle, idDepot, idGamme1, idGamme2);
        }

		#endregion Méthodes

		#region Méthodes non implémentées

        protected override F_DEPOTRepository GetNewRepository()
        {
            // A new repository is built on the shared Context at each call.
            return new F_DEPOTRepository(Context);
        }

        /// <summary>
        /// F_DEPOT shares only the warehouse number and the cb stamps with StockDepot.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add(nameof(StockDepot.IdDepot), nameof(F_DEPOT.DE_No));
            dicoToComplete.Add(nameof(StockDepot.Createur), nameof(F_DEPOT.cbCreateur));
            dicoToComplete.Add(nameof(StockDepot.DateModification), nameof(F_DEPOT.cbModification));
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            // No free fields are mapped for warehouses.
            return null;
        }

        /// <summary>
        /// DE_No is nullable on F_DEPOT, so a null warehouse number maps to IdDepot 0. Quantities,
        /// variant fields and EstPrincipal are left unset by this initializer.
        /// </summary>
        protected override StockDepot MapToBusinessObject(F_DEPOT dbObject)
        {
            // DateModification falls back to ModificationMinDateValue when cbModification is null.
            // DateCreation is always MinDateValue.
            return new StockDepot
            {
                IdDepot = dbObject.DE_No.GetValueOrDefault(),
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };
        }

        protected override F_DEPOT CreateAndInitializeNewDbInstanceForInsert()
        {
            // Impossible de créer des dépôts par cette interface
            throw new NotSupportedException();
        }

        protected override F_DEPOT GetDbObjectWithoutFreeFieldsForUpdate(StockDepot blObject)
        {
            // Impossible de modifier des dépôts par cette interface
            throw new NotSupportedException();
        }

        protected override void MapToDbObject(StockDepot blObject, F_DEPOT dbObject, bool useSageProcess = true)
        {
            // Impossible de créer des dépôts par cette interface
            throw new NotSupportedException();
        }

        protected override void ManageCreationData(F_DEPOT dbObject, Guid? guidCreateur)
        {
            // The table has no creation date or creating user: only the creator stamp is set.
            dbObject.cbCreateur = Createur;
        }

        private F_DEPOTEMPLRepository GetNewDepotEmplRepository()
        {
            return new F_DEPOTEMPLRepository(Context);
        }

        /// <summary>
        /// Builds the Depot used by GetListDepot and GetDepot, separately from the StockDepot
        /// mapping the base class uses.
        /// </summary>
        private Depot MapToDepotBusinessObject(F_DEPOT dbobject)
        {
            // Every null text column becomes an empty string and null numbers become 0.
            // EstPrincipal is true only when DE_Principal is 1, so null or 0 give false.
            // DateCreation is always MinDateValue and UtilisateurCreateur is null.
            var depot = new Depot
            {
                Id = dbobject.DE_No.GetValueOrDefault(),
                Intitule = dbobject.DE_Intitule ?? string.Empty,
                Adresse = dbobject.DE_Adresse ?? string.Empty,
                Complement = dbobject.DE_Complement ?? string.Empty,
                CodePostal = dbobject.DE_CodePostal ?? string.Empty,
                Ville = dbobject.DE_Ville ?? string.Empty,
                Contact = dbobject.DE_Contact ?? string.Empty,
                EstPrincipal = dbobject.DE_Principal.HasValue && dbobject.DE_Principal.GetValueOrDefault() == 1,
                IdCategorieComptable = dbobject.DE_CatCompta.GetValueOrDefault(),
                Region = dbobject.DE_Region ?? string.Empty,
                Pays = dbobject.DE_Pays ?? string.Empty,
                Email = dbobject.DE_EMail ?? string.Empty,
                Code = dbobject.DE_Code ?? string.Empty,
                Telephone = dbobject.DE_Telephone ?? string.Empty,
                Fax = dbobject.DE_Telecopie ?? string.Empty,
                IdEmplacementDefaut = dbobject.DP_NoDefaut.GetValueOrDefault(),
                Createur = dbobject.cbCreateur,
                DateModification = dbobject.cbModification ?? ModificationMinDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };
            return depot;
        }
        #endregion
    }
}
