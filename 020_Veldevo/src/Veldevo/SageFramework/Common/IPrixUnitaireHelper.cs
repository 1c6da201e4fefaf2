/*
 * Internal contract: DetermineTarifDefautArticle returns a PrixUnitaireLigneArticle from
 * parameters and an Article; GetPrixUnitaireReader exposes the reader.
 */
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Common
{
    internal interface IPrixUnitaireHelper
    {
        PrixUnitaireLigneArticle DetermineTarifDefautArticle(PrixUnitaireLigneArticleParams parameters, Article article);
        IPrixUnitaireReader GetPrixUnitaireReader();
    }
}
