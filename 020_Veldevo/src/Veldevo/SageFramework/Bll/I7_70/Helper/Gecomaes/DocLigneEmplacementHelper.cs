/*
 * Picks stock locations and writes per-location quantities for document lines.
 * GetIdEmplacementStockDispo asks the stock manager for an article's per-location stock in a depot
 * and returns the location holding the most. CreateOrUpdateF_DOCLIGNEEMPL uses cached article data
 * and the document type to decide whether location tracking applies. If it does, it inserts or
 * updates the F_DOCLIGNEEMPL row for that line and location with the line quantity.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal class DocLigneEmplacementHelper : AbstractSageManagerable
    {
        public DocLigneEmplacementHelper(ISageManager manager, ICacheHelper cacheHelper) : base(manager)
        {
            this.CacheHelper = cacheHelper;
        }

        private ICacheHelper CacheHelper { get; set; }

        internal int GetIdEmplacementStockDispo(int idDepot, string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            var stockEmpl = this.Manager.Gecomaes.StockManager.GetListStockEmplacement(refArticle, idDepot, idGamme1, idGamme2);
            // Highest QteStock comes first; the sort is stable, so on equal stock the earlier
            // entry in the returned list wins.
            var spotCandidat = stockEmpl.OrderByDescending(o => o.QteStock).ToList().FirstOrDefault();
            if (spotCandidat != null)
                return spotCandidat.IdEmplacement;
            // 0 signals that no location stock was found for the article.
            return 0;
        }

        public void CreateOrUpdateF_DOCLIGNEEMPL(F_DOCLIGNE fDocLigne, TypeDocument typeDocument, int idEmplacement, Guid? guidCreateur)
        {
            var article = this.CacheHelper.GetArticle(fDocLigne.AR_Ref);
            // Both checks must pass, otherwise no row is read or written.
            if (!DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(typeDocument, article.TypeSuiviStock, CacheHelper))
                return;
            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(article.TypeSuiviStock))
                return;

            F_DOCLIGNEEMPLRepository repo = new F_DOCLIGNEEMPLRepository(this.Context);

            List<SqlParameter> parameters = new List<SqlParameter>() {
                    new SqlParameter("@DlNo", fDocLigne.DL_No),
                    new SqlParameter("@DpNo", idEmplacement)
                };

            // Looking up the row for this line and location lets a repeated call update it instead
            // of adding a duplicate.
            var existant = repo.GetByWhere("DL_No = @dlNo AND DP_No = @DpNo", parameters).FirstOrDefault();
            if (existant == null)
            {
                existant = GetNewF_DOCLIGNEEMPL();

                // A null DL_No is stored as 0.
                existant.DL_No = fDocLigne.DL_No.GetValueOrDefault();
                existant.DP_No = idEmplacement;
            }

            existant.DL_Qte = fDocLigne.DL_Qte;

            var refEmplacement = fDocLigne.DE_No.GetValueOrDefault();
            var emplacement = this.CacheHelper.GetEmplacement(refEmplacement, idEmplacement);

            // For a control-type location the whole line quantity is marked as to be checked;
            // otherwise DL_QteAControler keeps its earlier value, or 0 on a new row.
            if (emplacement != null && emplacement.TypeEmplacement == TypeEmplacement.Contrôle)
                existant.DL_QteAControler = existant.DL_Qte;


            // Rows built by GetNewF_DOCLIGNEEMPL still have cbMarq 0 and are inserted; a nonzero
            // cbMarq is treated as a stored row.
            if (existant.cbMarq == 0)
                repo.Insert(existant);
            else
                repo.Update(existant);
        }


        private F_DOCLIGNEEMPL GetNewF_DOCLIGNEEMPL()
        {
            return new F_DOCLIGNEEMPL()
            {
                DL_No = 0,
                DL_Qte = 0,
                DL_QteAControler = 0,
                DP_No = 0,
                cbCreateur = "W100"
            };
        }
    }
}
