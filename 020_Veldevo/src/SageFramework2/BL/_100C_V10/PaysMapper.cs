/*
 * Reads Sage country rows (F_PAYS) into Pays objects and does nothing else. Each insert, creation
 * and write hook throws ApplicationException, while the update lookup and the free-field list
 * return null. GetList asks the base mapper for countries whose label isn't empty, and
 * MapToBusinessObject gives null for any row whose label is null or empty.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V10;

namespace SageFramework2.BL._100C_V10
{
	internal class PaysMapper : AbstractMapper<Pays, F_PAYS, F_PAYSRepository>, IPaysMapper
	{
		/// <summary>
		/// No application type is passed to the base mapper.
		/// </summary>
		public PaysMapper(IHelperHolder helperHolder) : base(helperHolder, null)
		{
		}

		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
			dicoToComplete.Add(nameof(Pays.Code), nameof(F_PAYS.PA_Code));
			dicoToComplete.Add(nameof(Pays.CodeEdi), nameof(F_PAYS.PA_CodeEdi));
			dicoToComplete.Add(nameof(Pays.CodeIso), nameof(F_PAYS.PA_CodeISO2));
			dicoToComplete.Add(nameof(Pays.Createur), nameof(F_PAYS.cbCreateur));
			dicoToComplete.Add(nameof(Pays.DateCreation), nameof(F_PAYS.cbCreation));
			dicoToComplete.Add(nameof(Pays.DateModification), nameof(F_PAYS.cbModification));
			dicoToComplete.Add(nameof(Pays.EstSepa), nameof(F_PAYS.PA_SEPA));
			dicoToComplete.Add(nameof(Pays.Intitule), nameof(F_PAYS.PA_Intitule));
			dicoToComplete.Add(nameof(Pays.UtilisateurCreateur), nameof(F_PAYS.cbCreationUser));
			dicoToComplete.Add(nameof(Pays.Localisation), nameof(F_PAYS.PA_Localisation));
		}

		protected override F_PAYS CreateAndInitializeNewDbInstanceForInsert()
		{
			throw new ApplicationException($"On ne fait pas d'insertion de {typeof(Pays).Name} dans les WebServices !");
		}

		protected override F_PAYS GetDbObjectWithoutFreeFieldsForUpdate(Pays blObject)
		{
			// No stored row is fetched for an update, since country data has no write path here.
			return null;
		}

		protected override List<InfoLibre> GetInfoLibreList()
		{
			// Countries have no free fields here; null is returned rather than an empty list.
			return null;
		}

		protected override F_PAYSRepository GetNewRepository()
		{
			return new F_PAYSRepository(Context);
		}

		protected override void ManageCreationData(F_PAYS dbObject, Guid? guidCreateur)
		{
			throw new ApplicationException($"On ne fait pas de création de {typeof(Pays).Name} dans les WebServices !");
		}

		protected override Pays MapToBusinessObject(F_PAYS dbObject)
		{
			Pays result = null;

			// A row with a null or empty PA_Intitule gives null instead of a Pays, so callers must
			// allow for null entries.
			if (!string.IsNullOrEmpty(dbObject.PA_Intitule))
			{
				result = new Pays();
				result.Code = dbObject.PA_Code;
				result.Intitule = dbObject.PA_Intitule;
				result.CodeEdi = dbObject.PA_CodeEdi;
				result.CodeIso = dbObject.PA_CodeISO2;
				// Only a stored 1 marks the country as SEPA.
				result.EstSepa = dbObject.PA_SEPA == 1;
				result.Createur = dbObject.cbCreateur;
				result.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
				result.DateCreation = dbObject.cbCreation ?? MinDateValue;
				result.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);
				// A null localisation becomes 0 before the enum cast.
				result.Localisation = (LocalisationPays) (dbObject.PA_Localisation ?? 0);
			}

			return result;
		}

		protected override void MapToDbObject(Pays blObject, F_PAYS dbObject, bool useSageProcess = true)
		{
			throw new ApplicationException($"On ne fait pas d'insertion/modification de {typeof(Pays).Name} dans les WebServices !");
		}

		public List<Pays> GetList()
		{
			// Excludes rows whose Intitule equals the empty string, in line with the empty-label
			// rule in MapToBusinessObject.
			var criteria = new CriteriaComparison(nameof(Pays.Intitule), ComparisonOperator.NotEqualTo, "");
			return GetByCriteria(criteria);
		}
	}
}
