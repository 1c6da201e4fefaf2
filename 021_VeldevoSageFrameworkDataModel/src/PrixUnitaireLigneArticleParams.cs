/*
 * Gathers the inputs for a line's unit price: the document type, the article and its ranges, the
 * packaging, the quantity, the currency rate, the customer, the price category, the depot and the
 * currency.
 */
using System;
using Veldevo.SageFramework.DataModel.Mapping;

namespace Veldevo.SageFramework.DataModel
{
    public class PrixUnitaireLigneArticleParams
    {
        public PrixUnitaireLigneArticleParams()
        {
        }

        public TypeDocument TypeDocument { get; set; }

        public String ReferenceArticle { get; set; }

        public int IdGamme1 { get; set; }

        public int IdGamme2 { get; set; }

        public String IntituleConditionnement { get; set; }

        public Decimal Quantite { get; set; }

        public Decimal? CoursDevise { get; set; }

        public string NumeroTiers { get; set; }

        public int IdCategorieTarifaire { get; set; }

        public int IdDepot { get; set; }

        /// <summary>
        /// IdDevise follows Devise: it is 0 when Devise is null and Devise.Id otherwise.
        /// </summary>
        public Int16 IdDevise
        {
            get { return Devise?.Id ?? 0; }
        }

        public Devise Devise { get; set; }
    }
}
