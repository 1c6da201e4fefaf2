namespace Veldevo.SageFramework.Bll._100C_V3.Manager.Gecomaes
{
    using Veldevo.SageFramework.Common;
    using Dal._100C_V2.Dto;
    using Dal._100C_V2.Repository;
    using DataModel;
    using Bll.I7_70.Helper.Common;
    using Helper.Gecomaes;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Représente le manager des fichiers liés 
    /// </summary>
    internal class FichierLieManager : AbstractSageManagerable, IFichierLieManager
    {
        /// <summary>
        /// Constructeur par défaut
        /// </summary>
        /// <param name="manager">Le manager sage</param>
        public FichierLieManager(ISageManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Récupérer les informations du fichier lié pour un article donné par son identifiant
        /// </summary>
        /// <param name="id">L'identifiant du fichier lié</param>
        /// <returns>Le fichier lié</returns>
        public FichierLieArticle GetFichierLieArticleById(int id)
        {
            // Mapping des critères
            var criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, id);
            var mappingParametres = Mapper.MapCritereParam(criteria, EntityType.FichierLieArticle);
            var fichierLieArticleRepository = GetNewF_ARTICLEMEDIARepository();
            var fichierLieArticleHelper = GetNewFichierLieHelper();

            // Retourner le résultat
            return fichierLieArticleHelper.Map(fichierLieArticleRepository.GetByCriteria(mappingParametres).FirstOrDefault());
        }

        /// <summary>
        /// Récupérer les fichiers liés article
        /// </summary>
        /// <param name="orders">Le tri</param>
        /// <param name="pageNumber">Le numéro de la page</param>
        /// <param name="rowsPerPage">Le nombre de lignes par page</param>
        /// <returns>Les fichiers liés</returns>
        public IList<FichierLieArticle> GetFichiersLiesArticle(List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var result = new List<FichierLieArticle>();
            var fichierLieArticleRepository = GetNewF_ARTICLEMEDIARepository();
            var fichierLieArticleHelper = GetNewFichierLieHelper();
            // When no sort is given, rows come back ordered by cbMarq ascending, so paging stays
            // stable; a caller's sort is first mapped to the field names of the article attachment
            // entity.
            var mappingOrders = orders == null ? new List<Order> { new Order("cbMarq", OrderType.Asc) } : Mapper.MapOrderParam(orders, EntityType.FichierLieArticle);

            // The page number and row count pass straight to the repository; their meaning when
            // left at zero is the repository's to decide.
            fichierLieArticleRepository.GetAll(mappingOrders, pageNumber, rowsPerPage).ForEach(o => result.Add(fichierLieArticleHelper.Map(o)));

            return result;
        }

        /// <summary>
        /// Récupérer les fichiers liés article
        /// </summary>
        /// <param name="refArticle">la référence de l'article</param>
        /// <returns>Les fichiers liés</returns>
        public IList<FichierLieArticle> GetFichiersLiesArticle(string refArticle)
        {
            // On vérifie que l'article existe
            CheckArticleExists(refArticle);

            var result = new List<FichierLieArticle>();
            var fichierLieArticleRepository = GetNewF_ARTICLEMEDIARepository();
            var fichierLieArticleHelper = GetNewFichierLieHelper();

            // Mapping des critères
            var criteria = new CriteriaComparison("Reference", ComparisonOperator.Equals, refArticle);
            var mappingParametres = Mapper.MapCritereParam(criteria, EntityType.FichierLieArticle);

            fichierLieArticleRepository.GetByCriteria(mappingParametres).ForEach(o => result.Add(fichierLieArticleHelper.Map(o)));

            return result;
        }

        /// <summary>
        /// Créer un fichier lié 
        /// </summary>
        /// <param name="fichierLieArticle">Le fichier lié a créer</param>
        /// <param name="guidCreateur">L'id du créateur de la demande</param>
        /// <example>
        /// Cet exemple montre comment créer un fichier lié
        /// <code>
        /// SageManager100C manager = new SageManager100C();
        /// FichierLieArticle fichierLieArticle = new FichierLieArticle();
        /// 
        /// fichierLieArticle.Reference = "NAV0008";
        /// fichierLieArticle.Libelle = "Instruction de montage";
        /// fichierLieArticle.NomFichier = "NAVA0009 - Instruction de montage";
        /// fichierLieArticle.CheminAcces = "H:\\ESSAIS_CD4\\Sage";
        /// fichierLieArticle.Link = "http://localhost\\ESSAIS_CD4\\Sage";
        /// 
        /// manager.Gecomaes.FichierLieManager.InsertFichierLieArticle(fichierLieArticle, null);
        /// </code>
        /// </example>
        public void InsertFichierLieArticle(FichierLieArticle fichierLieArticle, Guid? guidCreateur)
        {
            // Vérification des paramétres
            if (fichierLieArticle == null)
            {
                throw new ArgumentNullException("fichierLieArticle");
            }

            // The creator is checked before the empty file name test, so an invalid creator fails
            // even when nothing would be inserted.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            // On ne traite pas les documents vides
            if (string.IsNullOrWhiteSpace(fichierLieArticle.NomFichier))
            {
                // A missing or blank file name is a silent no-op rather than an error, so callers
                // get no signal that nothing was stored.
                return;
            }

            var fichierLieHelper = GetNewFichierLieHelper();

            // On verifie les informations de la pièce jointe
            fichierLieHelper.CheckInfoFichierLieArticle(fichierLieArticle, true);

            // Valider l'existence et l'utilisation de l'article
            ThrowExceptionIfArticleIsInUseOrNotExists(fichierLieArticle.Reference);

            // Insertion de la ligne
            var fichierLieArticleRepository = GetNewF_ARTICLEMEDIARepository();
            // The creator returned by the check, not the value passed in, is the one written with
            // the new row.
            var fichierLieArticleDao = fichierLieHelper.Map(fichierLieArticle, guidCreateur);
            fichierLieArticleRepository.Insert(fichierLieArticleDao);
        }

        /// <summary>
        /// Supprimer un fichier lié article par son identifiant 
        /// </summary>
        /// <param name="id">L'identifiant du fichier lié</param>
        public void DeleteFichierLieArticle(int id)
        {
            // Zero and negative identifiers are rejected before any query; this overload throws
            // ArgumentNullException, while the document overload throws ArgumentException for the
            // same case.
            if (id <= 0)
            {
                throw new ArgumentNullException();
            }

            // Récupérer le fichier lié par son identifiant 
            var fichierLieArticleBo = GetFichierLieArticleById(id);
            // An unknown identifier is reported as an ArgumentException naming the identifier,
            // rather than being ignored.
            if (fichierLieArticleBo == null)
            {
                throw new ArgumentException(string.Format("Le document id : {0} n'existe pas !", id));
            }

            // Supprimer le fichier lié
            Delete(fichierLieArticleBo);
        }

        /// <summary>
        /// Supprimer un fichier lié article 
        /// </summary>
        /// <param name="fichierLieArticle">Le fichier lié a supprimer</param>
        private void Delete(FichierLieArticle fichierLieArticle)
        {
            // Valider l'existence et l'utilisation de l'article
            ThrowExceptionIfArticleIsInUseOrNotExists(fichierLieArticle.Reference);

            // Supprimer le fichier lié
            var fichierLieArticleRepository = GetNewF_ARTICLEMEDIARepository();
            // The business object is mapped back to a data row before deletion, so the delete
            // works from the values just read, not from a fresh lookup.
            var fichierLieArticleDao = GetNewFichierLieHelper().Map(fichierLieArticle, null);
            fichierLieArticleRepository.Delete(fichierLieArticleDao);
        }

        /// <summary>
        /// Récupérer les informations du fichier lié pour un document donné par son identifiant
        /// </summary>
        /// <param name="id">L'identifiant du fichier lié</param>
        /// <returns>Le fichier lié</returns>
        public FichierLieDocument GetFichierLieDocumentById(int id)
        {
            // Mapping des critères
            var criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, id);
            var mappingParametres = Mapper.MapCritereParam(criteria, EntityType.FichierLieDocument);

            // Document attachments live in a separate repository from article attachments,
            // although the local names still say article.
            var fichierLieArticleRepository = GetNewF_DOCENTETEMEDIARepository();
            var fichierLieArticleHelper = GetNewFichierLieHelper();

            // Retourner le résultat
            return fichierLieArticleHelper.Map(fichierLieArticleRepository.GetByCriteria(mappingParametres).FirstOrDefault());
        }

        /// <summary>
        /// Récupérer les fichiers liés pour un document donné
        /// </summary>
        /// <param name="typeDocument">Le type du document</param>
        /// <param name="numeroDocument">Le numéro du document</param>
        /// <returns>Les fichiers liés</returns>
        public IList<FichierLieDocument> GetFichiersLiesDocument(TypeDocument typeDocument, string numeroDocument)
        {
            // On vérifie que le document concerné existe
            CheckDocumentExists(typeDocument, numeroDocument);

            var result = new List<FichierLieDocument>();

            var fichierLieDocumentRepository = GetNewF_DOCENTETEMEDIARepository();
            var fichierLieDocumentHelper = GetNewFichierLieHelper();

            // Mapping des critères
            var criteria1 = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            // Both number and type are required, since the same document number can exist under
            // different document types.
            var criteria2 = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            // The And combination means an attachment is returned only when both its number and
            // its type match.
            var criteria3 = new CriteriaLogical(LogicalOperator.And, new[] { criteria1, criteria2 });
            var mappingParametres = Mapper.MapCritereParam(criteria3, EntityType.FichierLieDocument);

            fichierLieDocumentRepository.GetByCriteria(mappingParametres).ForEach(o => result.Add(fichierLieDocumentHelper.Map(o)));

            return result;
        }

        /// <summary>
        /// Créer un fichier lié 
        /// </summary>
        /// <param name="fichierLieDocument">Le fichier lié a créer</param>
        /// <param name="guidCreateur">L'id du créateur de la demande</param>
        /// <example>
        /// Cet exemple montre comment créer un fichier lié
        /// <code>
        /// SageManager100C manager = new SageManager100C();
        /// FichierLieDocument fichierLieDocument = new FichierLieDocument();
        /// 
        /// fichierLieDocument.NumeroDocument = "CMFA-07-0045";
        /// fichierLieDocument.TypeDocument = TypeDocument.BonDeCommandeAchat;
        /// fichierLieDocument.Libelle = "Instruction de montage";
        /// fichierLieDocument.NomFichier = "NAVA0009 - Instruction de montage";
        /// fichierLieDocument.CheminAcces = "H:\\ESSAIS_CD4\\Sage";
        /// fichierLieDocument.Link = "http://localhost\\ESSAIS_CD4\\Sage";
        /// 
        /// manager.Gecomaes.FichierLieManager.InsertFichierLiesDocument(fichierLieDocument, null);
        /// </code>
        /// </example>
        public void InsertFichierLiesDocument(FichierLieDocument fichierLieDocument, Guid? guidCreateur)
        {
            // Vérification des paramétres
            if (fichierLieDocument == null)
            {
                throw new ArgumentNullException("fichierLieDocument");
            }

            // On vérifie les informations de l'utilisateur
            guidCreateur = this.CheckGuidCreateur(guidCreateur);

            // On ne traite pas les documents vides
            if (string.IsNullOrWhiteSpace(fichierLieDocument.NomFichier))
            {
                return;
            }

            var fichierLieHelper = GetNewFichierLieHelper();

            // On verifie les informations de la pièce jointe
            fichierLieHelper.CheckInfoFichierLieDocument(fichierLieDocument, true);

            // On vérifie que le document n'est pas utilisé
            ThrowExceptionIfDocumentIsInUseOrNotExists(fichierLieDocument.TypeDocument, fichierLieDocument.NumeroDocument);

            // Insertion de la ligne
            var fichierLieDocumentRepository = GetNewF_DOCENTETEMEDIARepository();
            var fichierLieDocumentDao = fichierLieHelper.Map(fichierLieDocument, guidCreateur);

            // The catch rethrows with throw; alone, so the original exception and its stack trace
            // reach the caller unchanged.
            try
            {
                fichierLieDocumentRepository.Insert(fichierLieDocumentDao);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Supprimer un fichier lié document par son identifiant 
        /// </summary>
        /// <param name="id">L'identifiant du fichier lié</param>
        public void DeleteFichierLieDocument(int id)
        {
            if (id <= 0)
            {
                // Zero and negative identifiers are rejected before any database read.
                throw new ArgumentException("L'identifiant est invalide !");
            }

            // Récupérer le fichier lié par son identifiant 
            var fichierLieDocumentBo = GetFichierLieDocumentById(id);
            if (fichierLieDocumentBo == null)
            {
                // An unknown identifier raises an ArgumentException, so deleting twice fails the
                // second time.
                throw new ArgumentException(string.Format("Le document id : {0} n'existe pas !", id));
            }

            // Supprimer le fichier lié
            Delete(fichierLieDocumentBo);
        }

        /// <summary>
        /// Supprimer un fichier lié  
        /// </summary>
        /// <param name="fichierLieDocument">Le fichier lié a supprimer</param>
        private void Delete(FichierLieDocument fichierLieDocument)
        {
            // Valider l'existence et l'utilisation du document
            ThrowExceptionIfDocumentIsInUseOrNotExists(fichierLieDocument.TypeDocument, fichierLieDocument.NumeroDocument);

            // Supprimer le fichier lié
            var fichierLieDocumentRepository = GetNewF_DOCENTETEMEDIARepository();
            var fichierLieDocumentDao = GetNewFichierLieHelper().Map(fichierLieDocument, null);
            fichierLieDocumentRepository.Delete(fichierLieDocumentDao);
        }

        /// <summary>
        /// Vérifier l'existence d'un document
        /// </summary>
        /// <param name="typeDocument">Le type du document</param>
        /// <param name="numeroDocument">Le numéro du document</param>
        /// <returns>Le document s'il existe</returns>
        private Document CheckDocumentExists(TypeDocument typeDocument, string numeroDocument)
        {
            // Used before listing attachments so an unknown document raises an error instead of
            // returning an empty list.
            var documentBo = this.Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numeroDocument);

            if (documentBo == null)
            {
                throw new ArgumentException(string.Format("Le document '{0}' de type '{1}' n'existe pas !", numeroDocument, typeDocument));
            }

            return documentBo;
        }

        /// <summary>
        /// Vérifier l'utilisation ou l'existence d'un document
        /// </summary>
        /// <param name="typeDocument">Le type du document</param>
        /// <param name="numeroDocument">Le numéro du document</param>
        private void ThrowExceptionIfDocumentIsInUseOrNotExists(TypeDocument typeDocument, string numeroDocument)
        {
            // Throws a plain Exception, unlike the ArgumentException used when something does not
            // exist, so callers can tell the two cases apart by type.
            if (this.Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
            {
                throw new Exception(string.Format("Le document '{0}' de type {1} est en cours d'utilisation !", numeroDocument, typeDocument));
            }
        }

        /// <summary>
        /// Vérifier l'existence d'un article
        /// </summary>
        /// <param name="refArticle">La référence de l'article</param>
        /// <returns>L'article s'il existe</returns>
        private Article CheckArticleExists(string refArticle)
        {
            // Used before listing so an unknown article raises an error instead of returning an
            // empty list.
            var articleBo = this.Manager.Gecomaes.ArticleManager.GetArticle(refArticle);

            if (articleBo == null)
            {
                throw new ArgumentException(string.Format("L'article '{0}' n'existe pas !", refArticle));
            }

            return articleBo;
        }

        /// <summary>
        /// Vérifier l'utilisation d'un article
        /// </summary>
        /// <param name="refArticle">La référence de l'article</param>
        private void ThrowExceptionIfArticleIsInUseOrNotExists(string refArticle)
        {
            // Throws a plain Exception when the article is in use; a missing article is not
            // detected here.
            if (this.Manager.CommonManager.UtilitiesManager.IsArticleInUse(refArticle))
            {
                throw new Exception(string.Format("L'article '{0}' est en cours d'utilisation !", refArticle));
            }
        }

        /// <summary>
        /// Vérifier l'existance de l'identifiant du créateur
        /// </summary>
        /// <param name="guidCreateur">L'identifiant du créateur</param>
        /// <returns>L'id du créateur</returns>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // The check is made against the commercial management application; the payment manager
            // calls the same checker without this argument.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// Instancier une nouvelle instance du repository des fichiers liés document
        /// </summary>
        /// <returns>Une nouvelle instance</returns>
        private F_DOCENTETEMEDIARepository GetNewF_DOCENTETEMEDIARepository()
        {
            // Each call builds a new repository on the shared Context, so repositories are never
            // kept between operations.
            return new F_DOCENTETEMEDIARepository(Context);
        }

        /// <summary>
        /// Instancier une nouvelle instance du repository des fichiers liés articles 
        /// </summary>
        /// <returns>Une nouvelle instance</returns>
        private F_ARTICLEMEDIARepository GetNewF_ARTICLEMEDIARepository()
        {
            return new F_ARTICLEMEDIARepository(Context);
        }

        /// <summary>
        /// Obtenir une nouvelle instance du helper FichierLieHelper
        /// </summary>
        /// <returns>Une nouvelle instance du helper FichierLieHelper</returns>
        private FichierLieHelper GetNewFichierLieHelper()
        {
            // The helper gets the whole Sage manager, not only the context, so it can reach the
            // other managers.
            return new FichierLieHelper(Manager);
        }
    }
}
