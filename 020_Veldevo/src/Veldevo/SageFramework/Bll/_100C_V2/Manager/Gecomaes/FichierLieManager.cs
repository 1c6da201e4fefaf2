/*
 * Lists, inserts and deletes files linked to articles (F_ARTICLEMEDIA rows) and to commercial
 * documents (F_DOCENTETEMEDIA rows). Lookups build a model-level Criteria, have Mapper translate
 * it for the matching EntityType, and map each returned DTO through FichierLieHelper. Inserts
 * check the creator guid, return quietly when there is no file name, validate through the helper,
 * and refuse when UtilitiesManager reports the article or document in use. Deletes first load the
 * row by id, then run the same in-use check, then map the model back to a DTO for the repository.
 * Every call creates its own repository over the shared Context and its own helper over Manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V2.Repository;

namespace Veldevo.SageFramework.Bll._100C_V2.Manager.Gecomaes
{
    internal class FichierLieManager : AbstractSageManagerable, IFichierLieManager
    {
        public FichierLieManager(ISageManager manager) : base(manager)
        {
        }

        public FichierLieArticle GetFichierLieArticleById(int id)
        {
            // The criterion uses the model property name "Id"; Mapper turns it into the
            // storage-side criterion for article files.
            var parameter = new CriteriaComparison("Id", ComparisonOperator.Equals, id);
            var critere = Mapper.MapCritereParam(parameter, I7_70.Helper.Common.EntityType.FichierLieArticle);
            var repository = GetNewF_ARTICLEMEDIARepository();
            var helper = GetNewFichierLieHelper();
            // When nothing matches, FirstOrDefault hands null to helper.Map.
            // DeleteFichierLieArticle treats a null result as "not found".
            return helper.Map(repository.GetByCriteria(critere).FirstOrDefault());
        }

        public IList<FichierLieArticle> GetFichiersLiesArticle(List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var list = new List<FichierLieArticle>();
            var repository = GetNewF_ARTICLEMEDIARepository();
            var helper = GetNewFichierLieHelper();
            // Without caller orders, rows are sorted by cbMarq ascending. Caller orders are
            // translated by Mapper for the article-file entity. The paging values go to the
            // repository unchanged.
            var pOrders = (orders == null) ? new List<Order> { new Order("cbMarq", OrderType.Asc) } : Mapper.MapOrderParam(orders, I7_70.Helper.Common.EntityType.FichierLieArticle);

            repository.GetAll(pOrders, pageNumber, rowsPerPage).ForEach(o => { list.Add(helper.Map(o)); });

            return list;
        }

        public IList<FichierLieArticle> GetFichiersLiesArticle(string refArticle)
        {
            // An unknown reference throws ArgumentException before any query, so an empty list
            // means the article exists but has no linked files.
            CheckArticleExists(refArticle);

            var list = new List<FichierLieArticle>();
            var repository = GetNewF_ARTICLEMEDIARepository();
            var helper = GetNewFichierLieHelper();

            var parameter = new CriteriaComparison("Reference", ComparisonOperator.Equals, refArticle);
            var critere = Mapper.MapCritereParam(parameter, I7_70.Helper.Common.EntityType.FichierLieArticle);

            repository.GetByCriteria(critere).ForEach(o => { list.Add(helper.Map(o)); });

            return list;
        }

        public void InsertFichierLieArticle(FichierLieArticle fichierLieArticle, Guid? guidCreateur)
        {
            if (fichierLieArticle == null)
            {
                throw new ArgumentNullException("fichierLieArticle");
            }
            // The checked guid replaces the argument and is the value passed to helper.Map. The
            // check runs before the empty-name exit.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            // S'il n'y a pas de fichier nous sortons
            if (string.IsNullOrWhiteSpace(fichierLieArticle.NomFichier))
            {
                // A missing or blank file name inserts nothing and raises no error.
                return;
            }

            var helper = GetNewFichierLieHelper();
            helper.CheckInfoFichierLieArticle(fichierLieArticle, true);
            // The in-use check runs after the helper validation and before any repository work.
            ThrowExceptionIfArticleIsInUseOrNotExists(fichierLieArticle.Reference);
            var repository = GetNewF_ARTICLEMEDIARepository();

            var dto = helper.Map(fichierLieArticle, guidCreateur);
            repository.Insert(dto);
        }

        public void DeleteFichierLieArticle(int id)
        {
            // Ids of zero or below are rejected before any lookup.
            if (id <= 0)
            {
                throw new ArgumentNullException();
            }

            var fichierLieArticle = GetFichierLieArticleById(id);

            if (fichierLieArticle == null)
            {
                throw new ArgumentException(string.Format("Le document id : {0} n'existe pas !", id));
            }

            // The overload is chosen by the static type FichierLieArticle, which sends the call to
            // the article-file repository.
            Delete(fichierLieArticle);
        }

        private void Delete(FichierLieArticle fichierLieArticle)
        {
            ThrowExceptionIfArticleIsInUseOrNotExists(fichierLieArticle.Reference);

            F_ARTICLEMEDIARepository repository = GetNewF_ARTICLEMEDIARepository();
            // Deletion passes no creator guid to the mapper.
            var dto = GetNewFichierLieHelper().Map(fichierLieArticle, null);
            repository.Delete(dto);
        }

        public FichierLieDocument GetFichierLieDocumentById(int id)
        {
            var parameter = new CriteriaComparison("Id", ComparisonOperator.Equals, id);
            var critere = Mapper.MapCritereParam(parameter, I7_70.Helper.Common.EntityType.FichierLieDocument);
            var repository = GetNewF_DOCENTETEMEDIARepository();
            var helper = GetNewFichierLieHelper();
            return helper.Map(repository.GetByCriteria(critere).FirstOrDefault());
        }

        /// <summary>
        /// Récupérer les fichiers liés
        /// </summary>
        /// <param name="typeDocument">L'avoir</param>
        /// <param name="numeroDocument">LAV130000188</param>
        public IList<FichierLieDocument> GetFichiersLiesDocument(TypeDocument typeDocument, string numeroDocument)
        {
            // Throws ArgumentException for an unknown document before the media table is queried.
            CheckDocumentExists(typeDocument, numeroDocument);

            var list = new List<FichierLieDocument>();
            var repository = GetNewF_DOCENTETEMEDIARepository();
            var helper = GetNewFichierLieHelper();

            var parameter1 = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            var parameter2 = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            // Both comparisons are joined with And, so only files whose document number and
            // document type both match are returned.
            var parameter3 = new CriteriaLogical(LogicalOperator.And, new Criteria[] { parameter1, parameter2 });
            var critere = Mapper.MapCritereParam(parameter3, I7_70.Helper.Common.EntityType.FichierLieDocument);

            repository.GetByCriteria(critere).ForEach(o => { list.Add(helper.Map(o)); });

            return list;
        }

        public void InsertFichierLiesDocument(FichierLieDocument fichierLieDocument, Guid? guidCreateur)
        {
            if (fichierLieDocument == null)
            {
                throw new ArgumentNullException("fichierLieDocument");
            }
            // As with articles, the checked guid is the one stored, and it is checked before the
            // empty file name exit.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            // S'il n'y a pas de fichier nous sortons
            if (string.IsNullOrWhiteSpace(fichierLieDocument.NomFichier))
            {
                return;
            }

            var helper = GetNewFichierLieHelper();
            helper.CheckInfoFichierLieDocument(fichierLieDocument, true);

            // Refuses the insert while UtilitiesManager reports the target document in use.
            ThrowExceptionIfDocumentIsInUseOrNotExists(fichierLieDocument.TypeDocument, fichierLieDocument.NumeroDocument);
            F_DOCENTETEMEDIARepository repository = GetNewF_DOCENTETEMEDIARepository();

            var dto = helper.Map(fichierLieDocument, guidCreateur);
            try
            {
                repository.Insert(dto);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void DeleteFichierLieDocument(int id)
        {
            if (id <= 0)
            {
                // Non-positive ids fail with ArgumentException before GetFichierLieDocumentById is
                // queried.
                throw new ArgumentException("L'identifiant est invalide !");
            }

            var fichierLieDocument = GetFichierLieDocumentById(id);

            if (fichierLieDocument == null)
            {
                throw new ArgumentException(string.Format("Le document id : {0} n'existe pas !", id));
            }

            Delete(fichierLieDocument);
        }

        private void Delete(FichierLieDocument fichierLieDocument)
        {
            // A document in use blocks deletion before the DTO is built.
            ThrowExceptionIfDocumentIsInUseOrNotExists(fichierLieDocument.TypeDocument, fichierLieDocument.NumeroDocument);

            F_DOCENTETEMEDIARepository repository = GetNewF_DOCENTETEMEDIARepository();
            var dto = GetNewFichierLieHelper().Map(fichierLieDocument, null);
            repository.Delete(dto);
        }


        /// <summary>
        /// Asks DocumentManager for the document and throws ArgumentException naming the number and
        /// type when it returns null.
        /// </summary>
        private Document CheckDocumentExists(TypeDocument typeDocument, string numeroDocument)
        {
            var document = Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numeroDocument);
            if (document == null)
            {
                throw new ArgumentException(string.Format("Le document '{0}' de type '{1}' n'existe pas !", numeroDocument, typeDocument));
            }
            return document;
        }

        /// <summary>
        /// Only the in-use state is tested here. It throws a plain Exception, not an
        /// ArgumentException, when UtilitiesManager returns true.
        /// </summary>
        private void ThrowExceptionIfDocumentIsInUseOrNotExists(TypeDocument typeDocument, string numeroDocument)
        {
            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
            {
                throw new Exception(string.Format("Le document '{0}' de type {1} est en cours d'utilisation !", numeroDocument, typeDocument));
            }
        }

        private Article CheckArticleExists(string refArticle)
        {
            var article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
            if (article == null)
            {
                throw new ArgumentException(string.Format("L'article '{0}' n'existe pas !", refArticle));
            }
            return article;
        }

        /// <summary>
        /// Tests only UtilitiesManager.IsArticleInUse for the reference and throws a plain
        /// Exception when it returns true.
        /// </summary>
        private void ThrowExceptionIfArticleIsInUseOrNotExists(string refArticle)
        {
            if (Manager.CommonManager.UtilitiesManager.IsArticleInUse(refArticle))
            {
                throw new Exception(string.Format("L'article '{0}' est en cours d'utilisation !", refArticle));
            }
        }

        /// <summary>
        /// The guid is checked in the context of the GestionCommerciale application type, and the
        /// checker's return value is used from here on.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        private F_DOCENTETEMEDIARepository GetNewF_DOCENTETEMEDIARepository()
        {
            return new F_DOCENTETEMEDIARepository(Context);
        }

        private F_ARTICLEMEDIARepository GetNewF_ARTICLEMEDIARepository()
        {
            return new F_ARTICLEMEDIARepository(Context);
        }

        /// <summary>
        /// The helper gets the whole Manager, so its mapping and validation can reach the other
        /// managers.
        /// </summary>
        private FichierLieHelper GetNewFichierLieHelper()
        {
            return new FichierLieHelper(Manager);
        }
    }
}
