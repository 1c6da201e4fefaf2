/*
 * Writes the stock-location rows of document lines and picks the best-stocked location for an
 * article. CreateOrUpdateF_DOCLIGNEEMPL reads the article and location from the cache helper,
 * finds or builds the row for a line and location pair, copies the line quantity into it and saves
 * it. GetIdEmplacementStockDispo asks the stock manager for an article's locations in a depot.
 */
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
    internal class DocLigneEmplacementHelper : AbstractSageManagerable
    {
        public DocLigneEmplacementHelper(Veldevo.SageFramework.Common.ISageManager manager, ICacheHelper cacheHelper) : base(manager)
        {
            CacheHelper = cacheHelper;
        }

        private ICacheHelper CacheHelper { get; set; }

        #region Méthodes privés
        /// <summary>
        /// Sorts the depot's locations by stock quantity, largest first, and returns the top one.
        /// For example, location 5 with 3 units and location 7 with 10 units gives 7. Ties keep the
        /// order the stock manager returned. An empty list gives 0.
        /// </summary>
        internal int GetIdEmplacementStockDispo(int idDepot, string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            var listStkEmplacement = (from o in Manager.Gecomaes.StockManager.GetListStockEmplacement(refArticle, idDepot, idGamme1, idGamme2)
                                      orderby o.QteStock descending
                                      select o).ToList();

            var stkEmplacementDispo = listStkEmplacement.FirstOrDefault();

            return stkEmplacementDispo != null ? stkEmplacementDispo.IdEmplacement : 0;
        }

        #endregion

        #region Méthodes publiques

        public void CreateOrUpdateF_DOCLIGNEEMPL(F_DOCLIGNE fDocLigne, TypeDocument typeDocument, int idEmplacement, Guid? guidCreateur)
        {
            var article = CacheHelper.GetArticle(fDocLigne.AR_Ref);

            // The method does nothing unless the document type and the article's stock tracking
            // call for location handling and the article is stock-tracked.
            if (!DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(typeDocument, article.TypeSuiviStock, CacheHelper))
                return;
            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(article.TypeSuiviStock))
                return;

            var repoDocLigneEmpl = new F_DOCLIGNEEMPLRepository(Context);

            var listParameters = new List<SqlParameter>()
            {
                new SqlParameter("@DlNo", fDocLigne.DL_No),
                new SqlParameter("@DpNo", idEmplacement)
            };

            // Finds the existing row for this document line and this location, so the same pair
            // updates one row instead of adding a second.
            var fDocLigneEmpl = repoDocLigneEmpl.GetByWhere(@"DL_No = @dlNo 
                                                                AND DP_No = @DpNo",
                                                                listParameters)
                                        .FirstOrDefault();

            if (fDocLigneEmpl == null)
            {
                // No row yet, so a new one gets the line number (0 if DL_No is null) and the
                // target location.
                fDocLigneEmpl = GetNewF_DOCLIGNEEMPL();
                fDocLigneEmpl.DL_No = fDocLigne.DL_No.GetValueOrDefault();
                fDocLigneEmpl.DP_No = idEmplacement;
            }
            
            // The quantity is overwritten with the line's current quantity, not added to it, on
            // both insert and update.
            fDocLigneEmpl.DL_Qte = fDocLigne.DL_Qte; 

            var idEmplWithLocation = fDocLigne.DE_No.GetValueOrDefault();

            var emplacement = CacheHelper.GetEmplacement(idEmplWithLocation, idEmplacement);

            // The location is looked up by the line's DE_No (0 if null) together with the location
            // id. Only a location of type Contrôle sets the quantity to check. Otherwise it keeps
            // its earlier value, or 0 on a new row.
            if(emplacement != null && emplacement.TypeEmplacement == TypeEmplacement.Contrôle)
            {
                fDocLigneEmpl.DL_QteAControler = fDocLigneEmpl.DL_Qte;
            }

            // A cbMarq of 0 marks a row not yet in the database.
            if (fDocLigneEmpl.cbMarq == 0)
                repoDocLigneEmpl.Insert(fDocLigneEmpl);
            else
                repoDocLigneEmpl.Update(fDocLigneEmpl);
        }

        /// <summary>
        /// Builds a blank row with zero numbers and quantities and the fixed creator code "W100".
        /// The caller must then set DL_No and DP_No.
        /// </summary>
        private F_DOCLIGNEEMPL GetNewF_DOCLIGNEEMPL()
        {
            return new F_DOCLIGNEEMPL()
            {
                DL_No = 0,
                DL_Qte = 0.000000M,
                DL_QteAControler = 0.000000M,
                DP_No = 0,
                cbCreateur = "W100"
            };
        }
        #endregion
    }
}
