/*
 * Records how much of a document line's quantity sits in a given stock location.
 * GetIdEmplacementStockDispo picks a location id for an article in a depot, and
 * CreateOrUpdateF_DOCLIGNEEMPL takes such an id as idEmplacement and creates or updates the
 * line-location row for it. Article and location data are read through the shared cache helper,
 * and rows are written through a repository built on the manager's context.
 */
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;


namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal class DocLigneEmplacementHelper : AbstractSageManagerable
    {
        public DocLigneEmplacementHelper(ISageManager manager, ICacheHelper cacheHelper)
            : base(manager)
        {
            CacheHelper = cacheHelper;
        }

        private ICacheHelper CacheHelper
        {
            get;
            set;
        }

        /// <summary>
        /// Orders the stock rows for the article, depot and given gamme ids by descending quantity
        /// and takes the first. For example, locations holding 5 and 12 yield the one holding 12.
        /// Returns 0 when the article has no location stock.
        /// </summary>
        internal int GetIdEmplacementStockDispo(int idDepot, string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            StockEmplacement stockEmplDispo = Manager.Gecomaes.StockManager.GetListStockEmplacement(refArticle, idDepot, idGamme1, idGamme2)
                .OrderByDescending(o => o.QteStock).ToList().FirstOrDefault();

            if (stockEmplDispo != null)
            {
                return stockEmplDispo.IdEmplacement;
            }

            return 0;
        }

        public void CreateOrUpdateF_DOCLIGNEEMPL(F_DOCLIGNE fDocLigne, TypeDocument typeDocument, int idEmplacement,
            Guid? guidCreateur)
        {
            var article = CacheHelper.GetArticle(fDocLigne.AR_Ref);

            // If either check fails, no row is written, so that line's quantity is not tracked by
            // location.
            if (DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(typeDocument, article.TypeSuiviStock, CacheHelper) == false)
            {
                return;
            }

            if (DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(article.TypeSuiviStock) == false)
            {
                return;
            }

            var repositoryDocLigneEmpl = new F_DOCLIGNEEMPLRepository(Context);
            var listSqlParameter = new List<SqlParameter>()
            {
                new SqlParameter("@DlNo", fDocLigne.DL_No),
                new SqlParameter("@DpNo", idEmplacement)
            };

            var fDocligneempl = repositoryDocLigneEmpl.GetByWhere("DL_No = @dlNo AND DP_No = @DpNo", listSqlParameter).FirstOrDefault();

            if (fDocligneempl == null)
            {
                fDocligneempl = GetNewF_DOCLIGNEEMPL();
                fDocligneempl.DL_No = fDocLigne.DL_No.GetValueOrDefault();
                fDocligneempl.DP_No = idEmplacement;
                fDocligneempl.cbCreationUser = guidCreateur;
                fDocligneempl.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            }

            // The quantity is overwritten on every call, so an existing row follows the line's
            // current quantity.
            fDocligneempl.DL_Qte = fDocLigne.DL_Qte;

            var deNo = fDocLigne.DE_No.GetValueOrDefault();
            Emplacement emplacement = CacheHelper.GetEmplacement(deNo, idEmplacement);
            // In a control-type location the whole quantity is marked as to be checked; elsewhere
            // DL_QteAControler keeps its prior value, which is zero for a new row.
            if (emplacement != null && emplacement.TypeEmplacement == TypeEmplacement.Contrôle)
            {
                fDocligneempl.DL_QteAControler = fDocligneempl.DL_Qte;
            }

            // A zero cbMarq is treated as an unsaved row and inserted; any other value leads to an
            // update.
            if (fDocligneempl.cbMarq == 0)
            {
                repositoryDocLigneEmpl.Insert(fDocligneempl);
            }
            else
            {
                repositoryDocLigneEmpl.Update(fDocligneempl);
            }
        }

        /// <summary>
        /// Gives zeroed defaults only; the caller sets the line number and location.
        /// </summary>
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
