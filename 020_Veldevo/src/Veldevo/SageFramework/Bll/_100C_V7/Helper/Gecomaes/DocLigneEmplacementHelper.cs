/*
 * Finds the storage location with the most stock and records how much of a document line is
 * assigned to a location. GetIdEmplacementStockDispo sorts the article's stock rows in a depot by
 * quantity and returns the top row's location, or 0 if there are none.
 * CreateOrUpdateF_DOCLIGNEEMPL stops early unless both stock checks pass for the document type and
 * the article's stock tracking. Otherwise it loads the record for the line and location or builds
 * a new one, copies the line quantity, and then saves it.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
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
            // Sorting by QteStock descending means the first row holds the largest quantity. For
            // example, rows with 5 and 12 give the location holding 12.
            StockEmplacement stockemplacement = this.Manager.Gecomaes.StockManager.GetListStockEmplacement(refArticle, idDepot, idGamme1, idGamme2)
                .OrderByDescending(o => o.QteStock).ToList().FirstOrDefault();
            if(stockemplacement != null)
                return stockemplacement.IdEmplacement;

            return 0;
        }

        public void CreateOrUpdateF_DOCLIGNEEMPL(F_DOCLIGNE fDocLigne, TypeDocument typeDocument, int idEmplacement, Guid? guidCreateur)
        {

            DataModel.Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);

            if(!DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(typeDocument, article.TypeSuiviStock, CacheHelper)){
                return;
            }

            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(article.TypeSuiviStock)){
                return;
            }

            F_DOCLIGNEEMPLRepository docLigneEmplRepository = new F_DOCLIGNEEMPLRepository(this.Context);

            List<System.Data.SqlClient.SqlParameter> parameters = new List<System.Data.SqlClient.SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@DlNo", fDocLigne.DL_No),
                new System.Data.SqlClient.SqlParameter("@DpNo", idEmplacement)
            };

            // The record is keyed on the line number and location pair. If several rows match,
            // only the first is used.
            F_DOCLIGNEEMPL fDocLigneEmpl = docLigneEmplRepository.GetByWhere("DL_No = @dlNo AND DP_No = @DpNo", parameters).FirstOrDefault();
            if (fDocLigneEmpl == null)
            {
                fDocLigneEmpl = GetNewF_DOCLIGNEEMPL();

                // A line with no DL_No is stored with 0.
                fDocLigneEmpl.DL_No = fDocLigne.DL_No ?? 0;
                fDocLigneEmpl.DP_No = idEmplacement;
                fDocLigneEmpl.cbCreationUser = guidCreateur;
                fDocLigneEmpl.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            }

            fDocLigneEmpl.DL_Qte = fDocLigne.DL_Qte;

            // A missing DE_No becomes 0 before the lookup, which also receives idEmplacement.
            int idEmplacementEntree = fDocLigne.DE_No ?? 0;

            Emplacement emplacementEntree = CacheHelper.GetEmplacement(idEmplacementEntree, idEmplacement);

            if(emplacementEntree != null && emplacementEntree.TypeEmplacement == TypeEmplacement.Contrôle)
            {
                // For control locations the whole quantity must be checked. For other locations
                // the stored value is kept, which is 0 on a new record.
                fDocLigneEmpl.DL_QteAControler = fDocLigneEmpl.DL_Qte;
            }

            // A record with cbMarq 0 is inserted and any other value is updated.
            // GetNewF_DOCLIGNEEMPL does not set cbMarq.
            if (fDocLigneEmpl.cbMarq == 0)
                docLigneEmplRepository.Insert(fDocLigneEmpl);
            else
                docLigneEmplRepository.Update(fDocLigneEmpl);
        }

        private F_DOCLIGNEEMPL GetNewF_DOCLIGNEEMPL()
        {
            // Ids and quantities start at 0 and the caller fills them in.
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
