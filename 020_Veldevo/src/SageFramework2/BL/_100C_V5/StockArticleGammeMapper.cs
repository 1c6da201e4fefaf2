/*
 * Reads per-variant stock rows of an article in a depot from the F_GAMSTOCK table and turns them
 * into StockDepot objects. Lookups go through the inherited GetByCriteria with criteria named
 * after StockDepot properties. CompleteStandardFieldDico pairs those property names with
 * F_GAMSTOCK column names. GetDbObjectWithoutFreeFieldsForUpdate instead queries the repository
 * directly with a parameterized SQL filter on the four key columns. Each repository comes from
 * GetNewRepository, built on the inherited Context, and MapToBusinessObject turns null numeric
 * columns into zero.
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
    internal class StockArticleGammeMapper : AbstractMapper<StockDepot, F_GAMSTOCK, F_GAMSTOCKRepository>, IStockArticleGammeMapper
    {
        public StockArticleGammeMapper(IHelperHolder helperHolder) : base(helperHolder) { }

        /// <summary>
        /// Finds the stock row for one article, depot and IdGamme1, optionally narrowed by
        /// IdGamme2. The three or four comparisons are ANDed into one criterion for the inherited
        /// GetByCriteria.
        /// </summary>
        public StockDepot Get(string arRef, int idDepot, int idGamme1, int idGamme2 = 0)
        {
            // Arguments are checked before any query. A null, empty or whitespace arRef throws
            // ArgumentNullException, and so does an idDepot or idGamme1 of zero; negative ids
            // pass.
            if (string.IsNullOrWhiteSpace(arRef)) throw new ArgumentNullException(nameof(arRef));
            if (idDepot == 0) throw new ArgumentNullException(nameof(idDepot));
            if (idGamme1 == 0) throw new ArgumentNullException(nameof(idGamme1));

            var critererArRef = new CriteriaComparison(nameof(StockDepot.RefArticle), ComparisonOperator.Equals, arRef);
            var critererIdDepot = new CriteriaComparison(nameof(StockDepot.IdDepot), ComparisonOperator.Equals, idDepot);
            var critererIdGamme1 = new CriteriaComparison(nameof(StockDepot.IdGamme1), ComparisonOperator.Equals, idGamme1);
            var listeCriteres = new List<Criteria> { critererArRef, critererIdDepot, critererIdGamme1 };
            // Zero for idGamme2 leaves IdGamme2 out of the filter rather than matching zero.
            // Get("A1", 2, 5) ANDs three comparisons and may match rows with any IdGamme2, while
            // Get("A1", 2, 5, 7) adds a fourth comparison requiring IdGamme2 = 7.
            if (idGamme2 != 0)
            {
                var critererIdGamme2 = new CriteriaComparison(nameof(StockDepot.IdGamme2), ComparisonOperator.Equals, idGamme2);
                listeCriteres.Add(critererIdGamme2);
            }
            var criteresLogicAnd = new CriteriaLogical(LogicalOperator.And, listeCriteres);

            // With idGamme2 omitted several rows can match; only the first one the query yields is
            // returned, and null when none match.
            return GetByCriteria(criteresLogicAnd).FirstOrDefault();
        }

        #region Méthodes à surchargées

        /// <summary>
        /// Pairs each StockDepot property name used in criteria with its F_GAMSTOCK column.
        /// Dictionary.Add throws ArgumentException if a key is already present, so each property
        /// can be added only once.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add(nameof(StockDepot.EstPrincipal), nameof(F_GAMSTOCK.DP_NoPrincipal));
            dicoToComplete.Add(nameof(StockDepot.IdDepot), nameof(F_GAMSTOCK.DE_No));
            dicoToComplete.Add(nameof(StockDepot.IdEmplacementPrincipal), nameof(F_GAMSTOCK.DP_NoPrincipal));
            dicoToComplete.Add(nameof(StockDepot.IdGamme1), nameof(F_GAMSTOCK.AG_No1));
            dicoToComplete.Add(nameof(StockDepot.IdGamme2), nameof(F_GAMSTOCK.AG_No2));
            dicoToComplete.Add(nameof(StockDepot.QteCommmande), nameof(F_GAMSTOCK.GS_QteCom));
            dicoToComplete.Add(nameof(StockDepot.QteMaxi), nameof(F_GAMSTOCK.GS_QteMaxi));
            dicoToComplete.Add(nameof(StockDepot.QteMini), nameof(F_GAMSTOCK.GS_QteMini));
            dicoToComplete.Add(nameof(StockDepot.QteReserve), nameof(F_GAMSTOCK.GS_QteRes));
            dicoToComplete.Add(nameof(StockDepot.QteStock), nameof(F_GAMSTOCK.GS_QteSto));
            dicoToComplete.Add(nameof(StockDepot.RefArticle), nameof(F_GAMSTOCK.AR_Ref));
            dicoToComplete.Add(nameof(StockDepot.MontantStock), nameof(F_GAMSTOCK.GS_MontSto));
            dicoToComplete.Add(nameof(StockDepot.StockPrepare), nameof(F_GAMSTOCK.GS_QtePrepa));
            dicoToComplete.Add(nameof(StockDepot.Createur), nameof(F_GAMSTOCK.cbCreateur));
            dicoToComplete.Add(nameof(StockDepot.DateModification), nameof(F_GAMSTOCK.cbModification));
            dicoToComplete.Add(nameof(StockDepot.DateCreation), nameof(F_GAMSTOCK.cbCreation));
            dicoToComplete.Add(nameof(StockDepot.UtilisateurCreateur), nameof(F_GAMSTOCK.cbCreationUser));
        }

        protected override F_GAMSTOCK CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Looks up the row behind an existing StockDepot by its four key columns through named SQL
        /// parameters, returning null if none matches. Unlike Get, AG_No2 is always compared, so a
        /// StockDepot with IdGamme2 = 0 only finds a row whose AG_No2 equals 0.
        /// </summary>
        protected override F_GAMSTOCK GetDbObjectWithoutFreeFieldsForUpdate(StockDepot blObject)
        {
            return GetNewRepository().GetByWhere(
                "AR_Ref = @ArRef AND DE_No = @DeNo AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2",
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
                        "@AgNo1",
                        blObject.IdGamme1
                    ),
                    new System.Data.SqlClient.SqlParameter(
                        "@AgNo2",
                        blObject.IdGamme2
                    )
                }
            ).FirstOrDefault();
        }

        protected override System.Collections.Generic.List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_GAMSTOCKRepository GetNewRepository()
        {
            return new F_GAMSTOCKRepository(Context);
        }

        /// <summary>
        /// Stamps the audit columns on a new row. cbCreateur comes from the inherited Createur
        /// value, cbCreation from the current local time passed through TimeWithoutMilliseconds,
        /// and cbCreationUser from the given GUID, which may be null.
        /// </summary>
        protected override void ManageCreationData(F_GAMSTOCK dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = this.Createur;
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }

        /// <summary>
        /// Builds a StockDepot from one row, turning each null numeric column into 0, so a null
        /// GS_QteSto reads as QteStock = 0. A null cbModification or cbCreation becomes the
        /// inherited ModificationMinDateValue or MinDateValue. The creator name is resolved from
        /// cbCreationUser.
        /// </summary>
        protected override StockDepot MapToBusinessObject(F_GAMSTOCK dbObject)
        {
            var StockDepot = new StockDepot
            {
                EstPrincipal = false,
                IdDepot = dbObject.DE_No,
                IdEmplacementPrincipal = dbObject.DP_NoPrincipal ?? 0,
                IdGamme1 = dbObject.AG_No1 ?? 0,
                IdGamme2 = dbObject.AG_No2 ?? 0,
                QteCommmande = dbObject.GS_QteCom ?? 0,
                QteMaxi = dbObject.GS_QteMaxi ?? 0,
                QteMini = dbObject.GS_QteMini ?? 0,
                QteReserve = dbObject.GS_QteRes ?? 0,
                QteStock = dbObject.GS_QteSto ?? 0,
                RefArticle = dbObject.AR_Ref,
                MontantStock = dbObject.GS_MontSto ?? 0,
                StockPrepare = dbObject.GS_QtePrepa ?? 0,
                Createur = dbObject.cbCreateur,
                DateModification = (dbObject.cbModification != null) ? dbObject.cbModification.Value : ModificationMinDateValue,
                DateCreation = (dbObject.cbCreation != null) ? dbObject.cbCreation.Value : MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser)
            };

            return StockDepot;
        }

        protected override void MapToDbObject(StockDepot blObject, F_GAMSTOCK dbObject, bool useSageProcess = true)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
