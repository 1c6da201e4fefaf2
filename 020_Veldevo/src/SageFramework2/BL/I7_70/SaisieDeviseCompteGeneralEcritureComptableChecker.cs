/*
 * Rejects a piece when its entries in a currency use general accounts whose SaisirEnDevise is
 * false. The distinct, non-empty account codes of those entries are looked up in the given
 * dictionary, and all offending codes go into one exception message.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
	internal class SaisieDeviseCompteGeneralEcritureComptableChecker : AbstractHelperHolderable, ISaisieDeviseCompteGeneralEcritureComptableChecker
	{
		public SaisieDeviseCompteGeneralEcritureComptableChecker(IHelperHolder helperHolder) : base(helperHolder)
		{
		}

		public void Check(IEnumerable<Ecriture> ecrituresPieceCollection, IReadOnlyDictionary<string, CompteGeneral> dicoCompteGeneraux)
		{
			// Only entries with a non-zero IdDevise count: entries on 411 with IdDevise 2 and on
			// 512 with IdDevise 0 check only 411.
			var ecritureCollection = ecrituresPieceCollection.Where(o => o != null && o.IdDevise != 0);
			if (ecrituresPieceCollection != null && ecrituresPieceCollection.Any())
			{
				var compteGeneralNonSaisisableEnDeviseHashSet = new HashSet<string>();
				foreach (var compteGeneralCode in ecritureCollection.Select(o => o.CompteGeneral).Where(o => !String.IsNullOrEmpty(o)).ToHashSet())
				{
					// A code missing from dicoCompteGeneraux is skipped, not reported.
					if (dicoCompteGeneraux.TryGetValue(compteGeneralCode, out var compteGeneral))
					{
						if (!compteGeneral.SaisirEnDevise)
						{ 
							compteGeneralNonSaisisableEnDeviseHashSet.Add(compteGeneralCode);
						}
					}
				}
				if (compteGeneralNonSaisisableEnDeviseHashSet.Any())
				{
					throw new Exception($"Les comptes généraux suivants ne supportent pas la saisie en devise : {string.Join(", ", compteGeneralNonSaisisableEnDeviseHashSet.Select(o => $"'{o}'"))}");
				}
			}
		}
	}
}
