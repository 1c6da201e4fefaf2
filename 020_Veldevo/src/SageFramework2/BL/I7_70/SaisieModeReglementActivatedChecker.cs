/*
 * Splits accounting entries, given by EC_No, by whether their general account has CG_Echeance set.
 * One parameterised query joins F_ECRITUREC to F_COMPTEG. The rows then give the entry ids on
 * accounts with CG_Echeance set and the account codes without it.
 */
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.Commons;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Data;

namespace SageFramework2.BL.I7_70
{
	internal class SaisieModeReglementActivatedChecker : AbstractHelperHolderable, ISaisieModeReglementActivatedChecker
	{
		public SaisieModeReglementActivatedChecker(IHelperHolder helperHolder) : base(helperHolder)
		{
		}

		/// <summary>
		/// An empty list also throws ArgumentNullException. When no returned row has CG_Echeance
		/// set, including when no row matches, it throws with the accounts found.
		/// </summary>
		public (List<int>, List<string>) CheckByNumeroEcritures(List<int> ecNos)
		{
			if (ecNos == null || !ecNos.Any())
				throw new ArgumentNullException(nameof(ecNos));

			var repository = GetNewGenericRepository();

			// One named parameter per number, @ecNo0, @ecNo1 and so on, keeps values out of the
			// SQL text.
			var ecNoParameters = ecNos
				.Select((value, index) => new SqlParameter($"@ecNo{index}", value))
				.ToList();

			var query = $@"
                    SELECT EC.EC_No, CPT.CG_Num, CPT.CG_Echeance 
                    FROM {Context.SchemaPrefix}F_ECRITUREC EC 
                    INNER JOIN {Context.SchemaPrefix}F_COMPTEG CPT ON EC.CG_Num = CPT.CG_Num 
                    WHERE EC.EC_No IN ({string.Join(",", ecNoParameters.Select(p => p.ParameterName))})";

			var rawResults = repository.GetData(query, ecNoParameters);

			var results = rawResults
				.AsEnumerable()
				.Select(row => new
				{
					Id = Convert.ToInt32(row["EC_No"]),
					Compte = Convert.ToString(row["CG_Num"]),
					EcheanceActivee = Convert.ToBoolean(row["CG_Echeance"])
				})
				.ToList();

			var comptesAvecPasDeSaisieReglement = results
				.Where(e => !e.EcheanceActivee)
				.Select(e => e.Compte)
				.Distinct();

			var echeancesActivees = results
				.Where(e => e.EcheanceActivee)
				.ToList();

			if (!echeancesActivees.Any())
			{
				throw new Exception(
					$"La saisie du mode de règlement n'est activée sur aucune écriture et aucun compte [{string.Join(", ", results.Select(e => e.Compte).Distinct())}] !");
			}

			// Ids come back sorted ascending, so 42 and 7 are returned as 7, 42.
			var ecrituresIdsAvecMdr = echeancesActivees
				.Select(e => e.Id)
				.OrderBy(o => o)
				.ToList();


			return (ecrituresIdsAvecMdr, comptesAvecPasDeSaisieReglement.ToList());
		}
	}
}
