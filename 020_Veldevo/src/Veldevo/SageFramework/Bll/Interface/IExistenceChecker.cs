using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Bll.Interface
{
    /// <summary>
    /// Contract for fetching a third-party account, an item or a sales document that must already
    /// exist. Each lookup throws instead of returning null, so callers can use the result without a
    /// null check. A null errorMessage is the default, so callers can omit it. Implementations hold
    /// disposable resources and should be disposed after use.
    /// </summary>
    internal interface IExistenceChecker : IDisposable
    {
        #region Tiers

        /// <summary>
        /// Obtient un tiers depuis Sage et génère une exception s'il n'existe pas.
        /// </summary>
        /// <param name="numeroTiers">Le numéro interne du compte tiers</param>
        /// <param name="errorMessage">Message d'erreur</param>
        /// <returns>Un objet Tiers.</returns>
        Tiers GetTiersThrowExceptionIfNotExists(string numeroTiers, string errorMessage = null);

        #endregion Tiers

        #region Articles

        /// <summary>
        /// Retourne un article <exception cref="MetierException">MetierException</exception> s'il n'existe pas.
        /// </summary>
        /// <param name="idArticle">Le code article</param>
        /// <param name="errorMessage">Message d'erreur</param>
        /// <returns>L'article trouvé.</returns>
        Article GetArticleThrowExceptionIfNotExist(string idArticle, string errorMessage = null);

        #endregion Articles

        #region Documents

        /// <summary>
        /// Obtient un document depuis Sage et génère une exception s'il n'existe pas.
        /// </summary>
        /// <param name="typeDocument">Le type du document voulu.</param>
        /// <param name="numeroDocument">Le numéro du document voulu.</param>
        /// <param name="errorMessage">Message d'erreur</param>
        /// <returns>Un objet Document.</returns>
        Document GetDocumentThrowExceptionIfNotExist(TypeDocument typeDocument, string numeroDocument, string errorMessage = null);

        #endregion Documents
    }
}
