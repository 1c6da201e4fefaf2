/*
 * Records the latest net purchase price of an article. When the first range id is 0,
 * UpdatePrixAchat writes AR_PUNet on the article's F_ARTICLE row. Otherwise it updates or inserts
 * the F_ARTPRIX row keyed by the reference and both range ids. Each repository is created per call
 * over the shared Context, and no transaction is opened in this class.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes {
    /// <summary>
    /// Cette classe est utilisé dans des logiques propre à la Gecomaes
    /// </summary>
    internal class PrixAchatHelper : AbstractSageManagerable {
        public PrixAchatHelper(ISageManager manager) : base(manager) {
        }

        /// <summary>
        /// A null or empty reference throws ArgumentNullException. idGamme2 is only considered when
        /// idGamme1 is non-zero: for example, (ref, 0, 5, 12.5) updates the article row and ignores
        /// the 5.
        /// </summary>
        public void UpdatePrixAchat(string referenceArticle, int idGamme1, int idGamme2, decimal prixUnitaireNet) {
            if (string.IsNullOrEmpty(referenceArticle))
                throw new ArgumentNullException("referenceArticle");

            if (idGamme1 == 0) {
                UpdateDernierPrixAchatArticleStandard(referenceArticle, prixUnitaireNet);
            }
            else {
                UpdateDernierPrixAchatArticleGamme(referenceArticle, idGamme1, idGamme2, prixUnitaireNet);
            }
        }

        private void UpdateDernierPrixAchatArticleStandard(string referenceArticle, decimal prixUnitaireNet) {
            F_ARTICLERepository repository = new F_ARTICLERepository(Context);
            // The reference is passed as a SQL parameter and the first match is kept. If the
            // article is missing, a plain Exception naming the reference is thrown and nothing is
            // written.
            F_ARTICLE article = repository.GetByWhere(
                "AR_Ref = @AR_Ref",
                new List<SqlParameter>
                {
                    new SqlParameter("@AR_Ref", referenceArticle)
                }).FirstOrDefault();

            if (article == null)
                throw new Exception("L'article " + referenceArticle + " n'existe pas");

            article.AR_PUNet = prixUnitaireNet;
            repository.Update(article);
        }

        private void UpdateDernierPrixAchatArticleGamme(string referenceArticle, int idGamme1, int idGamme2, decimal prixUnitaireNet) {
            F_ARTPRIXRepository repository = new F_ARTPRIXRepository(Context);
            // All three keys must match, so an idGamme2 of 0 selects only rows whose AG_No2 is 0.
            F_ARTPRIX f_ARTPRIX = repository.GetByWhere(
                "AR_Ref = @AR_Ref and AG_No1 = @AG_No1 and AG_No2 = @AG_No2",
                new List<SqlParameter>
                {
                    new SqlParameter("@AR_Ref", referenceArticle),
                    new SqlParameter("@AG_No1", idGamme1),
                    new SqlParameter("@AG_No2", idGamme2)
                }).FirstOrDefault();

            // When no row exists, one is inserted carrying the price. When a row exists, only its
            // AR_PUNet is changed before the update.
            if (f_ARTPRIX == null) {
                f_ARTPRIX = GetNewF_ARTPRIX(referenceArticle, idGamme1, idGamme2, prixUnitaireNet);
                repository.Insert(f_ARTPRIX);
            }
            else {
                f_ARTPRIX.AR_PUNet = prixUnitaireNet;
                repository.Update(f_ARTPRIX);
            }
        }

        /// <summary>
        /// The standard cost starts at 0 and there is no creation user. The creation and
        /// modification times each take DateTime.Now passed through TimeWithoutMilliseconds.
        /// </summary>
        private F_ARTPRIX GetNewF_ARTPRIX(string referenceArticle, int idGamme1, int idGamme2, decimal prixUnitaireNet) {
            return new F_ARTPRIX
            {
                AR_Ref = referenceArticle,
                AG_No1 = idGamme1,
                AG_No2 = idGamme2,
                AR_PUNet = prixUnitaireNet,
                AR_CoutStd = 0,
                cbCreateur = "W100",
                cbModification = DateTime.Now.TimeWithoutMilliseconds(),
                cbCreation = DateTime.Now.TimeWithoutMilliseconds(),
                cbCreationUser = null
            };
        }
    }
}
