/*
 * Reads, adds and deletes attached files linked either to an article (F_ARTICLEMEDIA rows) or to a
 * document header (F_DOCENTETEMEDIA rows), converting between domain objects and rows through
 * FichierLieHelper. Each call builds its own repository over the shared Context and its own helper
 * over the shared Manager, so the class keeps no state of its own. Lookups express criteria and
 * orders in domain names and pass them through Mapper for the entity type before querying. Listing
 * by owner first asks the article or document manager whether that owner exists. Writes follow a
 * fixed order: null check, creator GUID check, blank file name skip, helper validation, in-use
 * check, then insert or delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll._100C_V5.Manager.Gecomaes
{
    internal class FichierLieManager : AbstractSageManagerable, IFichierLieManager
    {
        public FichierLieManager(ISageManager manager) : base(manager)
        {

        }

        /// <summary>
        /// Builds an Id equality criterion, maps it for FichierLieArticle and maps the first
        /// matching row, if any; DeleteFichierLieArticle treats a null result as a missing
        /// attachment.
        /// </summary>
        public FichierLieArticle GetFichierLieArticleById(int id)
        {
            Criteria critere = new CriteriaComparison("Id", ComparisonOperator.Equals, id);
            var criteriaMapped = Mapper.MapCritereParam(critere, EntityType.FichierLieArticle);
            var repository = GetNewF_ARTICLEMEDIARepository();
            return GetNewFichierLieHelper().Map(repository.GetByCriteria(criteriaMapped).FirstOrDefault());
        }

        /// <summary>
        /// Lists article attachments through the repository's GetAll; pageNumber and rowsPerPage
        /// are passed through unchanged.
        /// </summary>
        public IList<FichierLieArticle> GetFichiersLiesArticle(List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<FichierLieArticle> data = new List<FichierLieArticle>();
            var repository = GetNewF_ARTICLEMEDIARepository();
            var helper = GetNewFichierLieHelper();
            List<Order> ord;
            // Only a null orders list falls back to cbMarq ascending, given as a raw column name
            // that is not run through Mapper; an empty but non-null list is mapped as it is.
            if (orders == null)
            {
                ord = new List<Order>() {
                    new Order("cbMarq", OrderType.Asc)
                };
            }
            else
            {
                ord = Mapper.MapOrderParam(orders, EntityType.FichierLieArticle);
            }
            repository.GetAll(ord, pageNumber, rowsPerPage).ForEach(o =>
            {
                data.Add(helper.Map(o));
            });
            return data;
        }

        public IList<FichierLieArticle> GetFichiersLiesArticle(string refArticle)
        {
            // Throws ArgumentException for an unknown article before any attachment query runs.
            this.CheckArticleExists(refArticle);
            List<FichierLieArticle> data = new List<FichierLieArticle>();
            var repository = GetNewF_ARTICLEMEDIARepository();
            var helper = GetNewFichierLieHelper();
            Criteria critere = new CriteriaComparison("Reference", ComparisonOperator.Equals, refArticle);
            var criteriaMapped = Mapper.MapCritereParam(critere, EntityType.FichierLieArticle);
            repository.GetByCriteria(criteriaMapped).ForEach(o =>
            {
                data.Add(helper.Map(o));
            });
            return data;
        }

        public void InsertFichierLieArticle(FichierLieArticle fichierLieArticle, Guid? guidCreateur)
        {
            if (fichierLieArticle == null)
            {
                throw new ArgumentNullException("fichierLieArticle");
            }
            // The value returned by the check replaces the argument and is what gets stored with
            // the row; the check runs even when the method then returns without inserting.
            guidCreateur = this.CheckGuidCreateur(guidCreateur);
            // A null, empty or whitespace file name makes the call a silent no-op rather than an
            // error.
            if (string.IsNullOrWhiteSpace(fichierLieArticle.NomFichier))
            {
                return;
            }
            var helper = GetNewFichierLieHelper();
            // Validation comes before the in-use check, so malformed input is rejected first.
            helper.CheckInfoFichierLieArticle(fichierLieArticle, true);
            // Throws a plain Exception when the owning article is reported in use, leaving the
            // table untouched.
            this.ThrowExceptionIfArticleIsInUseOrNotExists(fichierLieArticle.Reference);
            var repository = GetNewF_ARTICLEMEDIARepository();
            var dto = helper.Map(fichierLieArticle, guidCreateur, null);
            repository.Insert(dto);
        }

        public void DeleteFichierLieArticle(int id)
        {
            // Any id of zero or below is rejected with ArgumentNullException before a lookup is
            // made.
            if (id <= 0)
            {
                throw new ArgumentNullException();
            }
            // Loads the stored row so that the deletion and its in-use check use the persisted
            // Reference rather than data supplied by the caller.
            var fichierLieArticle = this.GetFichierLieArticleById(id);
            if (fichierLieArticle == null)
            {
                throw new ArgumentException(string.Format("Le document id : {0} n'existe pas !", id));
            }
            this.Delete(fichierLieArticle);
        }

        /// <summary>
        /// Repeats the in-use check on the owning article, then maps the attachment back to a row
        /// with a null creator and deletes it.
        /// </summary>
        private void Delete(FichierLieArticle fichierLieArticle)
        {
            this.ThrowExceptionIfArticleIsInUseOrNotExists(fichierLieArticle.Reference);
            var repository = GetNewF_ARTICLEMEDIARepository();
            var dto = GetNewFichierLieHelper().Map(fichierLieArticle, null, null);
            repository.Delete(dto);
        }

        /// <summary>
        /// Same lookup as GetFichierLieArticleById, run against the document media repository and
        /// mapped for FichierLieDocument.
        /// </summary>
        public FichierLieDocument GetFichierLieDocumentById(int id)
        {
            Criteria critere = new CriteriaComparison("Id", ComparisonOperator.Equals, id);
            var criteriaMapped = Mapper.MapCritereParam(critere, EntityType.FichierLieDocument);
            var repository = GetNewF_DOCENTETEMEDIARepository();
            return GetNewFichierLieHelper().Map(repository.GetByCriteria(criteriaMapped).FirstOrDefault());
        }

        public IList<FichierLieDocument> GetFichiersLiesDocument(TypeDocument typeDocument, string numeroDocument)
        {
            // Throws ArgumentException naming the number and type when DocumentManager finds no
            // such document.
            this.CheckDocumentExists(typeDocument, numeroDocument);
            List<FichierLieDocument> data = new List<FichierLieDocument>();
            var repository = GetNewF_DOCENTETEMEDIARepository();
            var helper = GetNewFichierLieHelper();
            Criteria critere1 = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria critere2 = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            // The two comparisons are joined with And, so an attachment is returned only when both
            // its number and its type match.
            Criteria criteriaComposite = new CriteriaLogical(LogicalOperator.And, critere1, critere2);
            var criteriaMapped = Mapper.MapCritereParam(criteriaComposite, EntityType.FichierLieDocument);
            repository.GetByCriteria(criteriaMapped).ForEach(o =>
            {
                data.Add(helper.Map(o));
            });
            return data;
        }

        /// <summary>
        /// Mirrors InsertFichierLieArticle for documents, with the same order of checks and the
        /// in-use test keyed by type and number.
        /// </summary>
        public void InsertFichierLiesDocument(FichierLieDocument fichierLieDocument, Guid? guidCreateur)
        {
            if (fichierLieDocument == null)
            {
                throw new ArgumentNullException("fichierLieDocument");
            }
            guidCreateur = this.CheckGuidCreateur(guidCreateur);
            if (string.IsNullOrWhiteSpace(fichierLieDocument.NomFichier))
            {
                return;
            }
            var helper = GetNewFichierLieHelper();
            helper.CheckInfoFichierLieDocument(fichierLieDocument, true);
            this.ThrowExceptionIfDocumentIsInUseOrNotExists(fichierLieDocument.TypeDocument, fichierLieDocument.NumeroDocument);
            var repository = GetNewF_DOCENTETEMEDIARepository();
            var dto = helper.Map(fichierLieDocument, guidCreateur, null);
            repository.Insert(dto);
        }

        public void DeleteFichierLieDocument(int id)
        {
            if (id <= 0)
            {
                // An id of zero or below raises ArgumentException here, before any lookup.
                throw new ArgumentException("L'identifiant est invalide !");
            }
            var fichierLieDocument = this.GetFichierLieDocumentById(id);
            if (fichierLieDocument == null)
            {
                throw new ArgumentException(string.Format("Le document id : {0} n'existe pas !", id));
            }
            this.Delete(fichierLieDocument);
        }

        /// <summary>
        /// Repeats the in-use check on the owning document, then maps the attachment back to a row
        /// with a null creator and deletes it.
        /// </summary>
        private void Delete(FichierLieDocument fichierLieDocument)
        {
            this.ThrowExceptionIfDocumentIsInUseOrNotExists(fichierLieDocument.TypeDocument, fichierLieDocument.NumeroDocument);
            var repository = GetNewF_DOCENTETEMEDIARepository();
            var dto = GetNewFichierLieHelper().Map(fichierLieDocument, null, null);
            repository.Delete(dto);
        }

        private Document CheckDocumentExists(TypeDocument typeDocument, string numeroDocument)
        {
            var document = this.Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numeroDocument);
            if (document == null)
            {
                throw new ArgumentException(string.Format("Le document '{0}' de type '{1}' n'existe pas !", numeroDocument, typeDocument));
            }
            return document;
        }

        /// <summary>
        /// Throws a plain Exception, not ArgumentException, when IsDocumentInUse returns true; it
        /// runs before every document insert and delete.
        /// </summary>
        private void ThrowExceptionIfDocumentIsInUseOrNotExists(TypeDocument typeDocument, string numeroDocument)
        {
            if (this.Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
            {
                throw new Exception(string.Format("Le document '{0}' de type {1} est en cours d'utilisation !", numeroDocument, typeDocument));
            }
        }

        /// <summary>
        /// Resolves the article through ArticleManager.GetArticle and throws ArgumentException when
        /// it returns null; it is called only before listing attachments by reference.
        /// </summary>
        private Article CheckArticleExists(string refArticle)
        {
            var article = this.Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
            if (article == null)
            {
                throw new ArgumentException(string.Format("L'article '{0}' n'existe pas !", refArticle));
            }
            return article;
        }

        /// <summary>
        /// Throws a plain Exception when IsArticleInUse returns true; it runs before every article
        /// insert and delete.
        /// </summary>
        private void ThrowExceptionIfArticleIsInUseOrNotExists(string refArticle)
        {
            if (this.Manager.CommonManager.UtilitiesManager.IsArticleInUse(refArticle))
            {
                throw new Exception(string.Format("L'article '{0}' est en cours d'utilisation !", refArticle));
            }
        }

        /// <summary>
        /// Delegates to the shared GUID user checker for TypeApplicationSage.GestionCommerciale and
        /// returns its result, which callers use in place of their argument.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// A fresh repository is created over the manager's Context on every call; nothing is
        /// cached between calls.
        /// </summary>
        private F_DOCENTETEMEDIARepository GetNewF_DOCENTETEMEDIARepository()
        {
            return new F_DOCENTETEMEDIARepository(this.Context);
        }

        private F_ARTICLEMEDIARepository GetNewF_ARTICLEMEDIARepository()
        {
            return new F_ARTICLEMEDIARepository(this.Context);
        }

        private FichierLieHelper GetNewFichierLieHelper()
        {
            return new FichierLieHelper(this.Manager);
        }
    }
}
