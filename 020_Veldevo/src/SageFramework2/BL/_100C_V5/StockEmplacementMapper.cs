/*
 * Reads the stock an article holds at one location inside a depot from the F_ARTSTOCKEMPL table
 * and maps each row to a StockEmplacement. Get combines three equality criteria on
 * StockEmplacement property names and hands them to the inherited GetByCriteria. Those criteria
 * rely on the property-to-column pairs that CompleteStandardFieldDico adds. Updates locate their
 * row through GetDbObjectWithoutFreeFieldsForUpdate, a parameterized filter on AR_Ref, DE_No and
 * DP_No. Every repository is created on the inherited Context.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SageFramework.Common.Interfaces;

using Veldevo.SageFramework.DataModel;

using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.BL._100C_V5
{
    internal class StockEmplacementMapper : AbstractMapper<StockEmplacement, F_ARTSTOCKEMPL, F_ARTSTOCKEMPLRepository>, IStockArticleEmplacementMapper
    {
        public StockEmplacementMapper(IHelperHolder helperHolder) : base(helperHolder) { }

        /// <summary>
        /// Returns the row for one article, depot and location id, or null when none matches. All
        /// three comparisons are ANDed and none is optional, so a zero idEmplacement filters for
        /// IdEmplacement equal to 0 rather than being skipped.
        /// </summary>
        public StockEmplacement Get(string refArticle, int idDepot, int idEmplacement)
        {
            var critererArRef = new CriteriaComparison(nameof(StockEmplacement.RefArticle), ComparisonOperator.Equals, refArticle);
            var critererIdDepot = new CriteriaComparison(nameof(StockEmplacement.IdDepot), ComparisonOperator.Equals, idDepot);
            var critererIdEmplacement = new CriteriaComparison(nameof(StockEmplacement.IdEmplacement), ComparisonOperator.Equals, idEmplacement);
            var criteresLogicAnd = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critererArRef, critererIdDepot, critererIdEmplacement });

            return GetByCriteria(criteresLogicAnd).FirstOrDefault();
        }

        #region Méthodes à surchargées

        /// <summary>
        /// Only these nine properties are paired with columns; StockEmplacement criteria on any
        /// other property find no entry in this dictionary.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add(nameof(StockEmplacement.IdDepot), nameof(F_ARTSTOCKEMPL.DE_No));
            dicoToComplete.Add(nameof(StockEmplacement.RefArticle), nameof(F_ARTSTOCKEMPL.AR_Ref));
            dicoToComplete.Add(nameof(StockEmplacement.QteStock), nameof(F_ARTSTOCKEMPL.AE_QteSto));
            dicoToComplete.Add(nameof(StockEmplacement.StockPrepare), nameof(F_ARTSTOCKEMPL.AE_QtePrepa));
            dicoToComplete.Add(nameof(StockEmplacement.IdEmplacement), nameof(F_ARTSTOCKEMPL.DP_No));
            dicoToComplete.Add(nameof(StockEmplacement.Createur), nameof(F_ARTSTOCKEMPL.cbCreateur));
            dicoToComplete.Add(nameof(StockEmplacement.DateModification), nameof(F_ARTSTOCKEMPL.cbModification));
            dicoToComplete.Add(nameof(StockEmplacement.DateCreation), nameof(F_ARTSTOCKEMPL.cbCreation));
            dicoToComplete.Add(nameof(StockEmplacement.UtilisateurCreateur), nameof(F_ARTSTOCKEMPL.cbCreationUser));
        }

        protected override F_ARTSTOCKEMPL CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new System.NotImplementedException();
        }

        protected override F_ARTSTOCKEMPL GetDbObjectWithoutFreeFieldsForUpdate(StockEmplacement blObject)
        {
            return GetNewRepository().GetByWhere
            (
                "AR_Ref = @ArRef AND DE_No = @DeNo AND DP_No = @DpNo",
                new List<System.Data.SqlClient.SqlParameter>
                {
                    new System.Data.SqlClient.SqlParameter(
                        "@ArRef",
                        blObject.RefArticle
                    ),
                    new System.Data.SqlClient.SqlParameter(
                        "@DeNo",
                        blObject.IdDepot
                    ),
                    new System.Data.SqlClient.SqlParameter(
                        "@DpNo",
                        blObject.IdEmplacement
                    )
                }
            ).FirstOrDefault();
        }

        protected override System.Collections.Generic.List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_ARTSTOCKEMPLRepository GetNewRepository()
        {
            return new F_ARTSTOCKEMPLRepository(Context);
        }

        /// <summary>
        /// Sets cbCreateur, cbCreation and cbCreationUser on a new row from the inherited Createur,
        /// the current time through TimeWithoutMilliseconds and the given GUID.
        /// </summary>
        protected override void ManageCreationData(F_ARTSTOCKEMPL dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = this.Createur;
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }

        /// <summary>
        /// Copies the keys directly and turns a null AE_QteSto or AE_QtePrepa into 0, so an empty
        /// row reads as QteStock = 0 and StockPrepare = 0. Missing dates take
        /// ModificationMinDateValue or MinDateValue, and the creator name comes from
        /// GetNomUtilisateurByCbCreationUser.
        /// </summary>
        protected override StockEmplacement MapToBusinessObject(F_ARTSTOCKEMPL dbObject)
        {
            var StockDepotEmplacement = new StockEmplacement
            {
                IdDepot = dbObject.DE_No,
                IdEmplacement = dbObject.DP_No,
                QteStock = dbObject.AE_QteSto ?? 0,
                RefArticle = dbObject.AR_Ref,
                StockPrepare = dbObject.AE_QtePrepa ?? 0,
                Createur = dbObject.cbCreateur,
                DateModification = (dbObject.cbModification != null) ? dbObject.cbModification.Value : ModificationMinDateValue,
                DateCreation = (dbObject.cbCreation != null) ? dbObject.cbCreation.Value : MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser)
            };

            return StockDepotEmplacement;
        }

        protected override void MapToDbObject(StockEmplacement blObject, F_ARTSTOCKEMPL dbObject, bool useSageProcess = true)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
