/*
 * Replaces a tiers' payment lines with copies of the lines of a payment model. The model lines are
 * read before the transaction starts. Inside the transaction, the tiers-in-use check runs, every
 * F_REGLEMENTT row for the tiers is deleted, and each model line is inserted again under the tiers
 * number with the creator Guid.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Repositories;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
	class ModeleReglementTiersHelper : AbstractHelperHolderable, IModeleReglementTiersHelper
	{
		public ModeleReglementTiersHelper(IHelperHolder helperHolder) : base(helperHolder) { }

		public void AppliquerModeleReglement(string numeroTiers, int idModeleReglement, Guid? guidCreateur)
		{
			IModeleReglementTiersMapper modeleReglementTiersMapper = HelperHolder.ModeleReglementTiersMapper;
			// ToList fixes the model lines before the loop sets NumeroTiers on each one.
			var reglementsModele = modeleReglementTiersMapper.GetListReglementByModele(idModeleReglement).ToList();
			IReglementTiersMapper reglementTiersMapper = HelperHolder.ReglementTiersMapper;

			ExecuteInTransaction(() =>
			{
				HelperHolder.UtilitiesHelper.ThrowExceptionIfTiersIsInUse(numeroTiers);
				// If the model has no lines, the tiers is left with no payment lines after this
				// delete.
				DeleteReglementTiers(numeroTiers);
				foreach (var reglement in reglementsModele)
				{
					reglement.NumeroTiers = numeroTiers;
					reglementTiersMapper.Insert(reglement, guidCreateur, true);
				}
			});
		}

		public void DeleteReglementTiers(string numeroTiers)
		{
			var repository = new GenericRepository(Context);
			var prmsReglementTier = new System.Collections.Generic.List<SqlParameter> { new SqlParameter("@CT_NUM", numeroTiers) };
			// The tiers number is bound as a parameter. Only the schema prefix is placed into the
			// SQL text.
			repository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_REGLEMENTT WHERE CT_Num = @CT_NUM", prmsReglementTier);
		}
	}
}
