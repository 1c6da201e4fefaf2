/*
 * Proxy for article images, files linked to articles and documents, and invoice file streams. The
 * parameterless constructor uses the plain Createchannel. Every constructor that takes an address
 * uses a Streamed factory variant, which matches the Stream results several operations return.
 * Each method forwards its arguments to the stored channel: uploads hand over the whole byte array
 * in one call, and the streams and result objects from the channel go straight back to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Proxy
{
    public class FileService : IFileService
    {
        #region ClientProxy
        /// <summary>
        /// Set by one of the constructors below. It is the only path to the remote operations.
        /// </summary>
        private IFileService channel;

        /// <summary>
        /// Unlike the address-taking overloads, this one is not built with a Streamed factory
        /// method.
        /// </summary>
        public FileService() { channel = ClientHelper.Instance.Createchannel<IFileService>(); }

        public FileService(string adresse) { channel = ClientHelper.Instance.CreatechannelStreamed<IFileService>(adresse, ""); }

        public FileService(string adresse, string token) { channel = ClientHelper.Instance.CreatechannelStreamed<IFileService>(adresse, token); }

        /// <summary>
        /// Credentials without a token use the Streamed form of the SenderId factory.
        /// </summary>
        public FileService(string adresse, SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithSenderIdStreamed<IFileService>(adresse, credentials); }

        public FileService(string adresse, string token, SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderIdStreamed<IFileService>(adresse, token, credentials); }


        #endregion

        /// <summary>
        /// Marked Obsolete, so callers get a compiler warning, but the call still goes through to
        /// the channel.
        /// </summary>
        [Obsolete]
        public Stream GetArticleImage(string refArticle)
        {
            return channel.GetArticleImage(refArticle);
        }

        /// <summary>
        /// Sends only the article reference and returns the Stream the channel produces. No file
        /// content is passed from this side.
        /// </summary>
        public Stream PostArticleImage(string refArticle)
        {
            return channel.PostArticleImage(refArticle);
        }

        public bool DeleteArticleImage(string refArticle)
        {
            return channel.DeleteArticleImage(refArticle);
        }

        public List<FichierLieArticle> GetFichiersLiesArticle(string refArticle)
        {
            return channel.GetFichiersLiesArticle(refArticle);
        }

        public FichierLieArticle GetFichierLieArticleById(int id)
        {
            return channel.GetFichierLieArticleById(id);
        }

        public FichierLieDocument GetFichierLieDocumentById(int id)
        {
            return channel.GetFichierLieDocumentById(id);
        }


        /// <summary>
        /// Takes the document type as a string. GetFichiersLiesDocument below takes the
        /// TypeDocument enum; both forward the document number unchanged.
        /// </summary>
        public List<FichierLieDocument> FichiersLiesDocument(string typeDocument, string numeroDocument)
        {
            return channel.FichiersLiesDocument(typeDocument, numeroDocument);
        }

        public List<FichierLieDocument> GetFichiersLiesDocument(TypeDocument typeDocument, string numeroDocument)
        {
            return channel.GetFichiersLiesDocument(typeDocument, numeroDocument);
        }

        /// <summary>
        /// The Stream comes straight from the channel. This method neither reads nor disposes it.
        /// </summary>
        public Stream GetArticleFichier(int id)
        {
            return channel.GetArticleFichier(id);
        }

        public bool DeleteArticleFichier(int id)
        {
            return channel.DeleteArticleFichier(id);
        }

        public Stream GetDocumentFichier(int id)
        {
            return channel.GetDocumentFichier(id);
        }

        public bool DeleteDocumentFichier(int id)
        {
            return channel.DeleteDocumentFichier(id);
        }

        /// <summary>
        /// Null orders and zero paging values are forwarded as defaults. Any paging is done on the
        /// channel side.
        /// </summary>
        public List<FichierLieArticle> GetAllFichiersLiesArticle(List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetAllFichiersLiesArticle(orders, pageNumber, rowsPerPage);
        }

        public bool AddArticleImage(string refArticle, string nomFichier, byte[] fichier)
        {
            return channel.AddArticleImage(refArticle, nomFichier, fichier);
        }

        /// <summary>
        /// commentaire defaults to an empty string and guidCreateur to null. Both are forwarded
        /// even when the caller omits them.
        /// </summary>
        public bool AddArticleFichier(string refArticle, string nomFichier, byte[] fichier, string commentaire = "", Guid? guidCreateur = null)
        {
            return channel.AddArticleFichier(refArticle, nomFichier, fichier, commentaire, guidCreateur);
        }

        /// <summary>
        /// The file is passed as one byte array together with its type, number and name. intitule
        /// defaults to an empty string.
        /// </summary>
        public bool AddDocumentFichier(TypeDocument typeDocument, string numDocument, string nomFichier, byte[] fichier, string intitule = "", Guid? guidCreateur = null)
        {
            return channel.AddDocumentFichier(typeDocument, numDocument, nomFichier, fichier, intitule, guidCreateur);
        }

        public DocumentFileStream GetDocumentFileStream(Guid guidDocument)
        {
            return channel.GetDocumentFileStream(guidDocument);
        }

        public DocumentFileStream GetFactureFileStreamFromDocument(string typeDocument, string numeroDocument)
        {
            return channel.GetFactureFileStreamFromDocument(typeDocument, numeroDocument);
        }

        /// <summary>
        /// The batch request object is forwarded whole. The combined DocumentFileStreamResult for
        /// several documents is built by the channel.
        /// </summary>
        public DocumentFileStreamResult GetFactureFileStreamFromDocuments(GetFilesStreamsRequest getFilesStreamsRequest)
        {
            return channel.GetFactureFileStreamFromDocuments(getFilesStreamsRequest);
        }

        public DocumentFileStream GetFactureFileStreamFromEcriture(string idEcriture)
        {
            return channel.GetFactureFileStreamFromEcriture(idEcriture);
        }

        /// <summary>
        /// Same batch shape as the document variant, but for accounting entries, returning an
        /// EcritureFileStreamResult.
        /// </summary>
        public EcritureFileStreamResult GetFactureFileStreamFromEcritures(GetFilesStreamsRequest getFilesStreamsRequest)
        {
            return channel.GetFactureFileStreamFromEcritures(getFilesStreamsRequest);
        }
    }
}
