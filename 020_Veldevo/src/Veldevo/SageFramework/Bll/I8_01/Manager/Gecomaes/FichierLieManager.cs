/*
 * Manages files linked to articles and to commercial documents: it reads them by id or by owner,
 * lists them with paging, and inserts and deletes them. Each read builds a criteria on model
 * property names and has Mapper translate it for the entity type. It then runs the criteria
 * through a new repository on the shared Context and converts each row back with a new
 * FichierLieHelper. Inserts first pass the creator guid through the user checker, validate the
 * object with the helper, and refuse to continue while the owning article or document is in use.
 * Deletes load the record by id first, so that the same in-use check runs against its owner.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I8_01.Manager.Gecomaes
{
	internal class FichierLieManager : AbstractSageManagerable, IFichierLieManager
	{
		public FichierLieManager(ISageManager manager)
			: base(manager)
		{
		}

		#region Fichier Lie Article

		public FichierLieArticle GetFichierLieArticleById(int id)
		{
			// The criteria names the model property Id, and Mapper turns it into the storage form
			// for EntityType.FichierLieArticle, which is what the repository queries.
			Criteria crit = new CriteriaComparison(nameof(FichierLieArticle.Id), ComparisonOperator.Equals, id);
			Criteria daoCrit = Mapper.MapCritereParam(crit, EntityType.FichierLieArticle);

			F_ARTICLEMEDIARepository repo = GetNewF_ARTICLEMEDIARepository();
			FichierLieHelper helper = GetNewFichierLieHelper();

			// Only the first matching row is mapped; DeleteFichierLieArticle treats a null return
			// from this method as an unknown id.
			return helper.Map(repo.GetByCriteria(daoCrit).FirstOrDefault());
		}

		public IList<FichierLieArticle> GetFichiersLiesArticle(List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
		{
			List<FichierLieArticle> listResult = new List<FichierLieArticle>();

			F_ARTICLEMEDIARepository repo = GetNewF_ARTICLEMEDIARepository();
			FichierLieHelper helper = GetNewFichierLieHelper();

			List<Order> daoOrders;
			// With no orders, the list defaults to cbMarq descending. That default already uses
			// the storage column name, so unlike caller orders it skips Mapper.
			if (null == orders)
				daoOrders = new List<Order>() { new Order(nameof(F_ARTICLEMEDIA.cbMarq), OrderType.Desc) };
			else
				daoOrders = Mapper.MapOrderParam(orders, EntityType.FichierLieArticle);

			// pageNumber and rowsPerPage go to the repository unchanged; both default to zero.
			repo.GetAll(daoOrders, pageNumber, rowsPerPage).ForEach(o => { listResult.Add(helper.Map(o)); });

			return listResult;
		}

		/// <param name="refArticle"></param>
		public IList<FichierLieArticle> GetFichiersLiesArticle(string refArticle)
		{
			#region Parameters check

			// The returned Article is discarded; the call only makes an unknown reference throw
			// ArgumentException instead of yielding an empty list.
			CheckArticleExists(refArticle);

			#endregion Parameters check

			List<FichierLieArticle> listResult = new List<FichierLieArticle>();

			F_ARTICLEMEDIARepository repo = GetNewF_ARTICLEMEDIARepository();
			FichierLieHelper helper = GetNewFichierLieHelper();

			Criteria critRefArticle = new CriteriaComparison(nameof(FichierLieArticle.Reference), ComparisonOperator.Equals, refArticle);
			Criteria daoCrit = Mapper.MapCritereParam(critRefArticle, EntityType.FichierLieArticle);

			repo.GetByCriteria(daoCrit).ForEach(o => { listResult.Add(helper.Map(o)); });

			return listResult;
		}

		public void InsertFichierLieArticle(FichierLieArticle fichierLieArticle, Guid? guidCreateur)
		{
			if (null == fichierLieArticle)
				throw new ArgumentNullException(nameof(fichierLieArticle));

			// The checker's result replaces the caller's guid. It runs before the blank-name test,
			// so it is called even when nothing is inserted.
			guidCreateur = CheckGuidCreateur(guidCreateur);

			// A blank or whitespace file name makes the insert a silent no-op, with no exception.
			if (string.IsNullOrWhiteSpace(fichierLieArticle.NomFichier))
				return;

			FichierLieHelper helper = GetNewFichierLieHelper();

			// Validation runs before the in-use check, and both run before the repository is
			// created, so a rejected object causes no database write.
			helper.CheckInfoFichierLieArticle(fichierLieArticle, true);
			ThrowExceptionIfArticleIsInUseOrNotExists(fichierLieArticle.Reference);

			F_ARTICLEMEDIARepository repo = GetNewF_ARTICLEMEDIARepository();
			F_ARTICLEMEDIA daoInfo = helper.Map(fichierLieArticle, guidCreateur);

			repo.Insert(daoInfo);
		}

		public void DeleteFichierLieArticle(int id)
		{
			// Zero and negative ids are rejected before any query.
			if (id <= 0)
				throw new ArgumentNullException();

			// The record is loaded so that Delete knows which article reference to test for use.
			FichierLieArticle fichierLie = GetFichierLieArticleById(id);

			if (null == fichierLie)
				throw new ArgumentException(String.Format("Le document id : {0} n'existe pas !", id));

			Delete(fichierLie);
		}

		private void Delete(FichierLieArticle fichierLieArticle)
		{
			ThrowExceptionIfArticleIsInUseOrNotExists(fichierLieArticle.Reference);
			F_ARTICLEMEDIARepository repo = GetNewF_ARTICLEMEDIARepository();
			// The creator guid is passed as null because only the mapped row identity matters for
			// the delete.
			F_ARTICLEMEDIA daoInfo = GetNewFichierLieHelper().Map(fichierLieArticle, null);
			repo.Delete(daoInfo);
		}

		#endregion Fichier Lie Article

		#region Fichier Lie Document

		public FichierLieDocument GetFichierLieDocumentById(int id)
		{
			Criteria crit = new CriteriaComparison(nameof(FichierLieDocument.Id), ComparisonOperator.Equals, id);
			Criteria daoCrit = Mapper.MapCritereParam(crit, EntityType.FichierLieDocument);

			F_DOCENTETEMEDIARepository repo = GetNewF_DOCENTETEMEDIARepository();
			FichierLieHelper helper = GetNewFichierLieHelper();

			// Same lookup as GetFichierLieArticleById, but against the document media repository
			// and entity type.
			return helper.Map(repo.GetByCriteria(daoCrit).FirstOrDefault());
		}

		/// <param name="typeDocument"></param>
		/// <param name="numeroDocument"></param>
		public IList<FichierLieDocument> GetFichiersLiesDocument(TypeDocument typeDocument, string numeroDocument)
		{
			#region Parameters check

			// Throws ArgumentException when no document exists for this type and number; the
			// Document returned is not used.
			CheckDocumentExists(typeDocument, numeroDocument);

			#endregion Parameters check

			List<FichierLieDocument> listResult = new List<FichierLieDocument>();

			F_DOCENTETEMEDIARepository repo = GetNewF_DOCENTETEMEDIARepository();

			FichierLieHelper helper = GetNewFichierLieHelper();

			Criteria critNumeroDocument = new CriteriaComparison(nameof(FichierLieDocument.NumeroDocument), ComparisonOperator.Equals, numeroDocument);
			Criteria critTypeDocument = new CriteriaComparison(nameof(FichierLieDocument.TypeDocument), ComparisonOperator.Equals, typeDocument);

			// A row matches only when both its number and its type equal the given values.
			Criteria critDocument = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critNumeroDocument, critTypeDocument });
			Criteria daoCrit = Mapper.MapCritereParam(critDocument, EntityType.FichierLieDocument);

			repo.GetByCriteria(daoCrit).ForEach(o => { listResult.Add(helper.Map(o)); });

			return listResult;
		}

		public void InsertFichierLiesDocument(FichierLieDocument fichierLieDocument, Guid? guidCreateur)
		{
			if (null == fichierLieDocument)
				throw new ArgumentNullException(nameof(fichierLieDocument));

			guidCreateur = CheckGuidCreateur(guidCreateur);
			if (string.IsNullOrWhiteSpace(fichierLieDocument.NomFichier))
				return;

			FichierLieHelper helper = GetNewFichierLieHelper();

			helper.CheckInfoFichierLieDocument(fichierLieDocument, true);
			// Only the in-use state is tested here; the document's existence is not checked on
			// insert.
			ThrowExceptionIfDocumentIsInUseOrNotExists(fichierLieDocument.TypeDocument, fichierLieDocument.NumeroDocument);

			F_DOCENTETEMEDIARepository repo = GetNewF_DOCENTETEMEDIARepository();
			F_DOCENTETEMEDIA daoInfo = helper.Map(fichierLieDocument, guidCreateur);
			try
			{
				repo.Insert(daoInfo);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public void DeleteFichierLieDocument(int id)
		{
			// Here a bad id raises ArgumentException with a message, before any query.
			if (id <= 0)
				throw new ArgumentException("L'identifiant est invalide !");

			// Loading the record supplies the type and number that Delete needs for its in-use
			// check.
			FichierLieDocument fichierLieDocument = GetFichierLieDocumentById(id);
			if (null == fichierLieDocument)
				throw new ArgumentException(String.Format("Le document id : {0} n'existe pas !", id));

			Delete(fichierLieDocument);
		}

		private void Delete(FichierLieDocument fichierLieDocument)
		{
			ThrowExceptionIfDocumentIsInUseOrNotExists(fichierLieDocument.TypeDocument, fichierLieDocument.NumeroDocument);
			F_DOCENTETEMEDIARepository repo = GetNewF_DOCENTETEMEDIARepository();
			F_DOCENTETEMEDIA daoInfo = GetNewFichierLieHelper().Map(fichierLieDocument, null);
			repo.Delete(daoInfo);
		}

		#endregion Fichier Lie Document

		#region private functions

		/// <summary>
		/// Existence is resolved through DocumentManager on the parent manager, so lookups follow
		/// that manager's rules.
		/// </summary>
		private Document CheckDocumentExists(TypeDocument typeDocument, string numeroDocument)
		{
			Document result = Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numeroDocument);
			if (null == result)
				throw new ArgumentException($"Le document '{numeroDocument}' de type '{typeDocument}' n'existe pas !");

			return result;
		}

		/// <summary>
		/// Throws a plain Exception, not ArgumentException, when UtilitiesManager reports the
		/// document as in use.
		/// </summary>
		private void ThrowExceptionIfDocumentIsInUseOrNotExists(TypeDocument typeDocument, string numeroDocument)
		{
			if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
				throw new Exception($"Le document '{numeroDocument}' de type {typeDocument} est en cours d'utilisation !");
		}

		private Article CheckArticleExists(string refArticle)
		{
			Article result = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
			if (null == result)
				throw new ArgumentException($"L'article '{refArticle}' n'existe pas !");

			return result;
		}

		/// <summary>
		/// Like the document variant, this only tests whether the article is in use and throws a
		/// plain Exception if so.
		/// </summary>
		private void ThrowExceptionIfArticleIsInUseOrNotExists(string refArticle)
		{
			if (Manager.CommonManager.UtilitiesManager.IsArticleInUse(refArticle))
				throw new Exception($"L'article '{refArticle}' est en cours d'utilisation !");
		}

		/// <summary>
		/// The guid is checked for the GestionCommerciale application, and the possibly replaced
		/// value is returned to the insert methods.
		/// </summary>
		private Guid? CheckGuidCreateur(Guid? guidCreateur)
		{
			return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
		}

		#region Repositories

		/// <summary>
		/// Each call creates a new repository, and every repository shares the inherited Context.
		/// </summary>
		private F_DOCENTETEMEDIARepository GetNewF_DOCENTETEMEDIARepository()
		{
			return new F_DOCENTETEMEDIARepository(Context);
		}

		private F_ARTICLEMEDIARepository GetNewF_ARTICLEMEDIARepository()
		{
			return new F_ARTICLEMEDIARepository(Context);
		}

		#endregion Repositories

		#region Helpers

		/// <summary>
		/// A new helper is made per call and given the Manager, which it receives for its mapping
		/// and validation work.
		/// </summary>
		private FichierLieHelper GetNewFichierLieHelper()
		{
			return new FichierLieHelper(Manager);
		}

		#endregion Helpers

		#endregion private functions
	}
}
