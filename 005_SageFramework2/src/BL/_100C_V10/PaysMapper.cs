using Veldevo.SageFramework.CustomException.DataAccessLayer;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal._100C_V10;
using SageFramework2.Dal.Commons;
using SageFramework2.Dal.Commons.SqlInstruction;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SageFramework2.BL._100C_V10
{
	/// <summary>
	/// Countries are read-only reference data here: every insert and update path throws.
	/// </summary>
	internal class PaysMapper : AbstractMapper<Veldevo.SageFramework.DataModel.Pays, F_PAYS, F_PAYSRepository>, IPaysMapper
	{
#region "Constructeurs"

		public PaysMapper(IHelperHolder helperHolder) : base(helperHolder, null)
		{
		}

#endregion "Constructeurs"

#region "Méthodes publiques"

		public List<Veldevo.SageFramework.DataModel.Pays> GetList()
		{
			// Intitule >= "" serves as a filter that matches every row with a non-null Intitule,
			// so the whole table is loaded.
			Criteria criteria = new CriteriaComparison("Intitule", ComparisonOperator.GreaterThanOrEqual, "");

			List<Veldevo.SageFramework.DataModel.Pays> listPays = GetByCriteria(criteria);

			return listPays;
		}

#endregion "Méthodes publiques"

#region "Implémentation abstraites du parent"

		/// <summary>
		/// Keys must match the Pays property names used in criteria, such as "Intitule" in GetList.
		/// </summary>
		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
			// Le premier élément est le nom de la propriété de l'objet métier
			dicoToComplete.Add("Code", "PA_Code");
			dicoToComplete.Add("CodeEdi", "PA_CodeEdi");
			dicoToComplete.Add("CodeIso", "PA_CodeISO2");
			dicoToComplete.Add("Createur", "cbCreateur");
			dicoToComplete.Add("DateCreation", "cbCreation");
			dicoToComplete.Add("DateModification", "cbModification");
			dicoToComplete.Add("EstSepa", "PA_SEPA");
			dicoToComplete.Add("Intitule", "PA_Intitule");
			dicoToComplete.Add("UtilisateurCreateur", "cbCreationUser");
			dicoToComplete.Add("Localisation", "PA_Localisation");
		}

		protected override F_PAYS CreateAndInitializeNewDbInstanceForInsert()
		{
			// Pas d'insertion du Pays dans les WebServices
			throw new ApplicationException("On ne fait pas d'insertion de " + typeof(Veldevo.SageFramework.DataModel.Pays).Name + " dans les WebServices !");
		}

		/// <summary>
		/// Returns null because updates are never supported for this entity.
		/// </summary>
		protected override F_PAYS GetDbObjectWithoutFreeFieldsForUpdate(Veldevo.SageFramework.DataModel.Pays blObject)
		{
			// Il n'y a pas de Infolibre sur cette table

			return null;
		}

		protected override List<InfoLibre> GetInfoLibreList()
		{
			//Il n'y a pas d'information libre sur la table des pays.
			return null;
		}

		protected override F_PAYSRepository GetNewRepository()
		{
			return new F_PAYSRepository(Context);
		}

		protected override void ManageCreationData(F_PAYS dbObject, Guid? guidCreateur)
		{
			// Pas d'insertion du Pays dans les WebServices
			throw new ApplicationException("On ne fait pas de création de " + typeof(Veldevo.SageFramework.DataModel.Pays).Name + " dans les WebServices !");
		}

		/// <summary>
		/// Returns null for rows without an Intitule, so callers of GetByCriteria must expect null
		/// entries or a filtered list depending on the base class.
		/// </summary>
		protected override Veldevo.SageFramework.DataModel.Pays MapToBusinessObject(F_PAYS dbObject)
		{
			Veldevo.SageFramework.DataModel.Pays pays = null;

			// Ce test a été mis en place aussi volontairement afin d'éviter d'avoir à gérer les pays non renseigné dans la table et routés par : F_LIVRAISON, F_CONTACT ou F_TIERSRELATION
			if (!String.IsNullOrEmpty(dbObject.PA_Intitule))
			{
				pays = new Veldevo.SageFramework.DataModel.Pays();

				pays.Code = dbObject.PA_Code;
				pays.Intitule = dbObject.PA_Intitule;
				pays.CodeEdi = dbObject.PA_CodeEdi;
				pays.CodeIso = dbObject.PA_CodeISO2;
				// A null PA_SEPA reads as 0 and therefore not SEPA; only the value 1 means true.
				pays.EstSepa = (dbObject.PA_SEPA ?? default) == 1;
				pays.Createur = dbObject.cbCreateur;
				pays.DateModification = dbObject.cbModification ?? MinModificationDateValue;
				pays.DateCreation = dbObject.cbCreation ?? MinDateValue;
				pays.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);
				// A null PA_Localisation maps to the enum member with value 0.
				pays.Localisation = (LocalisationPays)(dbObject.PA_Localisation ?? default(int));
			}

			return pays;
		}

		protected override void MapToDbObject(Veldevo.SageFramework.DataModel.Pays blObject, F_PAYS dbObject, bool useSageProcess = true)
		{
			// Pas d'insertion du Pays dans les WebServices
			throw new ApplicationException("On ne fait pas d'insertion/modification de " + typeof(Veldevo.SageFramework.DataModel.Pays).Name + " dans les WebServices !");
		}

		#endregion "Implémentation abstraites du parent"
	}
}
