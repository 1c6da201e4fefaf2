/*
 * Reads countries from F_PAYS as Pays objects. The insert, creation and update hooks throw an
 * ApplicationException, and the update lookup returns null. GetList passes one criterion to the
 * inherited GetByCriteria. MapToBusinessObject turns each row into a Pays, or into null when the
 * row has no title.
 */
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;

namespace SageFramework2.BL._100C_V5
{
	internal class PaysMapper : AbstractMapper<Pays, F_PAYS, F_PAYSRepository>, IPaysMapper
	{
		public PaysMapper(IHelperHolder helperHolder)
			: base(helperHolder)
		{
		}

		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
			// Each key is a Pays property name and each value is its F_PAYS column. GetList relies
			// on the key Intitule being registered here.
			dicoToComplete.Add("Code", "PA_Code");
			dicoToComplete.Add("CodeEdi", "PA_CodeEdi");
			dicoToComplete.Add("CodeIso", "PA_CodeISO2");
			dicoToComplete.Add("Createur", "cbCreateur");
			dicoToComplete.Add("DateCreation", "cbCreation");
			dicoToComplete.Add("DateModification", "cbModification");
			dicoToComplete.Add("EstSepa", "PA_SEPA");
			dicoToComplete.Add("Intitule", "PA_Intitule");
			dicoToComplete.Add("UtilisateurCreateur", "cbCreationUser");
		}

		protected override F_PAYS CreateAndInitializeNewDbInstanceForInsert()
		{
			throw new System.ApplicationException("On ne fait pas d'insertion de " + typeof(Pays).Name + " dans les WebServices !");
		}

		protected override F_PAYS GetDbObjectWithoutFreeFieldsForUpdate(Pays blObject)
		{
			return null;
		}

		protected override List<InfoLibre> GetInfoLibreList()
		{
			return null;
		}

		protected override F_PAYSRepository GetNewRepository()
		{
			return new F_PAYSRepository(this.Context);
		}

		protected override void ManageCreationData(F_PAYS dbObject, System.Guid? guidCreateur)
		{
			throw new System.ApplicationException("On ne fait pas de création de " + typeof(Pays).Name + " dans les WebServices !");
		}

		protected override Pays MapToBusinessObject(F_PAYS dbObject)
		{
			// modele stays null unless the row has a title, so untitled rows give no Pays.
			Pays modele = null;

			// This check matches the filter in GetList: a null or empty PA_Intitule yields null
			// instead of a country.
			if (!string.IsNullOrEmpty(dbObject.PA_Intitule))
			{
				modele = new Pays();
				modele.Code = dbObject.PA_Code;
				modele.Intitule = dbObject.PA_Intitule;
				modele.CodeEdi = dbObject.PA_CodeEdi;
				modele.CodeIso = dbObject.PA_CodeISO2;
				// Only a stored 1 marks a SEPA country; null or any other value gives false.
				modele.EstSepa = (dbObject.PA_SEPA.GetValueOrDefault() == 1 ? true : false);
				modele.Createur = dbObject.cbCreateur;
				modele.DateModification = dbObject.cbModification.HasValue ? dbObject.cbModification.GetValueOrDefault() : base.ModificationMinDateValue;
				modele.DateCreation = dbObject.cbCreation.HasValue ? dbObject.cbCreation.GetValueOrDefault() : base.MinDateValue;
				modele.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);
			}

			return modele;
		}

		protected override void MapToDbObject(Pays blObject, F_PAYS dbObject, bool useSageProcess = true)
		{
			throw new System.ApplicationException("On ne fait pas d'insertion/modification de " + typeof(Pays).Name + " dans les WebServices !");
		}

		public List<Pays> GetList()
		{
			// The criterion uses the property name Intitule rather than the column, and keeps
			// countries whose title differs from the empty string.
			Criteria critAllPays = new CriteriaComparison("Intitule", ComparisonOperator.NotEqualTo, "");
			return GetByCriteria(critAllPays);
		}
	}
}
