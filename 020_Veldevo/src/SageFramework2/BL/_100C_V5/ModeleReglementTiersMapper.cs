/*
 * Lists the lines of one payment model from F_EMODELER as ReglementTiers objects, ordered by
 * number of days. GetListReglementByModele loads all converted rows through a new repository,
 * keeps only those for the given model number and passes each one to Map. Map replaces every null
 * numeric column with its default.
 */
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal._100C_V5;

namespace SageFramework2.BL._100C_V5
{
	internal class ModeleReglementTiersMapper : AbstractHelperHolderable, IModeleReglementTiersMapper
	{
		public ModeleReglementTiersMapper(IHelperHolder helperHolder)
			: base(helperHolder)
		{
		}

		public IList<ReglementTiers> GetListReglementByModele(int indice)
		{
			List<ReglementTiers> data = new List<ReglementTiers>();
			
			// A model number of zero or below gives an empty list, never null.
			if (indice > 0)
			{
				F_EMODELERRepository EModeleRepository = this.GetNewRepository();

				// OrderBy is stable, so lines with the same ER_NbJour keep the repository's order.
				// A null ER_NbJour sorts before any value but is still mapped to NbJour 0.
				EModeleRepository.GetByConversionResult().Where(t => t.MR_No == indice).ToList().OrderBy(t => t.ER_NbJour).
					ToList().ForEach(o =>
						{
							data.Add(Map(o));
						});
			}

			return data;
		}

		private F_EMODELERRepository GetNewRepository()
		{
			return new F_EMODELERRepository(Context);
		}

		private ReglementTiers Map(F_EMODELER objet)
		{
			// The enum casts do not check the stored code, so an out-of-range number still becomes
			// a TypeConditionReglement or TypeRepartitionReglement value, and a null column
			// becomes value 0.
			ReglementTiers reglement = new ReglementTiers()
			{
				IdReglement = objet.N_Reglement.GetValueOrDefault(),
				TypeConditionReglement = (TypeConditionReglement)objet.ER_Condition.GetValueOrDefault(),
				NbJour = objet.ER_NbJour.GetValueOrDefault(),
				JourTombee1 = objet.ER_JourTb01.GetValueOrDefault(),
				JourTombee2 = objet.ER_JourTb02.GetValueOrDefault(),
				JourTombee3 = objet.ER_JourTb03.GetValueOrDefault(),
				JourTombee4 = objet.ER_JourTb04.GetValueOrDefault(),
				JourTombee5 = objet.ER_JourTb05.GetValueOrDefault(),
				JourTombee6 = objet.ER_JourTb06.GetValueOrDefault(),
				TypeRepartition = (TypeRepartitionReglement)objet.ER_TRepart.GetValueOrDefault(),
				ValeurRepartition = objet.ER_VRepart.GetValueOrDefault(),
				Createur = objet.cbCreateur,
				DateModification = objet.cbModification.HasValue ? objet.cbModification.GetValueOrDefault() : base.ModificationMinDateValue,
				NumeroTiers = string.Empty
			};

			return reglement;
		}
	}
}
