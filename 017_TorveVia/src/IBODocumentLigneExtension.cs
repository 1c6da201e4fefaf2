/*
 * Copies a document line's article reference and quantity into a comparison record. Lot or serial
 * details are added only for articles tracked by lot or by serial number.
 */
using Objets100cLib;
using Veldevo.SageFramework.DataModel;

namespace TorveVia
{
    internal static class IBODocumentLigneExtension
    {
        public static LigneDocTransformeeComparaison MapToLigneDocTransformeeComparaison(this IBODocumentLigne3 documentLigne)
        {
            if (documentLigne == null)
            {
                return null;
            }

            // DL_Qte is cast to decimal, and a null line yields null instead of a record.
            LigneDocTransformeeComparaison ligneDocTransforme = new LigneDocTransformeeComparaison()
            {
                RefArticle = documentLigne.Article.AR_Ref,
                Quantite = (decimal) documentLigne.DL_Qte
            };

            // For any other tracking mode, Lot is never read and the lot fields keep their default
            // values.
            if (documentLigne.Article.AR_SuiviStock == SuiviStockType.SuiviStockTypeLot || documentLigne.Article.AR_SuiviStock == SuiviStockType.SuiviStockTypeSerie)
            {
                ligneDocTransforme.NumeroLotSerie = documentLigne.Lot.NoSerie;
                ligneDocTransforme.ComplementLotSerie = documentLigne.Lot.Complement;
                ligneDocTransforme.DatePeremption = documentLigne.Lot.DatePeremption;
            }

            return ligneDocTransforme;
        }
    }
}
