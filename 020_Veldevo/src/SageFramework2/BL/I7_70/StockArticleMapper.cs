/*
 * Reads article stock per warehouse from F_ARTSTOCK rows, without variants, and turns each row
 * into a StockDepot. GetByRefArticleAndIdDepot combines two equality criteria with AND and passes
 * them to the inherited GetByCriteria, which returns rows mapped through MapToBusinessObject.
 * GetDbObjectWithoutFreeFieldsForUpdate finds an existing row by article reference and warehouse
 * number.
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
    /// Classe de mapping des stocks articles entre le stock logiciel et la base de données
    /// </summary>
    internal class StockArticleMapper : AbstractMapper<StockDepot, F_ARTSTOCK, F_ARTSTOCKRepository>, IStockArticleMapper
    {
        #region Constructeurs
        /// <summary>
        /// Passes null as the second base constructor argument.
        /// </summary>
        public StockArticleMapper(IHelperHolder helperHolder) : base(helperHolder, null)
        {
        }
        #endregion

        #region Méthodes

        /// <summary>
        /// Returns the first stock row for the article in the warehouse, or null when there is
        /// none. The arguments are not checked here, unlike in the variant mapper's Get.
        /// </summary>
        public StockDepot GetByRefArticleAndIdDepot(string refArticle, int idDepot)
        {
            Criteria myFirstCriteria = new CriteriaComparison("RefArticle", ComparisonOperator.Equals, refArticle);
            Criteria mySecondCriteria = new CriteriaComparison("IdDepot", ComparisonOperator.Equals, idDepot);

            // Both comparisons must hold, so at most the rows of one article in one warehouse are
            // considered.
            Criteria myTotalCriteria = new CriteriaLogical(LogicalOperator.And, new List<Criteria> { myFirstCriteria, mySecondCriteria });

            return GetByCriteria(myTotalCriteria).FirstOrDefault();
        }

		#endregion Méthodes

		#region Méthodes protégées
        /// <summary>
        /// Builds the same property-to-column dictionary as the variant mapper, minus the variant
        /// columns, with EstPrincipal tied to AS_Principal. A duplicate key would make Add throw.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add(nameof(StockDepot.EstPrincipal), nameof(F_ARTSTOCK.AS_Principal));
            dicoToComplete.Add(nameof(StockDepot.IdDepot), nameof(F_ARTSTOCK.DE_No));
            dicoToComplete.Add(nameof(StockDepot.IdEmplacementPrincipal), nameof(F_ARTSTOCK.DP_NoPrincipal));
            dicoToComplete.Add(nameof(StockDepot.QteCommmande), nameof(F_ARTSTOCK.AS_QteCom));
            dicoToComplete.Add(nameof(StockDepot.QteMaxi), nameof(F_ARTSTOCK.AS_QteMaxi));
            dicoToComplete.Add(nameof(StockDepot.QteMini), nameof(F_ARTSTOCK.AS_QteMini));
            dicoToComplete.Add(nameof(StockDepot.QteReserve), nameof(F_ARTSTOCK.AS_QteRes));
            dicoToComplete.Add(nameof(StockDepot.QteStock), nameof(F_ARTSTOCK.AS_QteSto));
            dicoToComplete.Add(nameof(StockDepot.RefArticle), nameof(F_ARTSTOCK.AR_Ref));
            dicoToComplete.Add(nameof(StockDepot.MontantStock), nameof(F_ARTSTOCK.AS_MontSto));
            dicoToComplete.Add(nameof(StockDepot.StockPrepare), nameof(F_ARTSTOCK.AS_QtePrepa));
            dicoToComplete.Add(nameof(StockDepot.Createur), nameof(F_ARTSTOCK.cbCreateur));
            dicoToComplete.Add(nameof(StockDepot.DateModification), nameof(F_ARTSTOCK.cbModification));
        }
		#endregion

        #region Méthodes non implémentées
        /// <summary>
        /// AR_Ref and DE_No identify a row. A missing row yields null through FirstOrDefault.
        /// </summary>
        protected override F_ARTSTOCK GetDbObjectWithoutFreeFieldsForUpdate(StockDepot blObject)
        {
            return GetNewRepository().GetByWhere("AR_Ref = @ArRef AND DE_No = @DeNo", 
                new List<System.Data.SqlClient.SqlParameter> { 
                    new System.Data.SqlClient.SqlParameter("@ArRef", blObject.RefArticle), 
                    new System.Data.SqlClient.SqlParameter("@DeNo", blObject.IdDepot) })
                .FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            // Null: no free fields are mapped for this table.
            return null;
        }

        protected override F_ARTSTOCKRepository GetNewRepository()
        {
            // A new repository is built on the shared Context at each call.
            return new F_ARTSTOCKRepository(Context);
        }

        protected override void ManageCreationData(F_ARTSTOCK dbObject, Guid? guidCreateur)
        {
            // Only the creator stamp is written, from the inherited Createur property.
            dbObject.cbCreateur = Createur;
        }

        protected override StockDepot MapToBusinessObject(F_ARTSTOCK dbObject)
        {
            // EstPrincipal is true only when AS_Principal is exactly 1, so null, 0 or 2 all give
            // false. IdGamme1 and IdGamme2 are fixed to 0 because this table holds no variants.
            // Null quantities and amounts read as 0, DateModification falls back to
            // ModificationMinDateValue, and DateCreation is always MinDateValue.
            var stockArticle = new StockDepot
            {
                EstPrincipal = dbObject.AS_Principal.HasValue && dbObject.AS_Principal.GetValueOrDefault() == 1,
                IdDepot = dbObject.DE_No,
                IdEmplacementPrincipal = dbObject.DP_NoPrincipal.GetValueOrDefault(),
                IdGamme1 = 0,
                IdGamme2 = 0,
                QteCommmande = dbObject.AS_QteCom.GetValueOrDefault(),
                QteMaxi = dbObject.AS_QteMaxi.GetValueOrDefault(),
                QteMini = dbObject.AS_QteMini.GetValueOrDefault(),
                QteReserve = dbObject.AS_QteRes.GetValueOrDefault(),
                QteStock = dbObject.AS_QteSto.GetValueOrDefault(),
                RefArticle = dbObject.AR_Ref,
                MontantStock = dbObject.AS_MontSto.GetValueOrDefault(),
                StockPrepare = dbObject.AS_QtePrepa.GetValueOrDefault(),
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };

            return stockArticle;
        }
        #endregion

        protected override F_ARTSTOCK CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new System.NotImplementedException();
        }

        protected override void MapToDbObject(StockDepot blObject, F_ARTSTOCK dbObject, bool useSageProcess = true)
        {
            throw new System.NotImplementedException();
        }
    }
}
