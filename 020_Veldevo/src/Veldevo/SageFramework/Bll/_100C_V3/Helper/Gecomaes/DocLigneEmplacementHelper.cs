/*
 * Keeps per-location quantity rows (F_DOCLIGNEEMPL) in step with document lines.
 * GetIdEmplacementStockDispo picks the location in a depot that holds the most stock of an
 * article. CreateOrUpdateF_DOCLIGNEEMPL uses the cache helper and the static rule helper to check
 * that the document type and article need location stock tracking. It then loads or builds the row
 * for the line and location, copies the quantity, and inserts or updates it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V3.Helper;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V2;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using F_DOCLIGNE = Veldevo.SageFramework.Dal._100C_V3.Dto.F_DOCLIGNE;
using F_DOCLIGNEEMPL = Veldevo.SageFramework.Dal._100C_V2.Dto.F_DOCLIGNEEMPL;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    class DocLigneEmplacementHelper : AbstractSageManagerable
    {
        public DocLigneEmplacementHelper(ISageManager manager, ICacheHelper cacheHelper)
            : base(manager)
        {
            CacheHelper = cacheHelper;
        }

        private ICacheHelper CacheHelper { get; set; }

        /// <summary>
        /// Sorts the stock rows for the article, depot and gamme ids by descending quantity and
        /// returns the first row's location; e.g. rows of 5 and 12 give the 12 row's location, and
        /// no rows give 0.
        /// </summary>
        internal int GetIdEmplacementStockDispo(int idDepot, string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            var list = Manager.Gecomaes.StockManager.GetListStockEmplacement(refArticle, idDepot, idGamme1, idGamme2)
                .OrderByDescending(o => o.QteStock).ToList();
            var stock = list.FirstOrDefault();

            return stock == null ? 0 : stock.IdEmplacement;
        }

        /// <summary>
        /// Création ou mise à jour unitaire de docligne sur un emplacement
        /// </summary>
        public void CreateOrUpdateF_DOCLIGNEEMPL(F_DOCLIGNE fDocLigne, TypeDocument typeDocument, int idEmplacement, Guid? guidCreateur)
        {
            var article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            // Both checks must pass; otherwise no row is read or written.
            if (!DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(typeDocument, article.TypeSuiviStock, CacheHelper))
                return;

            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(article.TypeSuiviStock))
                return;

            var repo = new F_DOCLIGNEEMPLRepository(Context);
            var parameters = new List<SqlParameter>
            {
                new SqlParameter("@DlNo", fDocLigne.DL_No),
                new SqlParameter("@DpNo", idEmplacement)
            };
            // Looks up the row by line number and location, so a repeated call for the same pair
            // reuses that row instead of adding another.
            var docLigneEmplacement = repo.GetByWhere("DL_No = @dlNo AND DP_No = @DpNo", parameters).FirstOrDefault();
            if (docLigneEmplacement == null)
            {
                docLigneEmplacement = GetNewF_DOCLIGNEEMPL();
                // A null line number on the document line becomes 0 here.
                docLigneEmplacement.DL_No = fDocLigne.DL_No.GetValueOrDefault();
                docLigneEmplacement.DP_No = idEmplacement;
            }

            docLigneEmplacement.DL_Qte = fDocLigne.DL_Qte;

            var idEmplacementDefaut = fDocLigne.DE_No.GetValueOrDefault();
            var emplacementDefaut = CacheHelper.GetEmplacement(idEmplacementDefaut, idEmplacement);
            // For a control-type location the whole quantity is also recorded as still to check;
            // otherwise DL_QteAControler keeps its loaded value, or zero on a new row.
            if (emplacementDefaut != null && emplacementDefaut.TypeEmplacement == TypeEmplacement.Contrôle)
            {
                docLigneEmplacement.DL_QteAControler = docLigneEmplacement.DL_Qte;
            }

            // A nonzero cbMarq is taken as a row already in the table.
            if (docLigneEmplacement.cbMarq == 0)
            {
                repo.Insert(docLigneEmplacement);
            }
            else // UPDATE
            {
                repo.Update(docLigneEmplacement);
            }
        }

        /// <summary>
        /// Création unitaire d'un nouveau <see cref="F_DOCLIGNEEMPL"/>
        /// </summary>
        private F_DOCLIGNEEMPL GetNewF_DOCLIGNEEMPL()
        {
            // Starts every quantity and key at zero; the caller must set DL_No and DP_No before
            // saving.
            return new F_DOCLIGNEEMPL()
            {
                DL_No = 0,
                DL_Qte = decimal.Zero,
                DL_QteAControler = decimal.Zero,
                DP_No = 0,
                cbCreateur = "W100"
            };
        }

    }
}
