/*
 * Reads per-depot article stock from F_ARTSTOCK into StockDepot objects, where an article
 * reference and a depot number together select one row. GetByRefArticleAndIdDepot passes both
 * values as criteria named after StockDepot properties registered in CompleteStandardFieldDico.
 * GetDbObjectWithoutFreeFieldsForUpdate queries the same pair directly through a new repository
 * bound to the shared Context. Null quantities and amounts map to zero, and values not read from
 * the row get fixed defaults.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C;
using System;
using System.Collections.Generic;


using System.Linq;

namespace SageFramework2.BL._100C {
	class StockArticleMapper : AbstractMapper<StockDepot, F_ARTSTOCK, F_ARTSTOCKRepository>, SageFramework.Common.Interfaces.IStockArticleMapper, IDisposable {

		public StockArticleMapper(SageFramework.Common.Interfaces.IHelperHolder helperHolder) : base(helperHolder, null) { }

		/// <summary>
		/// Returns the stock line for one article in one depot, or null when none matches. Both
		/// criteria must hold, since they are joined with AND.
		/// </summary>
		public StockDepot GetByRefArticleAndIdDepot(string refArticle, int idDepot) {
			var criteriaRefArticle = new CriteriaComparison("RefArticle", ComparisonOperator.Equals, refArticle);
			var criteriaIdDepot = new CriteriaComparison("IdDepot", ComparisonOperator.Equals, idDepot);
			var criteria = new CriteriaLogical(LogicalOperator.And, new List<Criteria> { criteriaRefArticle, criteriaIdDepot });
			return this.GetByCriteria(criteria, null, 0, 0).FirstOrDefault();
		}

		/// <summary>
		/// Each key is a StockDepot property name paired with its F_ARTSTOCK column. Dictionary.Add
		/// throws ArgumentException if a key is added twice.
		/// </summary>
		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete) {
			dicoToComplete.Add("EstPrincipal", "AS_Principal");
			dicoToComplete.Add("IdDepot", "DE_No");
			dicoToComplete.Add("IdEmplacementPrincipal", "DP_NoPrincipal");
			dicoToComplete.Add("QteCommmande", "AS_QteCom");
			dicoToComplete.Add("QteMaxi", "AS_QteMaxi");
			dicoToComplete.Add("QteMini", "AS_QteMini");
			dicoToComplete.Add("QteReserve", "AS_QteRes");
			dicoToComplete.Add("QteStock", "AS_QteSto");
			dicoToComplete.Add("RefArticle", "AR_Ref");
			dicoToComplete.Add("MontantStock", "AS_MontSto");
			dicoToComplete.Add("StockPrepare", "AS_QtePrepa");
			dicoToComplete.Add("Createur", "cbCreateur");
			dicoToComplete.Add("DateModification", "cbModification");
			dicoToComplete.Add("StockMouvemente", "AS_Mouvemente");
		}

		protected override F_ARTSTOCK CreateAndInitializeNewDbInstanceForInsert() {
			throw new NotImplementedException();
		}

		/// <summary>
		/// The WHERE clause uses AR_Ref and DE_No, the columns paired with RefArticle and IdDepot
		/// above, so it finds the same row as GetByRefArticleAndIdDepot. It returns null when that
		/// row does not exist.
		/// </summary>
		protected override F_ARTSTOCK GetDbObjectWithoutFreeFieldsForUpdate(StockDepot blObject) {
			var whereClause = "AR_Ref = @ArRef AND DE_No = @DeNo";
			var parameters = new List<System.Data.SqlClient.SqlParameter>();
			parameters.Add(new System.Data.SqlClient.SqlParameter("@ArRef", blObject.RefArticle));
			parameters.Add(new System.Data.SqlClient.SqlParameter("@DeNo", blObject.IdDepot));
			var result = this.GetNewRepository().GetByWhere(whereClause, parameters).FirstOrDefault();
			return result;
		}

		protected override List<InfoLibre> GetInfoLibreList() {
			return null;
		}

		protected override F_ARTSTOCKRepository GetNewRepository() {
			return new F_ARTSTOCKRepository(this.Context);
		}

		/// <summary>
		/// Stamps the creator, creation time and creating user on a new row. The time is the local
		/// clock passed through TimeWithoutMilliseconds, and guidCreateur is stored as given, null
		/// included.
		/// </summary>
		protected override void ManageCreationData(F_ARTSTOCK dbObject, Guid? guidCreateur) {
			dbObject.cbCreateur = this.Createur;
			dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
			dbObject.cbCreationUser = guidCreateur;
		}

		protected override StockDepot MapToBusinessObject(F_ARTSTOCK dbObject) {
			var result = new StockDepot();
			result.EstPrincipal = (dbObject.AS_Principal ?? default) == 1;
			result.IdDepot = dbObject.DE_No;
			result.IdEmplacementPrincipal = dbObject.DP_NoPrincipal ?? default;
			// The range identifiers have no column read here and are always left at their default
			// values.
			result.IdGamme1 = default;
			result.IdGamme2 = default;
			result.QteCommmande = dbObject.AS_QteCom ?? default;
			result.QteMaxi = dbObject.AS_QteMaxi ?? default;
			result.QteMini = dbObject.AS_QteMini ?? default;
			result.QteReserve = dbObject.AS_QteRes ?? default;
			result.QteStock = dbObject.AS_QteSto ?? default;
			result.RefArticle = dbObject.AR_Ref;
			result.MontantStock = dbObject.AS_MontSto ?? default;
			result.StockPrepare = dbObject.AS_QtePrepa ?? default;
			result.Createur = dbObject.cbCreateur;
			// A null cbModification becomes ModificationMinDateValue, while DateCreation below is
			// always MinDateValue.
			result.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
			// StockMouvemente is true when the stored value is 1, and false for 0 or null.
			result.StockMouvemente = (dbObject.AS_Mouvemente ?? default) == 1;
			result.DateCreation = MinDateValue;
			result.UtilisateurCreateur = null;
			return result;
		}

		protected override void MapToDbObject(StockDepot blObject, F_ARTSTOCK dbObject, bool useSageProcess = true) {
			throw new NotImplementedException();
		}
	}
}
