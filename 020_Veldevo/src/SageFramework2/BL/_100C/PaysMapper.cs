/*
 * Reads countries from F_PAYS into Pays objects for lookup only. The insert, creation and
 * write-back hooks throw ApplicationException, and the update and free-field hooks return null.
 * GetList requests every country whose Intitule is not empty, and MapToBusinessObject itself
 * returns null for a row with a null or empty intitule.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C;
using System;
using System.Collections.Generic;



namespace SageFramework2.BL._100C {
	class PaysMapper : AbstractMapper<Pays, F_PAYS, F_PAYSRepository>, SageFramework.Common.Interfaces.IPaysMapper, IDisposable {

		public PaysMapper(SageFramework.Common.Interfaces.IHelperHolder helperHolder) : base(helperHolder, null) { }

		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete) {
			dicoToComplete.Add("Code", "PA_Code");
			dicoToComplete.Add("CodeEdi", "PA_CodeEdi");
			dicoToComplete.Add("CodeIso", "PA_CodeISO2");
			dicoToComplete.Add("Createur", "cbCreateur");
			dicoToComplete.Add("DateModification", "cbModification");
			dicoToComplete.Add("EstSepa", "PA_SEPA");
			dicoToComplete.Add("Intitule", "PA_Intitule");
		}

		protected override F_PAYS CreateAndInitializeNewDbInstanceForInsert() {
			throw new ApplicationException("On ne fait pas d'insertion de " + typeof(Pays).Name + " dans les WebServices !");
		}

		protected override F_PAYS GetDbObjectWithoutFreeFieldsForUpdate(Pays blObject) {
			return null;
		}

		protected override List<InfoLibre> GetInfoLibreList() {
			return null;
		}

		protected override F_PAYSRepository GetNewRepository() {
			return new F_PAYSRepository(this.Context);
		}

		protected override void ManageCreationData(F_PAYS dbObject, Guid? guidCreateur) {
			throw new ApplicationException("On ne fait pas de création de " + typeof(Pays).Name + " dans les WebServices !");
		}

		/// <summary>
		/// A row with a null or empty PA_Intitule maps to null rather than to an empty Pays.
		/// Otherwise, PA_SEPA of 1 gives EstSepa true, and any other value, null included, gives
		/// false.
		/// </summary>
		protected override Pays MapToBusinessObject(F_PAYS dbObject) {
			Pays result = null;
			if (!string.IsNullOrEmpty(dbObject.PA_Intitule)) {
				result = new Pays();
				result.Code = dbObject.PA_Code;
				result.Intitule = dbObject.PA_Intitule;
				result.CodeEdi = dbObject.PA_CodeEdi;
				result.CodeIso = dbObject.PA_CodeISO2;
				result.EstSepa = (dbObject.PA_SEPA ?? default(short)) == 1;
				result.Createur = dbObject.cbCreateur;
				result.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
				result.DateCreation = MinDateValue;
				result.UtilisateurCreateur = null;
			}
			return result;
		}

		protected override void MapToDbObject(Pays blObject, F_PAYS dbObject, bool useSageProcess = true) {
			throw new ApplicationException("On ne fait pas d'insertion/modification de " + typeof(Pays).Name + " dans les WebServices !");
		}

		public List<Pays> GetList() {
			// Intitule is one of the property names registered in CompleteStandardFieldDico, where
			// it is paired with PA_Intitule.
			var criteria = new CriteriaComparison("Intitule", ComparisonOperator.NotEqualTo, "");
			return this.GetByCriteria(criteria, null, 0, 0);
		}
	}
}
