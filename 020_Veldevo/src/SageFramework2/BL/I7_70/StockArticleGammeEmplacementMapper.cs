/*
 * Reads stock per article, depot, emplacement and the two gamme numbers AG_No1 and AG_No2 from
 * F_GAMSTOCKEMPL into StockEmplacement objects. Get builds criteria on business names and passes
 * them to the base GetByCriteria. The update lookup fetches a row by all five key columns. After
 * copying the columns, MapToBusinessObject asks HelperHolder.ExistenceChecker for the
 * emplacement's label and type, so each mapped row costs one more lookup. The insert and
 * MapToDbObject hooks throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using System.Data.SqlClient;

namespace SageFramework2.BL.I7_70
{
    internal class StockArticleGammeEmplacementMapper : AbstractMapper<StockEmplacement, F_GAMSTOCKEMPL, F_GAMSTOCKEMPLRepository>, IStockArticleGammeEmplacementMapper
    {
        // ****************************************** CONSTRUCTEUR ******************************************

        public StockArticleGammeEmplacementMapper(IHelperHolder helper)
            : base(helper)
        {            
        }

        // ****************************************** METHODES ******************************************

        public StockEmplacement Get(string refArticle, int idDepot, int idEmplacement, int idGamme1, int idGamme2 = 0)
        {
            // The four required parts are equality tests; idGamme2 is optional, and 0 means no
            // filter on it.
            Criteria critereRefArticle = new CriteriaComparison("RefArticle", ComparisonOperator.Equals, refArticle);
            Criteria critereIdDepot = new CriteriaComparison("IdDepot", ComparisonOperator.Equals, idDepot);
            Criteria critereIdEmplacement = new CriteriaComparison("IdEmplacement", ComparisonOperator.Equals, idEmplacement);
            Criteria critereIdGamme1 = new CriteriaComparison("IdGamme1", ComparisonOperator.Equals, idGamme1);

            List<Criteria> listecritere = new List<Criteria>
                                              {
                                                  critereRefArticle, 
                                                  critereIdDepot, 
                                                  critereIdEmplacement,
                                                  critereIdGamme1,
                                              };

            // A value of 0 skips the second gamme: Get("A", 1, 2, 5) matches any AG_No2 and
            // returns the first hit, while Get("A", 1, 2, 5, 7) also requires AG_No2 = 7.
            if (idGamme2 != 0)
            {
                Criteria critereIdGamme2 = new CriteriaComparison("IdGamme2", ComparisonOperator.Equals, idGamme2);
                listecritere.Add(critereIdGamme2);
            }


            // Every condition in the list is joined with AND, and FirstOrDefault gives null when
            // no row matches.
            Criteria critere = new CriteriaLogical(LogicalOperator.And, listecritere);

            return GetByCriteria(critere).FirstOrDefault();
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Keys are the names used by Get; IdGamme1 and IdGamme2 pair with AG_No1 and AG_No2.
            dicoToComplete.Add("IdDepot", "DE_No");
            dicoToComplete.Add("RefArticle", "AR_Ref");
            dicoToComplete.Add("QteStock", "GE_QteSto");
            dicoToComplete.Add("StockPrepare", "GE_QtePrepa");
            dicoToComplete.Add("IdEmplacement", "DP_No");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("IdGamme1", "AG_No1");
            dicoToComplete.Add("IdGamme2", "AG_No2");
        }

        protected override F_GAMSTOCKEMPL CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new NotSupportedException();
        }

        protected override F_GAMSTOCKEMPL GetDbObjectWithoutFreeFieldsForUpdate(StockEmplacement blObject)
        {
            // Unlike Get, this always tests AG_No2, so an IdGamme2 of 0 matches only rows whose
            // AG_No2 equals 0; the result is null when no row matches.
            return GetNewRepository()
                .GetByWhere(
                    "AR_Ref = @ArRef AND DE_No = @DeNo AND DP_No = @DpNo AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2",
                    new List<SqlParameter>
                        {
                            new SqlParameter("@ArRef", blObject.RefArticle),
                            new SqlParameter("@DeNo", blObject.IdDepot),
                            new SqlParameter("@DpNo", blObject.IdEmplacement),
                            new SqlParameter("@AgNo1", blObject.IdGamme1),
                            new SqlParameter("@AgNo2", blObject.IdGamme2)
                        })
                .FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_GAMSTOCKEMPLRepository GetNewRepository()
        {
            return new F_GAMSTOCKEMPLRepository(Context);
        }

        protected override void ManageCreationData(F_GAMSTOCKEMPL dbObject, Guid? guidCreateur)
        {
            // Sets cbCreateur from the base Createur property.
            dbObject.cbCreateur = Createur;
        }

        protected override StockEmplacement MapToBusinessObject(F_GAMSTOCKEMPL dbObject)
        {
            StockEmplacement stockEmplacement = new StockEmplacement();
            stockEmplacement.IdDepot = dbObject.DE_No;
            stockEmplacement.IdEmplacement = dbObject.DP_No;
            // Null quantities and null gamme numbers become 0, and a null cbModification becomes
            // ModificationMinDateValue.
            stockEmplacement.QteStock = dbObject.GE_QteSto ?? 0;
            stockEmplacement.RefArticle = dbObject.AR_Ref;
            stockEmplacement.StockPrepare = dbObject.GE_QtePrepa ?? 0;
            stockEmplacement.Createur = dbObject.cbCreateur;
            stockEmplacement.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
            stockEmplacement.IdGamme1 = dbObject.AG_No1 ?? 0;
            stockEmplacement.IdGamme2 = dbObject.AG_No2 ?? 0;
            // No creation data is read: DateCreation is always MinDateValue and
            // UtilisateurCreateur is null.
            stockEmplacement.DateCreation = MinDateValue;
            stockEmplacement.UtilisateurCreateur = null;

            // Récupération du libellé et du type de l'emplacement à partir de l'id
            Emplacement emplacement = HelperHolder.ExistenceChecker.GetEmplacementThrowExceptionIfNotExists(stockEmplacement.IdDepot, stockEmplacement.IdEmplacement, null);
            // The emplacement is looked up by this row's depot and emplacement numbers with null
            // as the third argument; if the result is null, IntituleEmplacement and
            // TypeEmplacement keep their defaults.
            if (emplacement != null)
            {
                stockEmplacement.IntituleEmplacement = emplacement.Intitule;
                stockEmplacement.TypeEmplacement = emplacement.TypeEmplacement;
            }

            return stockEmplacement;
        }

        protected override void MapToDbObject(StockEmplacement blObject, F_GAMSTOCKEMPL dbObject, bool useSageProcess = true)
        {
            throw new NotSupportedException();
        }
    }
}
