/*
 * Reads article stock per depot, without variants, from the F_ARTSTOCK table and exposes each row
 * as a StockDepot, the same business type the F_GAMSTOCK mapper produces.
 * GetByRefArticleAndIdDepot filters through GetByCriteria on StockDepot property names, which
 * CompleteStandardFieldDico pairs with F_ARTSTOCK columns. GetDbObjectWithoutFreeFieldsForUpdate
 * filters on AR_Ref and DE_No with SQL parameters. Its repository type comes from
 * SageFramework2.Dal._100C, not the _100C_V5 namespace the sibling mappers use.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SageFramework.Common.Interfaces;

using Veldevo.SageFramework.DataModel;

using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.BL._100C_V5
{
    internal class StockArticleMapper : AbstractMapper<StockDepot, F_ARTSTOCK, F_ARTSTOCKRepository>, IStockArticleMapper
    {
        public StockArticleMapper(IHelperHolder helperHolder) : base(helperHolder) { }

        /// <summary>
        /// Returns the stock row of one article in one depot, or null when no row matches. No
        /// argument is checked here, so a null refArticle or a zero idDepot reaches the criteria
        /// unchanged. If several rows match, the first the query yields wins.
        /// </summary>
        public StockDepot GetByRefArticleAndIdDepot(string refArticle, int idDepot)
        {
            var critererArRef = new CriteriaComparison(nameof(StockDepot.RefArticle), ComparisonOperator.Equals, refArticle);
            var critererIdDepot = new CriteriaComparison(nameof(StockDepot.IdDepot), ComparisonOperator.Equals, idDepot);
            var criteresLogicAnd = new CriteriaLogical(LogicalOperator.And, new List<Criteria> { critererArRef, critererIdDepot });

            return GetByCriteria(criteresLogicAnd).FirstOrDefault();
        }

        #region Méthodes à surchargées
        /// <summary>
        /// Compared with the F_GAMSTOCK pairing, this one adds AS_Principal and AS_Mouvemente but
        /// has no IdGamme1 or IdGamme2 entry, so criteria on those properties have no column to
        /// pair with here.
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
            // Filtering on StockMouvemente compares the raw AS_Mouvemente column, 1 for true.
            dicoToComplete.Add(nameof(StockDepot.StockMouvemente), nameof(F_ARTSTOCK.AS_Mouvemente));
            dicoToComplete.Add(nameof(StockDepot.DateCreation), nameof(F_ARTSTOCK.cbCreation));
            dicoToComplete.Add(nameof(StockDepot.UtilisateurCreateur), nameof(F_ARTSTOCK.cbCreationUser));
        }

        protected override F_ARTSTOCK CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Finds the existing row behind a StockDepot by AR_Ref and DE_No only; the IdGamme values
        /// on the StockDepot play no part. Returns null when the pair is absent.
        /// </summary>
        protected override F_ARTSTOCK GetDbObjectWithoutFreeFieldsForUpdate(StockDepot blObject)
        {
            return GetNewRepository().GetByWhere(
                "AR_Ref = @ArRef AND DE_No = @DeNo",
                new List<System.Data.SqlClient.SqlParameter>
                {
                    new System.Data.SqlClient.SqlParameter(
                        "@ArRef",
                        blObject.RefArticle
                    ),
                    new System.Data.SqlClient.SqlParameter(
                        "@DeNo",
                        blObject.IdDepot
                    )
                }
            ).FirstOrDefault();
        }

        protected override System.Collections.Generic.List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_ARTSTOCKRepository GetNewRepository()
        {
            return new F_ARTSTOCKRepository(Context);
        }

        /// <summary>
        /// Fills the audit columns of a new F_ARTSTOCK row the same way as the other stock mappers:
        /// the inherited Createur, the current time through TimeWithoutMilliseconds, and the
        /// optional creator GUID.
        /// </summary>
        protected override void ManageCreationData(F_ARTSTOCK dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = this.Createur;
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }

        /// <summary>
        /// Converts one row into a StockDepot. AS_Principal becomes true only when it equals 1, so
        /// null, 0 or 2 all give false, and a null AS_Mouvemente counts as 0 and gives false.
        /// IdGamme1 and IdGamme2 are fixed at 0. Other null numeric columns become 0, so a null
        /// AS_QteRes gives QteReserve = 0, and missing dates fall back to the inherited
        /// ModificationMinDateValue and MinDateValue.
        /// </summary>
        protected override StockDepot MapToBusinessObject(F_ARTSTOCK dbObject)
        {
            var StockDepot = new StockDepot
            {
                EstPrincipal = (dbObject.AS_Principal != null) ? dbObject.AS_Principal == 1 : false,
                IdDepot = dbObject.DE_No,
                IdEmplacementPrincipal = dbObject.DP_NoPrincipal ?? 0,
                IdGamme1 = 0,
                IdGamme2 = 0,
                QteCommmande = dbObject.AS_QteCom ?? 0,
                QteMaxi = dbObject.AS_QteMaxi ?? 0,
                QteMini = dbObject.AS_QteMini ?? 0,
                QteReserve = dbObject.AS_QteRes ?? 0,
                QteStock = dbObject.AS_QteSto ?? 0,
                RefArticle = dbObject.AR_Ref,
                MontantStock = dbObject.AS_MontSto ?? 0,
                StockPrepare = dbObject.AS_QtePrepa ?? 0,
                Createur = dbObject.cbCreateur,
                DateModification = (dbObject.cbModification != null) ? dbObject.cbModification.Value : ModificationMinDateValue,
                StockMouvemente = (dbObject.AS_Mouvemente ?? 0) == 1, // AS_Mouvemente == 1 -> sur F_ARTSTOCK on a true
                DateCreation = (dbObject.cbCreation != null) ? dbObject.cbCreation.Value : MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser)
            };

            return StockDepot;
        }

        protected override void MapToDbObject(StockDepot blObject, F_ARTSTOCK dbObject, bool useSageProcess = true)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
