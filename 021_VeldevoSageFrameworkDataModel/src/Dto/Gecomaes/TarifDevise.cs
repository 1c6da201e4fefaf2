using System;

namespace Veldevo.SageFramework.DataModel.Dto.Gecomaes
{
    /// <summary>
    /// Object to return info on computed price in several currencies
    /// </summary>
    internal class TarifDevise
    {
        #region Public properties

        /// <summary>
        /// Computed price
        /// </summary>
        public decimal Prix { get; set; }

        /// <summary>
        /// documnet's Currency price
        /// </summary>
        public decimal PrixDevise { get; set; }

        /// <summary>
        /// <see langword="true"/> if price is TTC else <see langword="false"/> 
        /// </summary>
        public bool EstPrixTTC { get; set; }

        /// <summary>
        /// <see langword="true"/> if document's Currency 
        /// </summary>
        public bool EstDocumentEnDevise { get; set; }

        /// <summary>
        /// <see langword="true"/> if price is in a difference currency than material currency price
        /// </summary>
        public bool EstArticleEnDevise { get; set; }

        /// <summary>
        /// Tells whether the exchange rate is quoted certain or uncertain, which sets the direction
        /// of conversion between Prix and PrixDevise.
        /// </summary>
        public CotationDevise Cotation { get; set; }
        #endregion
    }
}
