/*
 * Reads the per-variant stock of an article in a warehouse from F_GAMSTOCK rows and turns each row
 * into a StockDepot. Get builds an AND of equality criteria on StockDepot property names, each of
 * which is a key in the name dictionary filled by CompleteStandardFieldDico, and hands it to the
 * inherited GetByCriteria. The returned rows come back through MapToBusinessObject.
 * GetDbObjectWithoutFreeFieldsForUpdate finds the row for an existing StockDepot with a
 * parameterized query on its four key columns.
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
    /// Classe de mapping des stocks articles par gamme entre le stock logiciel et la base de données
    /// </summary>
    internal class StockArticleGammeMapper : AbstractMapper<StockDepot, F_GAMSTOCK, F_GAMSTOCKRepository>, IStockArticleGammeMapper
    {
        #region Constructeurs
        /// <summary>
        /// Passes null as the second base constructor argument, where TaxeMapper hands on a
        /// TypeApplicationSage collection.
        /// </summary>
        public StockArticleGammeMapper(IHelperHolder helperHolder) : base(helperHolder, null)
        {
        }
        #endregion

        #region Méthodes

        /// <summary>
        /// Returns the first matching stock row, or null when none matches. An empty or blank
        /// reference, a zero warehouse or a zero first variant throws ArgumentNullException, even
        /// for the int arguments.
        /// </summary>
        public StockDepot Get(string arRef, int idDepot, int idGamme1, int idGamme2 = 0)
        {
            if (string.IsNullOrWhiteSpace(arRef))
            {
                throw new ArgumentNullException("arRef");
            }

            if (idDepot == 0)
            {
                throw new ArgumentNullException("idDepot");
            }

            if (idGamme1 == 0)
            {
                throw new ArgumentNullException("idGamme1");
            }

            var piecesCriteria =
                new List<Criteria>
                {
                    new CriteriaComparison("RefArticle", ComparisonOperator.Equals, arRef),
                    new CriteriaComparison("IdDepot", ComparisonOperator.Equals, idDepot),
                    new CriteriaComparison("IdGamme1", ComparisonOperator.Equals, idGamme1),
                };
            // A zero second variant adds no criterion, so rows with any AG_No2 match. For example,
            // Get("A1", 2, 5) accepts AG_No2 values 0 and 7 alike and returns whichever comes
            // first.
            if (idGamme2 != 0)
            {
                piecesCriteria.Add(new CriteriaComparison("IdGamme2", ComparisonOperator.Equals, idGamme2));
            }
            // All pieces are joined with AND, so a row must match the article, the warehouse and
            // the variants together.
            var crit = new CriteriaLogical(LogicalOperator.And, piecesCriteria);

            //On demande à Sage que où est l'article-gamme dans les dépôts
            var dataModels = GetByCriteria(crit);

            return dataModels.FirstOrDefault();
        }

		#endregion Méthodes

		#region Méthodes protégées
        /// <summary>
        /// Keys are StockDepot property names and values are F_GAMSTOCK column names.
        /// Dictionary.Add throws on a duplicate key, so each property may appear only once.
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
        }
		#endregion

        #region Méthodes non implémentées
        protected override F_GAMSTOCK GetDbObjectWithoutFreeFieldsForUpdate(StockDepot blObject)
        {
            // Unlike Get, AG_No2 is always compared here, so a StockDepot with IdGamme2 0 only
            // finds a row whose AG_No2 is 0. FirstOrDefault yields null when no row matches.
            return GetNewRepository().GetByWhere("AR_Ref = @ArRef AND DE_No = @DeNo AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2",
                    new List<System.Data.SqlClient.SqlParameter>
                    {
                        new System.Data.SqlClient.SqlParameter("@ArRef", blObject.RefArticle),
                        new System.Data.SqlClient.SqlParameter("@DeNo", blObject.IdDepot),
                        new System.Data.SqlClient.SqlParameter("@AgNo1", blObject.IdGamme1),
                        new System.Data.SqlClient.SqlParameter("@AgNo2", blObject.IdGamme2)
                    }
                    ).FirstOrDefault();
        }

        /// <summary>
        /// Null: no free fields are mapped for this table.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_GAMSTOCKRepository GetNewRepository()
        {
            // A new repository is built on the shared Context at each call.
            return new F_GAMSTOCKRepository(Context);
        }

        /// <summary>
        /// Only the creator stamp is written, taken from the inherited Createur property.
        /// </summary>
        protected override void ManageCreationData(F_GAMSTOCK dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
        }

        protected override StockDepot MapToBusinessObject(F_GAMSTOCK dbObject)
        {
            // EstPrincipal is always false for variant stock. Nullable columns read as 0 when
            // null, so a null AG_No2 reads back as IdGamme2 0. DateModification falls back to
            // ModificationMinDateValue when cbModification is null. No creation column is read, so
            // DateCreation is always MinDateValue.
            var stockArticleGamme = new StockDepot
            {
                EstPrincipal = false,
                IdDepot = dbObject.DE_No,
                IdEmplacementPrincipal = dbObject.DP_NoPrincipal.GetValueOrDefault(),
                IdGamme1 = dbObject.AG_No1.GetValueOrDefault(),
                IdGamme2 = dbObject.AG_No2.GetValueOrDefault(),
                QteCommmande = dbObject.GS_QteCom.GetValueOrDefault(),
                QteMaxi = dbObject.GS_QteMaxi.GetValueOrDefault(),
                QteMini = dbObject.GS_QteMini.GetValueOrDefault(),
                QteReserve = dbObject.GS_QteRes.GetValueOrDefault(),
                QteStock = dbObject.GS_QteSto.GetValueOrDefault(),
                RefArticle = dbObject.AR_Ref,
                MontantStock = dbObject.GS_MontSto.GetValueOrDefault(),
                StockPrepare = dbObject.GS_QtePrepa.GetValueOrDefault(),
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };

            return stockArticleGamme;
        }
        #endregion

        protected override F_GAMSTOCK CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new System.NotImplementedException();
        }

        protected override void MapToDbObject(StockDepot blObject, F_GAMSTOCK dbObject, bool useSageProcess = true)
        {
            throw new System.NotImplementedException();
        }
    }
}
