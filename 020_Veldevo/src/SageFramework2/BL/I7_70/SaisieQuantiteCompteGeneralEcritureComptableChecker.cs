/*
 * Rejects a piece when its entries carry a quantity on general accounts whose SaisirEnQuantite is
 * false. Entries with a non-zero Quantite are reduced to distinct, non-empty account codes and
 * looked up in the given dictionary. Every offending code is listed in one exception message,
 * quoted and comma-separated like 'a', 'b'.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
	internal class SaisieQuantiteCompteGeneralEcritureComptableChecker : AbstractHelperHolderable, ISaisieQuantiteCompteGeneralEcritureComptableChecker
	{
		public SaisieQuantiteCompteGeneralEcritureComptableChecker(IHelperHolder helperHolder) : base(helperHolder)
		{
		}

		public void Check(IEnumerable<Ecriture> ecrituresPieceCollection, IReadOnlyDictionary<string, CompteGeneral> dicoComptesGeneraux)
		{
			if (ecrituresPieceCollection == null)
			{
				throw new ArgumentNullException(nameof(ecrituresPieceCollection));
			}

			if (dicoComptesGeneraux == null)
			{
				throw new ArgumentNullException(nameof(dicoComptesGeneraux));
			}

			// Null entries and zero quantities are ignored; an empty collection makes the method
			// return without checking.
			var ecrituresPieceCollectionWithQuantity = ecrituresPieceCollection.Where(o => o != null && o.Quantite != 0); 
			if (ecrituresPieceCollection != null && ecrituresPieceCollection.Any())
			{
				var compteGeneralNonSaisisableEnQuantiteHashSet = new HashSet<string>();
				foreach (var compteGeneralCode in ecrituresPieceCollectionWithQuantity.Select(o => o.CompteGeneral).Where(o => !String.IsNullOrEmpty(o)).ToHashSet())
				{
					// Codes absent from the dictionary are skipped, so only known accounts with
					// SaisirEnQuantite false are reported.
					if (dicoComptesGeneraux.TryGetValue(compteGeneralCode, out var compteGeneral))
					{
						if (!compteGeneral.SaisirEnQuantite)
						{ 
							compteGeneralNonSaisisableEnQuantiteHashSet.Add(compteGeneralCode);
						}
					}
				}
				if (compteGeneralNonSaisisableEnQuantiteHashSet.Any())
				{
					throw new Exception($"Les comptes généraux suivants ne supportent pas la saisie en quantité : {string.Join(", ", compteGeneralNonSaisisableEnQuantiteHashSet.Select(o => $"'{o}'"))}");
				}
			}
		}
	}
}
