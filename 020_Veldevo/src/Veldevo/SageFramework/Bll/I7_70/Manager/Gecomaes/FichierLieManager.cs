/*
 * Manages files linked to articles by reading and writing F_ARTICLEMEDIA rows through a repository
 * built on the shared Context. FichierLieHelper converts between rows and FichierLieArticle
 * objects, and Mapper translates criteria and orders into the row's form. Inserts and deletes
 * first check that the article is not in use. Every operation on files linked to documents throws
 * ApplicationException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Gecomaes
{
    internal class FichierLieManager : AbstractSageManagerable, IFichierLieManager
    {
        public FichierLieManager(ISageManager manager) : base(manager) { }

        public FichierLieArticle GetFichierLieArticleById(int id)
        {
            var critereToMap = new CriteriaComparison("Id", ComparisonOperator.Equals, id);
            // Mapper turns the property-based criterion into the F_ARTICLEMEDIA form before the
            // repository query.
            var critMapped = Mapper.MapCritereParam(critereToMap, EntityType.FichierLieArticle);

            var repo = GetNewF_ARTICLEMEDIARepository();
            var lstF_ARTICLEMEDIA = repo.GetByCriteria(critMapped);

            // Only the first matching row is mapped; with no match FirstOrDefault hands null to
            // the helper, and DeleteFichierLieArticle treats a null result as a missing file.
            return GetNewFichierLieHelper().Map(lstF_ARTICLEMEDIA.FirstOrDefault());
        }

        public IList<FichierLieArticle> GetFichiersLiesArticle(List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var data = new List<FichierLieArticle>();
            var repo = GetNewF_ARTICLEMEDIARepository();
            var helper = GetNewFichierLieHelper();

            // Without caller ordering, rows are sorted by cbMarq ascending; otherwise the given
            // orders are mapped for the repository.
            var ordres = orders == null
                ? new List<Order> { new Order("cbMarq", OrderType.Asc) }
                : Mapper.MapOrderParam(orders, EntityType.FichierLieArticle);

            repo.GetAll(ordres, pageNumber, rowsPerPage).ForEach(o => { data.Add(helper.Map(o)); });

            return data;
        }

        public IList<FichierLieArticle> GetFichiersLiesArticle(string refArticle)
        {
            // Throws ArgumentException for an unknown reference, so such a reference never yields
            // an empty list.
            CheckArticleExists(refArticle);

            var data = new List<FichierLieArticle>();
            var repo = GetNewF_ARTICLEMEDIARepository();
            var helper = GetNewFichierLieHelper();
            var critereToMap = new CriteriaComparison("Reference", ComparisonOperator.Equals, refArticle);
            var critMapped = Mapper.MapCritereParam(critereToMap, EntityType.FichierLieArticle);

            repo.GetByCriteria(critMapped).ForEach(o => { data.Add(helper.Map(o)); });

            return data;
        }

        public void InsertFichierLieArticle(FichierLieArticle fichierLieArticle, Guid? guidCreateur)
        {
            if (fichierLieArticle == null) { throw new ArgumentNullException("fichierLieArticle"); }
            // The guid check runs before the blank-name return, so it still happens for an entry
            // that inserts nothing.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            // Cas d'un type de lien hypertexte, il n'y a pas de 'NomFichier' à insérer
            if (string.IsNullOrWhiteSpace(fichierLieArticle.NomFichier)) { return; }

            var helper = GetNewFichierLieHelper();
            helper.CheckInfoFichierLieArticle(fichierLieArticle, true);

            // The in-use check comes after validation, so invalid data is rejected before the
            // article's state is consulted.
            ThrowExceptionIfArticleIsInUseOrNotExists(fichierLieArticle.Reference);

            var repo = GetNewF_ARTICLEMEDIARepository();
            // Map stamps the row with the checked creator guid; Delete calls the same mapping with
            // null.
            var t = helper.Map(fichierLieArticle, guidCreateur);
            repo.Insert(t);
        }

        public void DeleteFichierLieArticle(int id)
        {
            // Zero and negative ids are rejected before any lookup.
            if (id <= 0) { throw new ArgumentNullException(); }

            var obj = GetFichierLieArticleById(id);
            if (obj == null) { throw new ArgumentException(string.Format("Le document id : {0} n'existe pas !", id)); }

            // Deletes the row read back by id, whose article reference also drives the in-use
            // check.
            Delete(obj);
        }

        private void Delete(FichierLieArticle fichierLieArticle)
        {
            ThrowExceptionIfArticleIsInUseOrNotExists(fichierLieArticle.Reference);

            var repo = GetNewF_ARTICLEMEDIARepository();
            var helper = GetNewFichierLieHelper();

            var t = helper.Map(fichierLieArticle, null);
            repo.Delete(t);
        }

        public FichierLieDocument GetFichierLieDocumentById(int id)
        {
            // Always throws, so nothing after it runs; every document-linked method behaves the
            // same way.
            ThrowFDocEnteteMediaTableInexistanteException();
            return null;
        }

        public IList<FichierLieDocument> GetFichiersLiesDocument(TypeDocument typeDocument, string numeroDocument)
        {
            ThrowFDocEnteteMediaTableInexistanteException();
            return null;
        }

        public void InsertFichierLiesDocument(FichierLieDocument fichierLieDocument, Guid? guidCreateur)
        {
            ThrowFDocEnteteMediaTableInexistanteException();
        }

        public void DeleteFichierLieDocument(int id)
        {
            ThrowFDocEnteteMediaTableInexistanteException();
        }

        private void Delete(FichierLieDocument fichierLieDocument)
        {
            ThrowFDocEnteteMediaTableInexistanteException();
        }

        private void ThrowFDocEnteteMediaTableInexistanteException()
        {
            throw new ApplicationException("Les fichiers liés à des documents n'existaient pas dans la version I7 de Sage !");
        }

        private Article CheckArticleExists(string refArticle)
        {
            // A null result from the article manager's lookup means the reference does not exist.
            var article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);

            if (article == null) { throw new ArgumentException(string.Format("L'article '{0}' n'existe pas !", refArticle)); }

            return article;
        }

        private void ThrowExceptionIfArticleIsInUseOrNotExists(string refArticle)
        {
            // Stops inserts and deletes while UtilitiesManager reports the article as in use.
            if (Manager.CommonManager.UtilitiesManager.IsArticleInUse(refArticle)) { throw new Exception(string.Format("L'article '{0}' est en cours d'utilisation !", refArticle)); }
        }

        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// Each call creates a new repository on the current Context.
        /// </summary>
        private F_ARTICLEMEDIARepository GetNewF_ARTICLEMEDIARepository() { return new F_ARTICLEMEDIARepository(Context); }

        private Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.FichierLieHelper GetNewFichierLieHelper()
        {
            return new Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.FichierLieHelper(Manager);
        }
    }
}
