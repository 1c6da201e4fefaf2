using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    class DocLigneEmplacementHelper : AbstractSageManagerable
    {
        public DocLigneEmplacementHelper(ISageManager manager, ICacheHelper cacheHelper) : base(manager)
        {
            CacheHelper = cacheHelper;
        }

        private ICacheHelper CacheHelper { get; set; }

        /// <summary>
        /// Retourne l'IdEmplacement de l'emplacement dont la qté en stock est la plus grande
        /// correspondant à l'article, à la gamme pour l'entrepôt donné
        /// </summary>
        internal int GetIdEmplacementStockDispo(int idDepot, string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            // Ties on QteStock keep the first one in the list order returned by the stock manager.
            StockEmplacement stockEmplacement = Manager.Gecomaes.StockManager.GetListStockEmplacement(refArticle, idDepot, idGamme1, idGamme2)
                .OrderByDescending(o => o.QteStock)
                .ToList()
                .FirstOrDefault();

            if (stockEmplacement != null)
            {
                return stockEmplacement.IdEmplacement;
            }
            // 0 means no stock location was found for this item, range and depot.
            return 0;
        }

        /// <summary>
        /// Construit et Create/Update le F_DOCLIGNEEMPL
        /// </summary>
        public void CreateOrUpdateF_DOCLIGNEEMPL(Dal._100C.Dto.F_DOCLIGNE fDocLigne, TypeDocument typeDocument, int idEmplacement, Guid? guidCreateur)
        {
            // The two checks below return before anything is read or written, so items without
            // stock tracking never get a record.
            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);

            /* On sort si le document ne gère pas le stock de type emplacement */
            if (!DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(typeDocument, article.TypeSuiviStock, CacheHelper))
                return;

            /* On sort si l'article ne gère pas le suivi de stock (article nomenclature par exemple ne gère pas de stock) */
            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(article.TypeSuiviStock))
                return;

            F_DOCLIGNEEMPLRepository repo = new F_DOCLIGNEEMPLRepository(Context);

            /* On cherche si un F_DOCLIGNEEMPL existe déja pour cette ligne */
            List<System.Data.SqlClient.SqlParameter> parameters = new List<System.Data.SqlClient.SqlParameter>()
            {
                new System.Data.SqlClient.SqlParameter("@DlNo",(object)fDocLigne.DL_No),
                new System.Data.SqlClient.SqlParameter("@DpNo",(object)idEmplacement)
            };

            // The lookup is per line and per location, so the same line in another location gets
            // its own record.
            F_DOCLIGNEEMPL fDocLigneEmpl = repo.GetByWhere("DL_No = @dlNo AND DP_No = @DpNo", parameters).FirstOrDefault();

            if (fDocLigneEmpl == null)
            {
                fDocLigneEmpl = GetNewF_DOCLIGNEEMPL();
                // A line without DL_No gets 0 here, while the lookup above searched with the null
                // value.
                fDocLigneEmpl.DL_No = fDocLigne.DL_No.GetValueOrDefault();
                fDocLigneEmpl.DP_No = idEmplacement;
            }

            // The quantity is overwritten with the line's current quantity on every call, for both
            // new and existing records.
            fDocLigneEmpl.DL_Qte = fDocLigne.DL_Qte;

            int idDepot = fDocLigne.DE_No.GetValueOrDefault();
            Emplacement emplacement = CacheHelper.GetEmplacement(idDepot, idEmplacement);
            if (emplacement != null)
            {
                // Only a control location sets DL_QteAControler to the full quantity; in any other
                // location, an existing record keeps its previous value and a new one stays at
                // zero.
                if (emplacement.TypeEmplacement == TypeEmplacement.Contrôle)
                {
                    fDocLigneEmpl.DL_QteAControler = fDocLigneEmpl.DL_Qte;
                }
            }

            // A zero cbMarq marks a record not yet stored, so only the new record from
            // GetNewF_DOCLIGNEEMPL is inserted; one found by the lookup is updated.
            if (fDocLigneEmpl.cbMarq == 0)
            {
                repo.Insert(fDocLigneEmpl);
            }
            else
            {
                repo.Update(fDocLigneEmpl);
            }
        }

        /// <summary>
        /// Construit un F_DOCLIGNEEMPL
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
