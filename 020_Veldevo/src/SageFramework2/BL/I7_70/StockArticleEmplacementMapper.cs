/*
 * Reads article stock per depot and emplacement from F_ARTSTOCKEMPL into StockEmplacement objects.
 * A row is identified by three values: article reference, depot number and emplacement number. Get
 * combines them as business-name criteria for the base GetByCriteria, and the update lookup uses
 * the same three columns in a parameterized WHERE clause. The insert and MapToDbObject hooks throw
 * NotSupportedException, so no row can be written here, although ManageCreationData stamps the
 * creator. Mapping turns missing quantities and dates into default values.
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
    internal class StockArticleEmplacementMapper : AbstractMapper<StockEmplacement, F_ARTSTOCKEMPL, F_ARTSTOCKEMPLRepository>, IStockArticleEmplacementMapper
    {
        // ****************************************** CONSTRUCTEUR ******************************************

        public StockArticleEmplacementMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {            
        }

        // ****************************************** METHODES ******************************************

        public StockEmplacement Get(string refArticle, int idDepot, int idEmplacement)
        {
            // Each part of the key is an equality test.
            Criteria critereRefArticle = new CriteriaComparison("RefArticle", ComparisonOperator.Equals, refArticle);
            Criteria critereIdDepot = new CriteriaComparison("IdDepot", ComparisonOperator.Equals, idDepot);
            Criteria critereIdEmplacement = new CriteriaComparison("IdEmplacement", ComparisonOperator.Equals, idEmplacement);

            // All three conditions must match; FirstOrDefault gives null when that combination has
            // no row.
            Criteria critere = new CriteriaLogical(LogicalOperator.And, critereRefArticle, critereIdDepot, critereIdEmplacement);

            return GetByCriteria(critere).FirstOrDefault();
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Keys are the names used by Get and values are F_ARTSTOCKEMPL columns.
            dicoToComplete.Add("IdDepot", "DE_No");
            dicoToComplete.Add("RefArticle", "AR_Ref");
            dicoToComplete.Add("QteStock", "AE_QteSto");
            dicoToComplete.Add("StockPrepare", "AE_QtePrepa");
            dicoToComplete.Add("IdEmplacement", "DP_No");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
        }

        protected override F_ARTSTOCKEMPL CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new NotSupportedException();
        }

        protected override F_ARTSTOCKEMPL GetDbObjectWithoutFreeFieldsForUpdate(StockEmplacement blObject)
        {
            // Uses the same three-part key as Get, but with raw column names and SqlParameter
            // values; it returns null when the row is missing.
            return
                GetNewRepository().GetByWhere(
                    "AR_Ref = @ArRef AND DE_No = @DeNo AND DP_No = @DpNo",
                    new List<SqlParameter>
                        {
                            new SqlParameter("@ArRef", blObject.RefArticle),
                            new SqlParameter("@DeNo", blObject.IdDepot),
                            new SqlParameter("@DpNo", blObject.IdEmplacement)
                        }).FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_ARTSTOCKEMPLRepository GetNewRepository()
        {
            return new F_ARTSTOCKEMPLRepository(Context);
        }

        protected override void ManageCreationData(F_ARTSTOCKEMPL dbObject, Guid? guidCreateur)
        {
            // Sets cbCreateur from the base Createur property.
            dbObject.cbCreateur = Createur;
        }

        protected override StockEmplacement MapToBusinessObject(F_ARTSTOCKEMPL dbObject)
        {
            StockEmplacement stockEmplacement = new StockEmplacement();

            stockEmplacement.IdDepot = dbObject.DE_No;
            stockEmplacement.IdEmplacement = dbObject.DP_No;
            // Null quantities read as 0: a row with AE_QteSto null and AE_QtePrepa 3 gives
            // QteStock 0 and StockPrepare 3.
            stockEmplacement.QteStock = dbObject.AE_QteSto ?? 0;
            stockEmplacement.RefArticle = dbObject.AR_Ref;
            stockEmplacement.StockPrepare = dbObject.AE_QtePrepa ?? 0;
            stockEmplacement.Createur = dbObject.cbCreateur;
            // Same as cbModification ?? ModificationMinDateValue, so a null date becomes that
            // value.
            stockEmplacement.DateModification = dbObject.cbModification != null ? dbObject.cbModification.GetValueOrDefault() : ModificationMinDateValue;
            // No creation data is read: DateCreation is always MinDateValue and
            // UtilisateurCreateur is always null.
            stockEmplacement.DateCreation = MinDateValue;
            stockEmplacement.UtilisateurCreateur = null;

            return stockEmplacement;
        }

        protected override void MapToDbObject(StockEmplacement blObject, F_ARTSTOCKEMPL dbObject, bool useSageProcess = true)
        {
            throw new NotSupportedException();
        }
    }
}
