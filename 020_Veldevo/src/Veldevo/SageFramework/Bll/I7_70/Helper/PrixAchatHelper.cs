/*
 * Records a new last net purchase price for an article. UpdatePrixAchat checks the reference, then
 * picks where to store the price by idGamme1. When idGamme1 is zero it sets AR_PUNet on the
 * existing F_ARTICLE row. Otherwise it sets AR_PUNet on the F_ARTPRIX row keyed by the reference
 * and both gamme ids, inserting that row if it is missing. Each path builds its own repository
 * over the shared Context.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using System;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Helper
{
    internal class PrixAchatHelper : AbstractSageManagerable
    {
        public PrixAchatHelper(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Met à jour le dernier prix d'achat d'un article, d'un article standard ou d'une variante d'un article à gamme.
        /// </summary>
        /// <param name="referenceArticle">La reference de l'article.</param>
        /// <param name="idGamme1">L'id de la gamme 1 dans le cas d'une variante ou '0' pour un article standard.</param>
        /// <param name="idGamme2">L'id de la gamme 2 dans le cas d'une variante ou '0' pour un article standard.</param>
        /// <param name="prixUnitaireNet">le nouveau prix d'achat</param>
        public void UpdatePrixAchat(string referenceArticle, int idGamme1, int idGamme2, decimal prixUnitaireNet)
        {
            // An empty string is rejected the same way as null.
            if (string.IsNullOrEmpty(referenceArticle))
            {
                throw new ArgumentNullException(nameof(referenceArticle));
            }

            // Only idGamme1 decides the path. For example (ref, 0, 5) updates F_ARTICLE and
            // ignores the 5, while (ref, 3, 0) updates F_ARTPRIX with AG_No2 = 0.
            if (idGamme1 == 0)
            {
                UpdateDernierPrixAchatArticleStandard(referenceArticle, prixUnitaireNet);
            }
            else
            {
                UpdateDernierPrixAchatArticleGamme(referenceArticle, idGamme1, idGamme2, prixUnitaireNet);
            }
        }

        private void UpdateDernierPrixAchatArticleStandard(string referenceArticle, decimal prixUnitaireNet)
        {
            var repositoryF_ARTICLE = new Dal.I7_70.Repository.F_ARTICLERepository(Context);
            var articleDto = repositoryF_ARTICLE.GetByWhere("AR_Ref = @AR_Ref", new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> { new System.Data.SqlClient.SqlParameter("@AR_Ref", referenceArticle) })
                                                .FirstOrDefault();

            // On this path the article must already exist, because nothing is inserted here,
            // unlike the variant path.
            if (articleDto == null)
            {
                throw new Exception("L'article " + referenceArticle + " n'existe pas");
            }

            // Only AR_PUNet changes, and the other fields go back to Update exactly as they were
            // read.
            articleDto.AR_PUNet = prixUnitaireNet;
            repositoryF_ARTICLE.Update(articleDto);
        }

        private void UpdateDernierPrixAchatArticleGamme(string referenceArticle, int idGamme1, int idGamme2, decimal prixUnitaireNet)
        {
            var repositoryF_ARTPRIX = new Dal.I7_70.Repository.F_ARTPRIXRepository(Context);
            // The row must match all three keys, so idGamme2 is used as passed, including 0.
            var artPrixDto = repositoryF_ARTPRIX.GetByWhere("AR_Ref = @AR_Ref and AG_No1 = @AG_No1 and AG_No2 = @AG_No2",
                new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>
                {
                    new System.Data.SqlClient.SqlParameter("@AR_Ref", referenceArticle),
                    new System.Data.SqlClient.SqlParameter("@AG_No1", idGamme1),
                    new System.Data.SqlClient.SqlParameter("@AG_No2", idGamme2)
                })
                .FirstOrDefault();

            // A missing variant price row is created rather than treated as an error.
            if (artPrixDto == null)
            {
                artPrixDto = GetNewF_ARTPRIX(referenceArticle, idGamme1, idGamme2, prixUnitaireNet);
                repositoryF_ARTPRIX.Insert(artPrixDto);
            }
            else
            {
                artPrixDto.AR_PUNet = prixUnitaireNet;
                repositoryF_ARTPRIX.Update(artPrixDto);
            }
        }

        /// <summary>
        /// The new row gets a zero standard cost, a fixed creator code, and the current local time
        /// passed through TimeWithoutMilliseconds.
        /// </summary>
        private Dal.I7_70.Dto.F_ARTPRIX GetNewF_ARTPRIX(string referenceArticle, int idGamme1, int idGamme2, decimal prixUnitaireNet)
            => new Dal.I7_70.Dto.F_ARTPRIX
            {
                AR_Ref = referenceArticle,
                AG_No1 = idGamme1,
                AG_No2 = idGamme2,
                AR_PUNet = prixUnitaireNet,
                AR_CoutStd = decimal.Zero,
                cbCreateur = "W100",
                cbModification = DateTime.Now.TimeWithoutMilliseconds(),
            };
    }
}
