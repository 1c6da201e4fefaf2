/*
 * Records a document line's quantity against a stock location, and picks the location with the
 * most stock for an article. GetIdEmplacementStockDispo asks the stock manager for per-location
 * stock in a depot and returns the best location. CreateOrUpdateF_DOCLIGNEEMPL reads the article
 * from the cache and stops early unless location stock applies to the document type and the
 * article is stock-tracked. It then loads the row for the line number and location, or builds a
 * new one, and copies the quantity before inserting or updating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using Veldevo.SageFramework.Common;
using System.Data.SqlClient;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes
{
    /// <summary>
    /// Classe pour gérer les F_DOCLIGNEEMPL provenant de Sage
    /// </summary>
    internal class DocLigneEmplacementHelper : AbstractSageManagerable
    {
        public DocLigneEmplacementHelper(ISageManager manager, ICacheHelper cacheHelper) : base(manager)
        {
            this.CacheHelper = cacheHelper;
        }

        private ICacheHelper CacheHelper { get; set; }

        /// <summary>
        /// Returns 0 when no stock row exists. For example, locations holding 5 and 12 give the one
        /// holding 12, and on equal quantities the first row listed wins.
        /// </summary>
        internal int GetIdEmplacementStockDispo(int idDepot, string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            var ste = Manager.Gecomaes.StockManager.GetListStockEmplacement(refArticle, idDepot, idGamme1, idGamme2)
                .OrderByDescending(o => o.QteStock).ToList().FirstOrDefault();

            if (ste != null)
            {
                return ste.IdEmplacement;
            }

            return 0;
        }

        public void CreateOrUpdateF_DOCLIGNEEMPL(Dal.I8_01.Dto.F_DOCLIGNE fDocLigne, DataModel.TypeDocument typeDocument, int idEmplacement, Guid? guidCreateur)
        {
            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);

            // Both this check and the next must pass, otherwise nothing is written for the line.
            if (!DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(typeDocument, article.TypeSuiviStock, CacheHelper))
            {
                return;
            }

            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(article.TypeSuiviStock))
            {
                return;
            }

            F_DOCLIGNEEMPLRepository repositoryFsDocligneemplRepository = new F_DOCLIGNEEMPLRepository(Context);

            List<SqlParameter> paramList = new List<SqlParameter>
            {
                new SqlParameter("@DlNo", fDocLigne.DL_No)
                , new SqlParameter("@DpNo", idEmplacement)
            };

            // Only the first row matching the line number and location pair is used.
            Dal.I8_01.Dto.F_DOCLIGNEEMPL fDocligneempl =
                repositoryFsDocligneemplRepository.GetByWhere("DL_No = @dlNo AND DP_No = @DpNo", paramList).FirstOrDefault();

            if (fDocligneempl == null)
            {
                fDocligneempl = GetNewF_DOCLIGNEEMPL();
                fDocligneempl.DL_No = fDocLigne.DL_No.GetValueOrDefault();
                fDocligneempl.DP_No = idEmplacement;
            }

            // The quantity replaces any stored value rather than adding to it.
            fDocligneempl.DL_Qte = fDocLigne.DL_Qte;

            int idEmplacementDocLigne = fDocLigne.DE_No.GetValueOrDefault();

            // A null DE_No on the line becomes 0 before the cache lookup.
            Emplacement empLigne = CacheHelper.GetEmplacement(idEmplacementDocLigne, idEmplacement);

            // Only control locations copy the quantity to check, and other rows keep their
            // existing value.
            if (empLigne != null && empLigne.TypeEmplacement == TypeEmplacement.Contrôle)
            {
                fDocligneempl.DL_QteAControler = fDocligneempl.DL_Qte;
            }
            
            // A new object leaves cbMarq at its default of 0, so 0 means insert and anything else
            // means update.
            if (fDocligneempl.cbMarq == 0)
            {
                repositoryFsDocligneemplRepository.Insert(fDocligneempl);
            }
            else
            {
                repositoryFsDocligneemplRepository.Update(fDocligneempl);
            }
        }

        private Veldevo.SageFramework.Dal.I8_01.Dto.F_DOCLIGNEEMPL GetNewF_DOCLIGNEEMPL()
        {
            return new Veldevo.SageFramework.Dal.I8_01.Dto.F_DOCLIGNEEMPL()
            {
                DL_No = 0, DL_Qte = 0, DL_QteAControler = 0, DP_No = 0, cbCreateur = "W100"
            };
        }
    }
}
