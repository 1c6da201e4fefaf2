/*
 * Maps F_ENUMCOND rows to EnumereConditionnement objects through the inherited AbstractMapper,
 * with a lookup by IdConditionnement as its only public query. The dictionary filled below pairs
 * the property names used in criteria, such as IdConditionnement, with F_ENUMCOND column names.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using System.Collections.Generic;

namespace SageFramework2.BL.I7_70
{
	internal partial class EnumereConditionnementReader : AbstractMapper<EnumereConditionnement, F_ENUMCOND, F_ENUMCONDRepository>, IEnumereConditionnementReader
	{
		public EnumereConditionnementReader(IHelperHolder helperHolder) : base(helperHolder)
		{
		}

		/// <summary>
		/// A zero or negative id skips the query, and a null result from GetByCriteria is replaced,
		/// so callers always receive a list, possibly empty.
		/// </summary>
		public List<EnumereConditionnement> GetEnumereConditionnementByIdConditionnement(int idConditionnement)
		{
			List<EnumereConditionnement> result = null;
			if (idConditionnement > 0)
			{ 
				var criteria = new CriteriaComparison("IdConditionnement", ComparisonOperator.Equals, idConditionnement);
				result = this.GetByCriteria(criteria);
			}
			return result ?? new List<EnumereConditionnement>();
		}

		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
			// Dictionary.Add throws on a repeated key, so each property name may be added only
			// once.
			dicoToComplete.Add("Createur", "cbCreateur");
			dicoToComplete.Add("DateModification", "cbModification");

			dicoToComplete.Add("IdConditionnement", "EC_Champ");
			dicoToComplete.Add("Intitule", "EC_Enumere");
			dicoToComplete.Add("Quantite", "EC_Quantite");
		}

		protected override List<InfoLibre> GetInfoLibreList()
		{
			return null;
		}

		protected override F_ENUMCONDRepository GetNewRepository()
		{
			return new F_ENUMCONDRepository(this.Context);
		}

		/// <summary>
		/// Null columns fall back to defaults: EC_Champ, EC_Quantite and cbModification take their
		/// type's default and EC_Enumere becomes an empty string. CodeEDI, DateCreation and
		/// UtilisateurCreateur get fixed values.
		/// </summary>
		protected override EnumereConditionnement MapToBusinessObject(F_ENUMCOND dbObject)
		{
			return new EnumereConditionnement
			{
				Createur = dbObject.cbCreateur,
				DateModification = dbObject.cbModification.GetValueOrDefault(),

				IdConditionnement = dbObject.EC_Champ.GetValueOrDefault(),
				Intitule = dbObject.EC_Enumere ?? string.Empty,
				Quantite = dbObject.EC_Quantite.GetValueOrDefault(),

				CodeEDI = string.Empty,
				DateCreation = MinDateValue,
				UtilisateurCreateur = null
			};
		}

        protected override F_ENUMCOND CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new System.NotImplementedException();
        }

        protected override F_ENUMCOND GetDbObjectWithoutFreeFieldsForUpdate(EnumereConditionnement blObject)
        {
            throw new System.NotImplementedException();
        }

        protected override void ManageCreationData(F_ENUMCOND dbObject, System.Guid? guidCreateur)
        {
            throw new System.NotImplementedException();
        }

        protected override void MapToDbObject(EnumereConditionnement blObject, F_ENUMCOND dbObject, bool useSageProcess = true)
        {
            throw new System.NotImplementedException();
        }
	}
}
