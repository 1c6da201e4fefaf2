using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract {
    [ServiceContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public interface IFileService
    {
        #region Fichier articles
        #region GetArticleImage
        /// <summary>
        /// Récupère l'image d'un article
        /// </summary>
        /// <param name="refArticle">Référence de l'article.</param>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "ArticleImage/{refArticle}")]
        [Obsolete]
        Stream GetArticleImage(string refArticle);

        /// <summary>
        /// Récupère l'image d'un article
        /// </summary>
        /// <param name="refArticle">Référence de l'article.</param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetArticleImage")]
        Stream PostArticleImage(string refArticle);
        #endregion

        #region AddArticleImage
        /// <summary>
        /// Ajoute une image à un article
        /// </summary>
        /// <param name="refArticle">Référence de l'article.</param>
        /// <param name="nomFichier">nom du fichier complet terminant par l'extension du fichier (ex. toto.jpg)</param>
        /// <param name="fichier">fichier sous forme de tableau de byte</param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "AddArticleImage")]
        bool AddArticleImage(string refArticle, string nomFichier, byte[] fichier);
        #endregion

        #region Supprimer l'image d'un article
        /// <summary>
        /// Supprimer l'image d'un article
        /// </summary>
        /// <param name="refArticle">Référence de l'article</param>
        /// <returns>true en cas de succès sinon false ou exception</returns>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DeleteArticleImage/{refArticle}")]
        bool DeleteArticleImage(string refArticle);
        #endregion

        #region GetArticleFichier
        /// <summary>
        /// Récupère le fichier associé à une pièce jointe dans l'article
        /// </summary>
        /// <param name="id">Identifiant du fichier lié.</param>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "ArticleFichier?id={id}")]
        Stream GetArticleFichier(Int32 id);
        #endregion

        #region AddArticleFichier
        /// <summary>
        /// Ajoute un fichier lié à un article
        /// </summary>
        /// <param name="refArticle">Référence de l'article.</param>
        /// <param name="nomFichier">nom du fichier complet terminant par l'extension du fichier (ex. toto.jpg)</param>
        /// <param name="fichier">fichier sous forme de tableau de byte</param>
        /// <param name="commentaire">Commentaire</param>
        /// <param name="guidCreateur">guid de l'utilisateur</param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "AddArticleFichier")]
        bool AddArticleFichier(string refArticle, string nomFichier, byte[] fichier, string commentaire = "", Guid? guidCreateur = null);
        #endregion

        #region Supprimer un fichier lié à un article
        /// <summary>
        /// Supprimer un fichier lié à un article
        /// </summary>
        /// <param name="id">Id de la pièce jointe à supprimer</param>
        /// <returns>true en cas de succès sinon false ou exception</returns>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DeleteArticleFichier")]
        bool DeleteArticleFichier(Int32 id);
        #endregion

        #region GetDocumentFichier
        /// <summary>
        /// Récupère le fichier associé à une pièce jointe dans les documents de vente ou achats
        /// </summary>
        /// <param name="id">Id du fichier.</param>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "DocumentFichier?id={id}")]
        Stream GetDocumentFichier(Int32 id);
        #endregion

        #region AddDocumentFichier
        /// <summary>
        /// Ajoute un fichier lié dans un document
        /// </summary>
        /// <param name="typeDocument">Type de document (Devis, BL,...)</param>
        /// <param name="numDocument">Numéro du document</param>
        /// <param name="nomFichier">nom du fichier complet terminant par l'extension du fichier (ex. toto.jpg)</param>
        /// <param name="fichier">fichier sous forme de tableau de byte</param>
        /// <param name="intitule">Intitulé du fichier lié</param>
        /// <param name="guidCreateur">guid de l'utilisateur</param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "AddDocumentFichier")]
        bool AddDocumentFichier(TypeDocument typeDocument, string numDocument, string nomFichier, byte[] fichier, string intitule, Guid? guidCreateur = null);
        #endregion

        #region Supprimer un fichier lié à un document de vente ou achat
        /// <summary>
        /// Supprimer un fichier lié à un document de vente ou achat
        /// </summary>
        /// <param name="id">Id de la pièce jointe à supprimer</param>
        /// <returns>true en cas de succès sinon false ou exception</returns>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DeleteDocumentFichier")]
        bool DeleteDocumentFichier(Int32 id);
        #endregion

        #region GetFichiersLiesArticle
        /// <summary>
        /// Retourne les fichiers associés à une pièce jointe dans l'article
        /// </summary>
        /// <param name="id">Identifiant du fichier lié.</param>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "FichiersLiesArticle?id={id}")]
        FichierLieArticle GetFichierLieArticleById(Int32 id);

        /// <summary>
        /// Retourne la liste des fichiers liés a un article
        /// </summary>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "FichiersLiesArticle/{refArticle}")]
        System.Collections.Generic.List<FichierLieArticle> GetFichiersLiesArticle(string refArticle);

        /// <summary>
        /// Retourne la liste des fichiers liés a un article
        /// </summary>
        /// <param name="orders">Orders</param>
        /// <param name="pageNumber">Numéro de page.</param>
        /// <param name="rowsPerPage">Nombre de lignes par page.</param>
        /// <returns></returns>
        [OperationContract]
        System.Collections.Generic.List<FichierLieArticle> GetAllFichiersLiesArticle(System.Collections.Generic.List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);
        #endregion

        #region GetFichiersLiesDocumentArticle
        /// <summary>
        /// Retourne les fichiers associés à une pièce jointe dans les documents de vente ou achat
        /// </summary>
        /// <param name="id">Identifiant du fichier lié.</param>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "FichiersLiesDocument?id={id}")]
        FichierLieDocument GetFichierLieDocumentById(Int32 id);

        /// <summary>
        /// Retourne la liste des fichiers liés dans un document de vente ou achat
        /// </summary>
        /// <param name="typeDocument">Type de document (Devis, BL,...)</param>
        /// <param name="numeroDocument">Numéro du document.</param>
        /// <returns></returns>
        [OperationContract]
        System.Collections.Generic.List<FichierLieDocument> GetFichiersLiesDocument(TypeDocument typeDocument, string numeroDocument);
        
        /// <summary>
        /// Retourne la liste des fichiers liés dans un document de vente ou achat
        /// </summary>
        /// <param name="typeDocument">Type de document (Devis, BL,...)</param>
        /// <param name="numeroDocument">Numéro du document.</param>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "FichiersLiesDuDocument/{typeDocument}/{numeroDocument}")]
        System.Collections.Generic.List<FichierLieDocument> FichiersLiesDocument(string typeDocument, string numeroDocument);
        #endregion

        #endregion

        #region Création PDF

        #region GetDocumentFileStream
        /// <summary>
        /// Retourne le flux binaire d'un document de vente ou achat
        /// </summary>        
        /// <param name="guidDocument">Identifiant du document de vente ou achat</param>
        /// <returns></returns>
        [OperationContract]
        DocumentFileStream GetDocumentFileStream(Guid guidDocument);

        /// <summary>
        /// Retourne le flux binaire d'un document de vente à partir des informations typeDocument et numeroDocument, ex typeDocument : DO_Devis et numeroDocument : DE00005
        /// </summary>        
        /// <param name="typeDocument">Type de document (Enum TypeDocument : DO_Devis, DO_Commande, ... )</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetFactureFileStreamFromDocument/{typeDocument}/{numeroDocument}")]
        DocumentFileStream GetFactureFileStreamFromDocument(string typeDocument, string numeroDocument);

        /// <summary>
        /// Retourne la liste des flux binaire et la liste des numeroDocument en result de plusieurs documents de ventes
        /// </summary>
        /// <param name="getFilesStreamsRequest">Liste des Guid Document</param>
        /// <returns>La liste des flux des fichiers créés</returns>
        [OperationContract]
        DocumentFileStreamResult GetFactureFileStreamFromDocuments(GetFilesStreamsRequest getFilesStreamsRequest);
        
        /// <summary>
        /// Retourne le flux binaire d'une ecriture comptable
        /// </summary>        
        /// <param name="idEcriture">Id de l'écriture comptable</param>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetFactureFileStreamFromEcriture/{idEcriture}")]
        DocumentFileStream GetFactureFileStreamFromEcriture(string idEcriture);

        /// <summary>
        /// Retourne la liste des flux binaire et la liste des numeroDocument en result de plusieurs ecritures comptables
        /// </summary>
        /// <param name="getFilesStreamsRequest">Liste des id Ecriture</param>
        /// <returns>La liste des flux des fichiers créés</returns>
        [OperationContract]
        EcritureFileStreamResult GetFactureFileStreamFromEcritures(GetFilesStreamsRequest getFilesStreamsRequest);
        #endregion

        #endregion
    }
}
