/*
 * Reads stock quantities per article, depot, emplacement and gamme pair from F_GAMSTOCKEMPL and
 * turns each row into a StockEmplacement. Get builds an And of property criteria for the inherited
 * GetByCriteria. MapToBusinessObject fills the result, then asks HelperHolder.ExistenceChecker for
 * the emplacement's label and type, so each mapped row costs one extra lookup.
 * GetDbObjectWithoutFreeFieldsForUpdate finds the row to update with a parameterised SQL filter on
 * five key columns. ManageCreationData stamps the creator and creation time.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

using Veldevo.SageFramework.Common.Extensions;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;
using StockEmplacement = Veldevo.SageFramework.DataModel.StockEmplacement;

namespace SageFramework2.BL._100C_V5
{
    internal class GammeStockEmplacementMapper : AbstractMapper<StockEmplacement, F_GAMSTOCKEMPL, F_GAMSTOCKEMPLRepository>, IStockArticleGammeEmplacementMapper
    {
        public GammeStockEmplacementMapper(IHelperHolder helper) : base(helper)
        {
        }

        /// <summary>
        /// Returns the first matching row, or null. Passing idGamme2 = 0 drops the second-gamme
        /// filter: Get("A", 1, 2, 5) matches rows with IdGamme1 5 whatever their IdGamme2, while
        /// Get("A", 1, 2, 5, 7) also requires IdGamme2 7.
        /// </summary>
        public StockEmplacement Get(string refArticle, int idDepot, int idEmplacement, int idGamme1, int idGamme2 = 0)
        {
            var criteriaRefArticle = new Veldevo.SageFramework.DataModel.CriteriaComparison("RefArticle", Veldevo.SageFramework.DataModel.ComparisonOperator.Equals, refArticle);
            var criteriaDepot = new Veldevo.SageFramework.DataModel.CriteriaComparison("IdDepot", Veldevo.SageFramework.DataModel.ComparisonOperator.Equals, idDepot);
            var criteriaEmplacement = new Veldevo.SageFramework.DataModel.CriteriaComparison("IdEmplacement", Veldevo.SageFramework.DataModel.ComparisonOperator.Equals, idEmplacement);
            var criteriaGamme1 = new Veldevo.SageFramework.DataModel.CriteriaComparison("IdGamme1", Veldevo.SageFramework.DataModel.ComparisonOperator.Equals, idGamme1);

            var criteriaList = new List<Veldevo.SageFramework.DataModel.Criteria> { criteriaRefArticle, criteriaDepot, criteriaEmplacement, criteriaGamme1 };

            if (idGamme2 != 0)
            {
                var criteriaGamme2 = new Veldevo.SageFramework.DataModel.CriteriaComparison("IdGamme2", Veldevo.SageFramework.DataModel.ComparisonOperator.Equals, idGamme2);
                criteriaList.Add(criteriaGamme2);
            }

            // The list holds four or five comparisons, and all of them must hold for a row to
            // match.
            var criteria = new Veldevo.SageFramework.DataModel.CriteriaLogical(Veldevo.SageFramework.DataModel.LogicalOperator.And, criteriaList);
            return GetByCriteria(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Keys are the StockEmplacement property names that Get uses in its criteria. Values are
        /// the F_GAMSTOCKEMPL columns they stand for.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("IdDepot", "DE_No");
            dicoToComplete.Add("RefArticle", "AR_Ref");
            dicoToComplete.Add("QteStock", "GE_QteSto");
            dicoToComplete.Add("StockPrepare", "GE_QtePrepa");
            dicoToComplete.Add("IdEmplacement", "DP_No");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("IdGamme1", "AG_No1");
            dicoToComplete.Add("IdGamme2", "AG_No2");
            dicoToComplete.Add("DateCreation", "cbCreation");
            dicoToComplete.Add("UtilisateurCreateur", "cbCreationUser");
        }

        /// <summary>
        /// Unlike Get, this filter always includes AG_No2, so a business object with IdGamme2 = 0
        /// only matches rows whose AG_No2 equals 0. Every value goes in as a SqlParameter, and the
        /// first match or null is returned.
        /// </summary>
        protected override F_GAMSTOCKEMPL GetDbObjectWithoutFreeFieldsForUpdate(StockEmplacement blObject)
        {
            return GetNewRepository().GetByWhere("AR_Ref = @ArRef AND DE_No = @DeNo AND DP_No = @DpNo AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2", new List<SqlParameter> { new SqlParameter("@ArRef", blObject.RefArticle), new SqlParameter("@DeNo", blObject.IdDepot), new SqlParameter("@DpNo", blObject.IdEmplacement), new SqlParameter("@AgNo1", blObject.IdGamme1), new SqlParameter("@AgNo2", blObject.IdGamme2) }).FirstOrDefault();
        }

        protected override List<Veldevo.SageFramework.DataModel.InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_GAMSTOCKEMPLRepository GetNewRepository()
        {
            return new F_GAMSTOCKEMPLRepository(Context);
        }

        /// <summary>
        /// Sets the creator, the creation time (current time through TimeWithoutMilliseconds) and
        /// the creator guid, which MapToBusinessObject later turns back into a user name.
        /// </summary>
        protected override void ManageCreationData(F_GAMSTOCKEMPL dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }

        /// <summary>
        /// Null quantities and gamme numbers become 0. Null dates fall back to MinDateValue, or to
        /// ModificationMinDateValue for the modification date.
        /// </summary>
        protected override StockEmplacement MapToBusinessObject(F_GAMSTOCKEMPL dbObject)
        {
            var stockEmplacement = new StockEmplacement()
            {
                IdDepot = dbObject.DE_No,
                IdEmplacement = dbObject.DP_No,
                QteStock = dbObject.GE_QteSto ?? 0,
                RefArticle = dbObject.AR_Ref,
                StockPrepare = dbObject.GE_QtePrepa ?? 0,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                IdGamme1 = dbObject.AG_No1 ?? 0,
                IdGamme2 = dbObject.AG_No2 ?? 0,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser)
            };

            // The emplacement is looked up from the depot and emplacement ids just mapped. When
            // the lookup returns null, IntituleEmplacement and TypeEmplacement keep their
            // defaults.
            var emplacement = HelperHolder.ExistenceChecker.GetEmplacementThrowExceptionIfNotExists(stockEmplacement.IdDepot, stockEmplacement.IdEmplacement);
            if (emplacement != null)
            {
                stockEmplacement.IntituleEmplacement = emplacement.Intitule;
                stockEmplacement.TypeEmplacement = emplacement.TypeEmplacement;
            }
            return stockEmplacement;
        }

        protected override F_GAMSTOCKEMPL CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new System.NotImplementedException();
        }

        protected override void MapToDbObject(StockEmplacement blObject, F_GAMSTOCKEMPL dbObject, bool useSageProcess = true)
        {
            throw new System.NotImplementedException();
        }
    }
}
