/*
 * Stores and serves files linked to articles and documents. The bytes sit wherever FileManager
 * writes them, while their names are kept in records handled by ArticleManager and
 * FichierLieManager. Uploads clean the given name, convert it to its stored form, build a full
 * path, make it unique, write the bytes, and only then save the final name in a record. Deletions
 * remove the file first and the record or photo reference after it. Read methods turn a stored
 * name into a full path and return FileManager's stream. The Facture methods hand document or
 * entry references to manager.Gecomaes.FileManager and map the results back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Veldevo.SageFramework.Common;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.ServiceContracts.ServiceContract;
using sfm = Veldevo.SageFramework.DataModel;
using wsm = VeltaTra.Model.DataContract;

namespace VeltaTra.Core
{
    public class FileService : WSServiceBase, IFileService
    {
        public Stream GetArticleImage(string refArticle)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // The article's Photo field holds the stored file name; GetFullPath turns it into
                // the path whose stream DownLoad returns.
                EnsureNotNullOrWhiteSpace(refArticle, nameof(refArticle));
                var newArticle = manager.Gecomaes.ArticleManager.GetArticle(refArticle);

                string fileFullPath = FileManager.Instance.GetFullPath(newArticle.Photo);
                return FileManager.Instance.DownLoad(fileFullPath);
            });
        }

        public Stream PostArticleImage(string refArticle)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(refArticle, nameof(refArticle));
                // Same read as GetArticleImage, except that a missing article stops here with an
                // ArgumentException quoting the reference.
                sfm.Article newArticle = manager.Gecomaes.ArticleManager.GetArticle(refArticle) ??
                                         throw new ArgumentException("L'article '" + refArticle + "' n'existe pas !");

                string fileFullPath = FileManager.Instance.GetFullPath(newArticle.Photo);
                return FileManager.Instance.DownLoad(fileFullPath);
            });
        }

        public bool DeleteArticleImage(string refArticle)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(refArticle, nameof(refArticle));
                Guid? userId = null;
                sfm.Article article = manager.Gecomaes.ArticleManager.GetArticle(refArticle) ??
                                      throw new ArgumentException("L'article '" + refArticle + "' n'existe pas !");

                //Delete file in DataBase & file server
                string fileFullPath = FileManager.Instance.GetFullPath(article.Photo);
                // The file is deleted before Photo is cleared and saved, so if Delete throws, the
                // record keeps its old Photo name. Update receives the null userId declared above.
                FileManager.Instance.Delete(fileFullPath);
                article.Photo = null;
                manager.Gecomaes.ArticleManager.Update(article, userId);
                return true;
            });
        }

        public Stream GetArticleFichier(int id)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Only 0 is refused here; negative ids go on to the lookup.
                if (id == 0)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(id));

                var fichierLieArticle = manager.Gecomaes.FichierLieManager.GetFichierLieArticleById(id);
                // A missing link record raises an ArgumentException naming the id before any file
                // path is built.
                if (fichierLieArticle == null)
                    throw new ArgumentException($"Le fichier ayant pour {nameof(id)} '{id}' n'existe pas dans la base de données !");

                string fileFullPath = FileManager.Instance.GetFullPath(fichierLieArticle.NomFichier);
                return FileManager.Instance.DownLoad(fileFullPath);
            });
        }

        public bool DeleteArticleFichier(int id)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (id == 0)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(id));

                var fichierLieArticle = manager.Gecomaes.FichierLieManager.GetFichierLieArticleById(id) ??
                    throw new ArgumentException($"Le fichier ayant pour {nameof(id)} '{id}' n'existe pas dans la base de données !");

                string fileFullPath = FileManager.Instance.GetFullPath(fichierLieArticle.NomFichier);
                // The stored file is removed before the link record. If Delete throws,
                // DeleteFichierLieArticle is never reached and the record stays.
                FileManager.Instance.Delete(fileFullPath);
                manager.Gecomaes.FichierLieManager.DeleteFichierLieArticle(id);

                return true;
            });
        }

        public Stream GetDocumentFichier(int id)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (id == 0)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(id));

                // A missing document link raises a plain Exception here, whereas
                // DeleteDocumentFichier raises an ArgumentException for the same case.
                var fichier = manager.Gecomaes.FichierLieManager.GetFichierLieDocumentById(id) ??
                    throw new Exception($"Le fichier lié {nameof(id)} '{id}' n'existe pas !");

                string fileFullPath = FileManager.Instance.GetFullPath(fichier.NomFichier);
                return FileManager.Instance.DownLoad(fileFullPath);
            });
        }

        public bool DeleteDocumentFichier(int id)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (id == 0)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(id));

                var fichier = manager.Gecomaes.FichierLieManager.GetFichierLieDocumentById(id) ??
                    throw new ArgumentException($"Le fichier lié {nameof(id)} '{id}' n'existe pas !");

                string fileFullPath = FileManager.Instance.GetFullPath(fichier.NomFichier);
                // Same order as DeleteArticleFichier: the file goes first, then
                // DeleteFichierLieDocument removes the record.
                FileManager.Instance.Delete(fileFullPath);
                manager.Gecomaes.FichierLieManager.DeleteFichierLieDocument(id);

                return true;
            });
        }

        public List<wsm.FichierLieArticle> GetFichiersLiesArticle(string refArticle)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(refArticle, nameof(refArticle));
                // The manager's result is materialised with ToList before FichierLieArticleMapper
                // maps it to the contract type.
                return FichierLieArticleMapper.Instance
                    .Map(manager.Gecomaes.FichierLieManager.GetFichiersLiesArticle(refArticle).ToList());
            });
        }

        public List<wsm.FichierLieArticle> GetAllFichiersLiesArticle(List<wsm.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // No article reference is passed; only the orders mapped by CommonMapper and the
                // page values reach this overload of GetFichiersLiesArticle.
                return FichierLieArticleMapper.Instance
                    .Map(
                    manager.Gecomaes.FichierLieManager.GetFichiersLiesArticle(
                        CommonMapper.Instance.Map(orders), 
                        pageNumber, rowsPerPage).ToList());
            });
        }

        public wsm.FichierLieArticle GetFichierLieArticleById(int id)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // After the id check, the lookup result goes straight to the mapper, whether or
                // not a record was found.
                if (id == 0)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(id));

                return FichierLieArticleMapper.Instance
                .Map(
                 manager.Gecomaes.FichierLieManager.GetFichierLieArticleById(id)
                );
            });
        }

        public wsm.FichierLieDocument GetFichierLieDocumentById(int id)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (id == 0)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(id));

                return FichierLieDocumentMapper.Instance
                    .Map(
                     manager.Gecomaes.FichierLieManager.GetFichierLieDocumentById(id)
                    );
            });
        }

        public List<wsm.FichierLieDocument> FichiersLiesDocument(string typeDocument, string numeroDocument)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Enum.TryParse matches member names case-sensitively and also accepts numeric
                // strings, so "7" parses even when no member has that value. Anything else goes to
                // the invalid-argument helper.
                if (!Enum.TryParse(typeDocument, out wsm.TypeDocument type))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { nameof(typeDocument) });

                return GetFichiersLiesDocument(type, numeroDocument);
            });
        }

        public List<wsm.FichierLieDocument> GetFichiersLiesDocument(wsm.TypeDocument typeDocument, string numeroDocument)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A blank document number is refused before DocumentMapper converts the enum to
                // the manager's document type.
                EnsureNotNullOrWhiteSpace(numeroDocument, nameof(numeroDocument));
                return FichierLieDocumentMapper.Instance
                    .Map(manager.Gecomaes.FichierLieManager.GetFichiersLiesDocument(DocumentMapper.Instance.Map(typeDocument), numeroDocument).ToList());
            });
        }

        public bool AddArticleImage(string refArticle, string nomFichier, byte[] fichier)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // An empty byte array is refused here, but AddArticleFichier accepts it.
                if (string.IsNullOrWhiteSpace(refArticle) || string.IsNullOrWhiteSpace(nomFichier) || fichier == null || fichier.Length == 0)
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { nameof(refArticle), nameof(nomFichier), nameof(fichier) });

                Guid? userId = null;
                // Surrounding double quotes are stripped before GetSafeFileName, so a name sent as
                // "photo.jpg" inside quotes becomes photo.jpg.
                nomFichier = FileManager.GetSafeFileName(nomFichier.Trim('"'));

                // The format check runs on the cleaned name and before the article lookup, so an
                // unrecognised format fails even for an unknown article.
                if (!FileManager.IsImageFormat(nomFichier))
                    throw new Exception("Le format de l'image n'est pas reconnu !");

                sfm.Article theArticle = manager.Gecomaes.ArticleManager.GetArticle(refArticle) ??
                    throw new Exception("L'article '" + refArticle + "' n'existe pas !");

                // The name is converted to its stored form, made into a full path, then passed
                // through UniqueFile. Photo is then set from the final path's file name, so any
                // change UniqueFile makes is what the record keeps.
                string nomFichierConverted = FileManager.Instance.GetDbFormattedFileName(nomFichier);
                string fileFullPath = FileManager.Instance.GetFullPath(nomFichierConverted);
                fileFullPath = FileManager.Instance.UniqueFile(fileFullPath);
                // The bytes are written before the article is updated, so if Update fails, the
                // uploaded file stays where Upload put it.
                FileManager.Instance.Upload(fichier, fileFullPath);
                theArticle.Photo = string.Empty;
                theArticle.Photo = FileManager.Instance.GetDbFormattedFileName(new FileInfo(fileFullPath).Name);
                manager.Gecomaes.ArticleManager.Update(theArticle, userId);

                return true;
            });
        }

        public bool AddArticleFichier(string refArticle, string nomFichier, byte[] fichier, string commentaire = "", Guid? guidCreateur = null)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // An empty byte array is accepted; the article is never looked up, so any
                // non-blank reference is stored as given.
                if (string.IsNullOrWhiteSpace(refArticle) || string.IsNullOrWhiteSpace(nomFichier) || fichier == null)
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { nameof(refArticle), nameof(nomFichier), nameof(fichier) });

                nomFichier = FileManager.GetSafeFileName(nomFichier.Trim('"'));

                // The link record is built before the file is written, but it is inserted only
                // once the final stored name is known.
                var fichierLieElement = new sfm.FichierLieArticle
                {
                    Reference = refArticle,
                    Commentaire = commentaire
                };
                string nomFichierConverted = FileManager.Instance.GetDbFormattedFileName(nomFichier);
                string fileFullPath = FileManager.Instance.GetFullPath(nomFichierConverted);
                fileFullPath = FileManager.Instance.UniqueFile(fileFullPath);
                FileManager.Instance.Upload(fichier, fileFullPath);

                // As for article photos, the stored name comes from the path returned by
                // UniqueFile, not from the name the caller sent.
                fichierLieElement.NomFichier = FileManager.Instance.GetDbFormattedFileName(new FileInfo(fileFullPath).Name);

                // guidCreateur may be null; it is passed through to the insert as it is.
                manager.Gecomaes.FichierLieManager.InsertFichierLieArticle(fichierLieElement, guidCreateur);

                return true;
            });
        }

        /// <summary>
        /// Ajout d'un document lié
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numDocument"></param>
        /// <param name="nomFichier"></param>
        /// <param name="fichier"></param>
        /// <param name="intitule">Intitulé du document</param>
        /// <param name="guidCreateur">Guid de l'utilisateur a l’origine de la modification</param>
        /// <returns></returns>
        public bool AddDocumentFichier(wsm.TypeDocument typeDocument, string numDocument, string nomFichier, byte[] fichier, string intitule = "", Guid? guidCreateur = null)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Neither the array length nor the document itself is checked here, so an empty
                // file for any non-blank number goes on to be stored.
                if (string.IsNullOrWhiteSpace(numDocument) || string.IsNullOrWhiteSpace(nomFichier) || fichier == null)
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { nameof(numDocument), nameof(nomFichier), nameof(fichier) });

                nomFichier = FileManager.GetSafeFileName(nomFichier.Trim('"'));

                var fichierLieDocument = new sfm.FichierLieDocument
                {
                    NumeroDocument = numDocument,
                    Intitule = intitule,
                    TypeDocument = DocumentMapper.Instance.Map(typeDocument)
                };
                string nomFichierConverted = FileManager.Instance.GetDbFormattedFileName(nomFichier);
                string fileFullPath = FileManager.Instance.GetFullPath(nomFichierConverted);
                fileFullPath = FileManager.Instance.UniqueFile(fileFullPath);

                // Upload happens before InsertFichierLiesDocument, so a failing insert leaves the
                // written file behind.
                FileManager.Instance.Upload(fichier, fileFullPath);

                fichierLieDocument.NomFichier = FileManager.Instance.GetDbFormattedFileName(new FileInfo(fileFullPath).Name);
                manager.Gecomaes.FichierLieManager.InsertFichierLiesDocument(fichierLieDocument, guidCreateur);

                return true;
            });
        }

        public wsm.DocumentFileStream GetDocumentFileStream(Guid guidDocument)
        {
            // The Guid is passed to the manager unchanged; no value, Guid.Empty included, is
            // refused here.
            return ExecuteWithSageManagerInTryCatch(manager =>
                FichierDocumentFileStreamMapper.Instance.Map(manager.Gecomaes.FileManager.GetDocumentFileStream(guidDocument)));
        }

        public wsm.DocumentFileStream GetFactureFileStreamFromDocument(string typeDocument, string numeroDocument)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // The same Enum.TryParse rules as FichiersLiesDocument apply. An invalid type is
                // reported before a blank document number is checked.
                if (!Enum.TryParse(typeDocument, out wsm.TypeDocument type))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { nameof(typeDocument) });

                EnsureNotNullOrWhiteSpace(numeroDocument, nameof(numeroDocument));

                sfm.DocumentFileStream documentFileStream = manager.Gecomaes.FileManager.GetDocumentFileStream(DocumentMapper.Instance.Map(type), numeroDocument);

                return FichierDocumentFileStreamMapper.Instance.Map(documentFileStream);
            });
        }

        public wsm.DocumentFileStreamResult GetFactureFileStreamFromDocuments(wsm.GetFilesStreamsRequest getFilesStreamsRequest)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A null request and a null Criteria are each refused before mapping; a Criteria
                // object with no values set still passes.
                if (getFilesStreamsRequest == null)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(getFilesStreamsRequest));

                if (getFilesStreamsRequest.Criteria == null)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(getFilesStreamsRequest.Criteria));

                // The same FichierDocumentFileStreamMapper.Map name is used for the request going
                // in and the result coming back, through different overloads.
                sfm.GetFilesStreamsRequest request = FichierDocumentFileStreamMapper.Instance.Map(getFilesStreamsRequest);

                sfm.DocumentFileStreamResult result = manager.Gecomaes.FileManager.GetDocumentsFileStreams(request);

                return FichierDocumentFileStreamMapper.Instance.Map(result);
            });
        }

        public wsm.DocumentFileStream GetFactureFileStreamFromEcriture(string idEcriture)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // The blank check comes before parsing, so "" raises the blank-value error rather
                // than an invalid argument. int.TryParse allows surrounding spaces, so " 12 "
                // reads as 12, while "12a" or a value above Int32.MaxValue fails.
                EnsureNotNullOrWhiteSpace(idEcriture, nameof(idEcriture));

                if (!int.TryParse(idEcriture, out int idEcr))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { nameof(idEcriture) });

                sfm.DocumentFileStream documentFileStream = manager.Gecomaes.FileManager.GetEcritureFileStream(idEcr);

                return FichierDocumentFileStreamMapper.Instance.Map(documentFileStream);
            });
        }

        public wsm.EcritureFileStreamResult GetFactureFileStreamFromEcritures(wsm.GetFilesStreamsRequest getFilesStreamsRequest)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (getFilesStreamsRequest == null)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(getFilesStreamsRequest));

                if (getFilesStreamsRequest.Criteria == null)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(getFilesStreamsRequest.Criteria));

                // Same validation and request mapping as GetFactureFileStreamFromDocuments, but
                // GetEcrituresFileStreams is called and an EcritureFileStreamResult is mapped
                // back.
                sfm.GetFilesStreamsRequest request = FichierDocumentFileStreamMapper.Instance.Map(getFilesStreamsRequest);

                sfm.EcritureFileStreamResult result = manager.Gecomaes.FileManager.GetEcrituresFileStreams(request);

                return FichierDocumentFileStreamMapper.Instance.Map(result);
            });
        }
    }
}
