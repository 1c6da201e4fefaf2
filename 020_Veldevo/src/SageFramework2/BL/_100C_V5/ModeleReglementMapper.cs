/*
 * Reads payment models from F_MODELER and turns them into ModeleReglement objects, either by
 * number, by title or as a whole list. Each lookup creates a new repository, loads its full
 * converted row list and filters that list in memory. The matching row then goes to
 * MapToBusinessObject, which turns rows without a title into null. The insert, update and creation
 * hooks either throw an ApplicationException or return null.
 */
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;

namespace SageFramework2.BL._100C_V5
{
	internal class ModeleReglementMapper : AbstractMapper<ModeleReglement, F_MODELER, F_MODELERRepository>, IModeleReglementMapper
	{
		public ModeleReglementMapper(IHelperHolder helperHolder)
			: base(helperHolder)
		{
		}

		public ModeleReglement GetByIndice(int indice)
		{
			ModeleReglement retour = null;

			// A number of zero or below returns null before any repository is created.
			if (indice <= 0)
			{
				return retour;
			}

			// Where runs on the list already loaded, so the first row whose MR_No matches wins. A
			// matching row with an empty title still ends as null after mapping.
			F_MODELER dbObject = GetNewRepository().GetByConversionResult().Where(t => t.MR_No == indice).FirstOrDefault();
			if (dbObject == null)
			{
				return retour;
			}

			retour = MapToBusinessObject(dbObject);
			return retour;
		}

		public ModeleReglement GetByName(string name)
		{
			ModeleReglement retour = null;
		
			// Both null and the empty string return null before any query is made.
			if (string.IsNullOrEmpty(name))
			{
				return retour;
			}

			// This is plain string equality, so the match is case-sensitive and a title with extra
			// spaces finds nothing.
			F_MODELER dbObject = GetNewRepository().GetByConversionResult().Where(t => t.MR_Intitule == name).FirstOrDefault();
			if (dbObject == null)
			{
				return retour;
			}

			retour = MapToBusinessObject(dbObject);
			return retour;
		}
		public IList<ModeleReglement> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
		{
			List<ModeleReglement> resultat = new List<ModeleReglement>();
			
			F_MODELERRepository modele_repository = this.GetNewRepository();

			List<F_MODELER> objet_list = modele_repository.GetByConversionResult();
			// Rows that MapToBusinessObject turns into null are dropped, so the result can be
			// shorter than the table. When nothing maps, the result is an empty list rather than
			// null.
			objet_list.ForEach(o => 
				{
					var modele_reglement = this.MapToBusinessObject(o);
					if (modele_reglement != null)
					{
						resultat.Add(modele_reglement);
					}
				});

			return resultat;
		}

		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
			// Each key is a ModeleReglement property name and each value is the F_MODELER column
			// it reads from.
			dicoToComplete.Add("Id", "MR_No");
			dicoToComplete.Add("Intitule", "MR_Intitule");
			dicoToComplete.Add("Createur", "cbCreateur");
			dicoToComplete.Add("DateModification", "cbModification");

		}

		protected override F_MODELER GetDbObjectWithoutFreeFieldsForUpdate(ModeleReglement blObject)
		{
			return null;
		}

		protected override List<InfoLibre> GetInfoLibreList()
		{
			return null;
		}

		protected override F_MODELER CreateAndInitializeNewDbInstanceForInsert()
		{
			throw new System.ApplicationException("Il n'est pas possible de modifier des modèles de réglement !");
		}

		protected override F_MODELERRepository GetNewRepository()
		{
			return new F_MODELERRepository(Context);
		}

		protected override ModeleReglement MapToBusinessObject(F_MODELER dbObject)
		{
			if (dbObject == null)
			{
				return null;
			}

			// A row without a title is treated as absent, and the lookups above pass this null on
			// to their callers.
			if(string.IsNullOrEmpty(dbObject.MR_Intitule))
			{
				return null;
			}

			// When a date is missing, the base min values are used instead, so DateModification
			// and DateCreation are never null here.
			ModeleReglement retour = new ModeleReglement()
			{
				Id = dbObject.MR_No,
				Intitule = dbObject.MR_Intitule,
				Createur = dbObject.cbCreateur,
				DateModification = dbObject.cbModification.HasValue ? dbObject.cbModification.GetValueOrDefault() : base.ModificationMinDateValue,
				DateCreation = dbObject.cbCreation.HasValue ? dbObject.cbCreation.GetValueOrDefault() : base.MinDateValue,
				UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser)
			};

			return retour;
		}

		protected override void MapToDbObject(ModeleReglement blObject, F_MODELER dbObject, bool useSageProcess = true)
		{
			throw new System.ApplicationException("Il n'est pas possible de modifier des modèles de réglement !");
		}

		protected override void ManageCreationData(F_MODELER dbObject, System.Guid? guidCreateur)
		{
			throw new System.ApplicationException("Il n'est pas possible de créer des modèles de réglement !");
		}
	}
}
