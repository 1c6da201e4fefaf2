/*
 * Brings a client price (TarifClient) and an article price (TarifArticle) into one shape, with
 * each constructor copying the shared fields from its source.
 */
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.InternalDtos
{
    internal class TarifGeneral
    {
        public TarifGeneral(TarifClient tarifClient)
        {
            RefArticle = tarifClient.RefArticle;
            IdGamme1 = tarifClient.IdGamme1;
            IdGamme2 = tarifClient.IdGamme2;
            NumeroTiers = tarifClient.NumeroTiers;
            // For a client price, TarifGammeRef is the tiers number itself and
            // IdCategorieTarifaire is 0.
            TarifGammeRef = this.NumeroTiers;
            IdCategorieTarifaire = 0;
            Coefficient = tarifClient.Coefficient;
            PrixVente = tarifClient.PrixVente;
            Remise = tarifClient.Remise;
            TypePrix = tarifClient.TypePrix;
            RefArticleClient = tarifClient.RefArticleClient;
            PrixDevise = tarifClient.PrixDevise;
            IdDevise = tarifClient.IdDevise;
        }

        public TarifGeneral(TarifArticle tarifArticle)
        {
            RefArticle = tarifArticle.RefArticle;
            IdGamme1 = tarifArticle.IdGamme1;
            IdGamme2 = tarifArticle.IdGamme2;
            // An article price has no tiers. RefArticleClient stays null because this constructor
            // never sets it.
            NumeroTiers = null;
            // The category is written as "a" followed by at least two digits: category 3 gives
            // "a03", and category 12 gives "a12".
            TarifGammeRef = string.Format("a{0:D2}", tarifArticle.IdCategorieTarifaire);
            IdCategorieTarifaire = tarifArticle.IdCategorieTarifaire;
            Coefficient = tarifArticle.Coefficient;
            PrixVente = tarifArticle.PrixVente;
            Remise = tarifArticle.Remise;
            TypePrix = tarifArticle.TypePrix;
            PrixDevise = tarifArticle.PrixDevise;
            IdDevise = tarifArticle.IdDevise;
        }

        public string RefArticle { get; set; }

        public int IdGamme1 { get; set; }

        public int IdGamme2 { get; set; }

        public short IdCategorieTarifaire { get; set; }

        public decimal Coefficient { get; set; }

        public decimal PrixVente { get; set; }

        public decimal Remise { get; set; }

        public TypePrix TypePrix { get; set; }

        public string NumeroTiers { get; set; }

        public string TarifGammeRef { get; set; }

        public string RefArticleClient { get; set; }

        public short IdDevise { get; set; }
        public decimal PrixDevise { get; set; }
    }
}
