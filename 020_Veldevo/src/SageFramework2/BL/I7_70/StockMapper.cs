using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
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
        public StockMapper(IHelperHolder helperHolder) : base(helperHolder, null)
        {
        }
        #endregion

        #region Méthodes

        /// <summary>
        /// First() throws InvalidOperationException when no warehouse has this id. Every warehouse
        /// is loaded and mapped before the filter runs.
        /// </summary>
        public Depot GetDepot(int idDepot)
        {
            return GetListDepot().Where(d => d.Id == idDepot).First();
        }

        /// <summary>
        /// Reads every warehouse row and maps each one to a Depot; an empty table gives an empty
        /// list.
        /// </summary>
        public IList<Depot> GetListDepot()
        {
            var listDepot = new List<Depot>();
            GetNewRepository().GetByConversionResult().ForEach(o => listDepot.Add(MapToDepotBusinessObject(o)));

            return listDepot;
        }

		#endregion Méthodes

		#region Méthodes non implémentées

        protected override F_DEPOTRepository GetNewRepository()
        {
            return new F_DEPOTRepository(Context);
        }

        private F_DEPOTEMPLRepository GetNewDepotEmplRepository()
        {
            return new F_DEPOTEMPLRepository(Context);
        }

        /// <summary>
        /// Null text columns become empty strings and null numbers become 0. A missing DE_No
        /// therefore gives an Id of 0.
        /// </summary>
        private Depot MapToDepotBusinessObject(F_DEPOT dbobject)
        {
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
