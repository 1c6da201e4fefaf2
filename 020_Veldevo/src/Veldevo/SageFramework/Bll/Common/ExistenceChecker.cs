/*
 * Fetches a tiers, an article or a document through the shared manager's sub-managers and turns a
 * null result into an ArgumentException. Callers can therefore use the returned object without
 * checking it. A caller-supplied message replaces the French default, unless it is null, empty or
 * only whitespace.
 */
namespace Veldevo.SageFramework.Bll.Common
{
    using Veldevo.SageFramework.Bll.Interface;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.DataModel;
    using System;

    internal class ExistenceChecker : AbstractSageManagerable, IExistenceCheckerV1, IDisposable
    {
        public ExistenceChecker(ISageManager manager)
            : base(manager)
        {

        }

        /// <summary>
        /// Looks up through Manager.CommonManager.TiersManager; an errorMessage of "  " counts as
        /// absent and the default message naming numeroTiers is used.
        /// </summary>
        public Tiers GetTiersThrowExceptionIfNotExists(string numeroTiers, string errorMessage = null)
        {
            var tiers = Manager.CommonManager.TiersManager.GetTiers(numeroTiers);
            if(tiers == null)
            {
                if (string.IsNullOrWhiteSpace(errorMessage))
                {
                    errorMessage = $"Le tiers '{numeroTiers}' n'existe pas !";
                }
                throw new ArgumentException(errorMessage);
            }
            return tiers;
        }

        /// <summary>
        /// Looks up through Manager.Gecomaes.ArticleManager and throws on null, with the default
        /// message naming idArticle when errorMessage is blank.
        /// </summary>
        public Article GetArticleThrowExceptionIfNotExist(string idArticle, string errorMessage = null)
        {
            var article = Manager.Gecomaes.ArticleManager.GetArticle(idArticle);
            if (article == null)
            {
                if (string.IsNullOrWhiteSpace(errorMessage))
                {
                    errorMessage = $"L'article '{idArticle}' n'existe pas !";
                }
                throw new ArgumentException(errorMessage);
            }
            return article;
        }

        /// <summary>
        /// Both the type and the number identify the document, and the default message names both
        /// values.
        /// </summary>
        public Document GetDocumentThrowExceptionIfNotExist(TypeDocument typeDocument, string numeroDocument, string errorMessage = null)
        {
            var document = Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numeroDocument);
            if(document == null)
            {
                if (string.IsNullOrWhiteSpace(errorMessage))
                {
                    errorMessage = $"Le document numéro '{numeroDocument}' de type {typeDocument} n'existe pas !";
                }
                throw new ArgumentException(errorMessage);
            }
            return document;
        }
    }
}
