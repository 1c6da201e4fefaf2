/*
 * Links document lines to stock locations. GetIdEmplacementStockDispo picks the location holding
 * the most stock for an article in a depot. CreateOrUpdateF_DOCLIGNEEMPL writes a line's quantity
 * into an F_DOCLIGNEEMPL row keyed on line number and location, inserting or updating it. That
 * write is skipped when the cached article's stock tracking or the document type rule out location
 * management.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using F_DOCLIGNE = Veldevo.SageFramework.Dal._100C_V10.Dto.F_DOCLIGNE;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal class DocLigneEmplacementHelper : AbstractSageManagerable
    {
        public DocLigneEmplacementHelper(ISageManager manager, ICacheHelper cacheHelper) : base(manager)
        {
            this.CacheHelper = cacheHelper;
        }

        private ICacheHelper CacheHelper { get; set; }

        /// <summary>
        /// Retourne l'id de l'emplacement disponible en stock
        /// </summary>
        internal int GetIdEmplacementStockDispo(int idDepot, string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            // Sorting by QteStock descending puts the location with the largest stock first; on
            // ties, OrderByDescending keeps the order the stock manager returned.
            var stockEmplacement = Manager.Gecomaes.StockManager.GetListStockEmplacement(refArticle, idDepot, idGamme1, idGamme2)
                .OrderByDescending(o => o.QteStock).ToList().FirstOrDefault();

            if (stockEmplacement != null)
            {
                return stockEmplacement.IdEmplacement;
            }

            // 0 is returned when the article has no stock location in that depot for the given
            // gamme ids, instead of throwing.
            return 0;
        }

        public void CreateOrUpdateF_DOCLIGNEEMPL(F_DOCLIGNE fDocLigne, TypeDocument typeDocument, int idEmplacement, Guid? guidCreateur)
        {
            var article = this.CacheHelper.GetArticle(fDocLigne.AR_Ref);

            // Both checks must pass; if either fails, the method returns without touching any
            // existing row.
            if (!DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(typeDocument, article.TypeSuiviStock, this.CacheHelper))
            {
                return;
            }

            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(article.TypeSuiviStock))
            {
                return;
            }

            var repoDocLigneEmpl = new F_DOCLIGNEEMPLRepository(this.Context);
            var parameters = new List<SqlParameter>
            {
                new SqlParameter("@DlNo", fDocLigne.DL_No),
                new SqlParameter("@DpNo", idEmplacement)
            };

            // The row is found by line number and location together, so one line can have several
            // location rows, and a repeated call with the same pair updates instead of
            // duplicating.
            var fDocligneEmpl = repoDocLigneEmpl.GetByWhere("DL_No = @dlNo AND DP_No = @DpNo", parameters).FirstOrDefault();

            if (fDocligneEmpl == null)
            {
                // Creation user and timestamp are set only here, so updates keep the values stored
                // at creation.
                fDocligneEmpl = this.GetNewF_DOCLIGNEEMPL();

                fDocligneEmpl.DL_No = fDocLigne.DL_No.GetValueOrDefault();
                fDocligneEmpl.DP_No = idEmplacement;

                fDocligneEmpl.cbCreationUser = guidCreateur;
                fDocligneEmpl.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            }

            // The quantity replaces the stored value rather than being added to it.
            fDocligneEmpl.DL_Qte = fDocLigne.DL_Qte;

            // Controle de la quantité si la destination de l'article est un emplacement de type Controle
            var idDepot = fDocLigne.DE_No.GetValueOrDefault();
            var emplacement = this.CacheHelper.GetEmplacement(idDepot, idEmplacement);
            if (emplacement != null && emplacement.TypeEmplacement == TypeEmplacement.Contrôle)
            {
                // For other location types, DL_QteAControler stays 0 on a new row and keeps its
                // stored value on an existing one.
                fDocligneEmpl.DL_QteAControler = fDocligneEmpl.DL_Qte;
            }

            // A freshly built row never has cbMarq set, so 0 marks it as not yet stored.
            if (fDocligneEmpl.cbMarq == 0)
            {
                repoDocLigneEmpl.Insert(fDocligneEmpl);
            }
            else
            {
                repoDocLigneEmpl.Update(fDocligneEmpl);
            }
        }

        /// <summary>
        /// The caller overwrites DL_No and DP_No right after this returns.
        /// </summary>
        private F_DOCLIGNEEMPL GetNewF_DOCLIGNEEMPL()
        {
            return new F_DOCLIGNEEMPL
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
