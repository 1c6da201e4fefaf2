using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Contract for files linked to items and to documents. Items are addressed by reference and
    /// documents by type plus number. Each linked record also has a numeric id, which the by-id
    /// reads and the deletes use.
    /// </summary>
    public interface IFichierLieManager
    {
        #region Certification Gecomaes

        /// <summary>
        /// Reads one item linked file by its numeric id. The same id is what
        /// DeleteFichierLieArticle takes.
        /// </summary>
        FichierLieArticle GetFichierLieArticleById(int id);

        /// <summary>
        /// Retourne la liste des fichiers liés d'un article.
        /// </summary>
        /// <param name="refArticle">Référence de l'article.</param>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        IList<FichierLieArticle> GetFichiersLiesArticle(string refArticle);

        /// <summary>
        /// Retourne la liste des fichiers liés des articles (la liste est limitée à 2000 informations pour des raisons de performances ; des paramètres
        /// de tri sont disponibles : <paramref name="orders"/>.
        /// </summary>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        IList<FichierLieArticle> GetFichiersLiesArticle(List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Insert un fichier lié sur un article. Le fichier doit contenir la base 64 du contenu.
        /// </summary>
        /// <param name="fichierLieArticle"></param>
        /// <param name="guidCreateur"></param>
        /// <remarks>
        /// Le fichier doit exister sur le drive de l'agent gecomaes, et le fichier peut être publié en base64.
        /// </remarks>
        void InsertFichierLieArticle(FichierLieArticle fichierLieArticle, Guid? guidCreateur);

        /// <summary>
        /// Removes an item linked file by numeric id. This is the same id that
        /// GetFichierLieArticleById reads.
        /// </summary>
        void DeleteFichierLieArticle(int id);

        #endregion Certification Gecomaes

        #region Transformation Gecomaes

        /// <summary>
        /// Reads one document linked file by its numeric id. The same id is what
        /// DeleteFichierLieDocument takes.
        /// </summary>
        FichierLieDocument GetFichierLieDocumentById(int id);

        /// <summary>
        /// Lists the files linked to one document. The document is identified by type and number
        /// together, because a number alone may repeat across document types.
        /// </summary>
        IList<FichierLieDocument> GetFichiersLiesDocument(TypeDocument typeDocument, string numeroDocument);

        /// <summary>
        /// Insert un fichier lié sur document dans Sage 100.
        /// </summary>
        /// <param name="fichierLieDocument"></param>
        /// <param name="guidCreateur"></param>
        /// <remarks>
        /// Le fichier doit exister sur le drive de l'agent gecomaes, et le fichier peut être publié en base64.
        /// </remarks>
        void InsertFichierLiesDocument(FichierLieDocument fichierLieDocument, Guid? guidCreateur);

        /// <summary>
        /// Removes a document linked file by numeric id. This is the same id that
        /// GetFichierLieDocumentById reads.
        /// </summary>
        void DeleteFichierLieDocument(int id);

        #endregion Transformation Gecomaes
    }
}
