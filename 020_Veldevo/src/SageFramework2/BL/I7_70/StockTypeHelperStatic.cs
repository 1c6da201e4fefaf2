using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL.I7_70
{
    internal static class StockTypeHelperStatic
    {
        /// <summary>
        /// True only for tracking types from Serie to Lot in enum order, so this relies on the
        /// declared order of TypeSuiviStock.
        /// </summary>
        public static bool EstArticleASuiviStock(TypeSuiviStock typeSuiviStock)
        {
            if (typeSuiviStock != TypeSuiviStock.None)
            {
                if (typeSuiviStock >= TypeSuiviStock.Serie && typeSuiviStock <= TypeSuiviStock.Lot)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True for Fifo or Lifo only.
        /// </summary>
        public static bool EstArticleEnSuiviFIFOLIFO(TypeSuiviStock typeSuiviStock)
        {
            if (typeSuiviStock != TypeSuiviStock.Fifo)
            {
                return typeSuiviStock == TypeSuiviStock.Lifo;
            }
            return true;
        }

        /// <summary>
        /// True for Lot or Serie only.
        /// </summary>
        public static bool EstArticleLotSerie(TypeSuiviStock typeSuiviStock)
        {
            if (typeSuiviStock != TypeSuiviStock.Lot)
            {
                return typeSuiviStock == TypeSuiviStock.Serie;
            }
            return true;
        }
    }
}
