/*
 * Classifies stock-tracking types with pure enum comparisons. EstArticleASuiviStock is true for
 * any value other than Aucun whose underlying value lies between Serialise and ParLot inclusive.
 * EstArticleEnSuiviFIFOLIFO is true only for FIFO or LIFO, and EstArticleLotSerie only for ParLot
 * or Serialise.
 */
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL.I7_70
{
    internal static class StockTypeHelperStatic
    {
        public static bool EstArticleASuiviStock(TypeSuiviStock typeSuiviStock)
        {
            if (typeSuiviStock != TypeSuiviStock.Aucun)
            {
                if (typeSuiviStock >= TypeSuiviStock.Serialise && typeSuiviStock <= TypeSuiviStock.ParLot)
                {
                    return true;
                }
            }

            return false;
        }

        public static bool EstArticleEnSuiviFIFOLIFO(TypeSuiviStock typeSuiviStock)
        {
            if (typeSuiviStock != TypeSuiviStock.FIFO)
            {
                return typeSuiviStock == TypeSuiviStock.LIFO;
            }
            return true;
        }

        public static bool EstArticleLotSerie(TypeSuiviStock typeSuiviStock)
        {
            if (typeSuiviStock != TypeSuiviStock.ParLot)
            {
                return typeSuiviStock == TypeSuiviStock.Serialise;
            }
            return true;
        }
    }
}
