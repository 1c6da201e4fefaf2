/*
 * Checks the ten Statistique fields of a Tiers against statistic families and their items, and
 * rewrites each checked field with the item's Intitule. The creation path first turns blank fields
 * into empty strings, then gathers every non-blank field into a dictionary keyed by its number, 1
 * to 10. The update path compares with the stored Tiers instead: it copies old values into null
 * fields and gathers only changed, non-blank values. Both paths then pass the dictionary through
 * the ExistenceChecker lookups and write the checked values back onto the same Tiers. Fields that
 * were not gathered keep their current value.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70 {

	internal class StatistiqueTiersChecker : AbstractHelperHolderable, IStatistiqueTiersChecker {

		public StatistiqueTiersChecker( IHelperHolder helperHolder ) : base( helperHolder ) { }

		/// <summary>
		/// Order matters here: blanks are emptied first, so GetStatistiqueDico skips them and only
		/// real values reach the family lookups.
		/// </summary>
		public void CheckOrInitialize( Tiers tiers ) {
			InitializeToStringEmptyIfNull( tiers );
			var statistiqueDico = GetStatistiqueDico( tiers );
			CheckAndSetStatistiqueValueValid( tiers, statistiqueDico );
		}

		/// <summary>
		/// Only differences are checked on update. oldTiers is read for every field, so it must not
		/// be null. Example: a new Statistique03 of null with an old value 'A' becomes 'A' with no
		/// lookup. A new 'B' against old 'A' is looked up and replaced by the item's Intitule. A
		/// new 'A' equal to the old one is not looked up.
		/// </summary>
		public void CheckOrInitialize( Tiers tiers, Tiers oldTiers ) {
			var statistiqueDico = GetAlteredStatistiqueValueAndSetWithOldValueIfNewValueNull( tiers, oldTiers );
			CheckAndSetStatistiqueValueValid( tiers, statistiqueDico );
		}

		/// <summary>
		/// Each property is passed as a getter and setter pair, so one routine can serve all ten
		/// fields.
		/// </summary>
		private static void InitializeToStringEmptyIfNull( Tiers tiers ) {
			InitializeToStringEmptyIfNull( () => tiers.Statistique01,
				val => tiers.Statistique01 = val );
			InitializeToStringEmptyIfNull( () => tiers.Statistique02,
				val => tiers.Statistique02 = val );
			InitializeToStringEmptyIfNull( () => tiers.Statistique03,
				val => tiers.Statistique03 = val );
			InitializeToStringEmptyIfNull( () => tiers.Statistique04,
				val => tiers.Statistique04 = val );
			InitializeToStringEmptyIfNull( () => tiers.Statistique05,
				val => tiers.Statistique05 = val );
			InitializeToStringEmptyIfNull( () => tiers.Statistique06,
				val => tiers.Statistique06 = val );
			InitializeToStringEmptyIfNull( () => tiers.Statistique07,
				val => tiers.Statistique07 = val );
			InitializeToStringEmptyIfNull( () => tiers.Statistique08,
				val => tiers.Statistique08 = val );
			InitializeToStringEmptyIfNull( () => tiers.Statistique09,
				val => tiers.Statistique09 = val );
			InitializeToStringEmptyIfNull( () => tiers.Statistique10,
				val => tiers.Statistique10 = val );
		}

		private static void InitializeToStringEmptyIfNull( Func<string> getter, Action<string> setter ) {
			if( getter == null ) {
				throw new ArgumentNullException( nameof( getter ),
					$"Un souci est survenue dans {nameof( InitializeToStringEmptyIfNull )} !" );
			}

			if( setter == null ) {
				throw new ArgumentNullException( nameof( setter ),
					$"Un souci est survenue dans {nameof( InitializeToStringEmptyIfNull )} !" );
			}

			// Whitespace-only text is replaced as well, so afterwards no field is null or holds
			// only whitespace.
			if( string.IsNullOrWhiteSpace( getter() ) ) {
				setter( string.Empty );
			}
		}

		/// <summary>
		/// Each key from 1 to 10 is added at most once, so Dictionary.Add never meets a duplicate
		/// here. Blank fields get no entry and are never looked up.
		/// </summary>
		private static Dictionary<short, string> GetStatistiqueDico( Tiers tiers ) {
			var dicoStatistiques = new Dictionary<short, string>();

			AddTodicoIfNotNull( () => tiers.Statistique01, 1, dicoStatistiques );
			AddTodicoIfNotNull( () => tiers.Statistique02, 2, dicoStatistiques );
			AddTodicoIfNotNull( () => tiers.Statistique03, 3, dicoStatistiques );
			AddTodicoIfNotNull( () => tiers.Statistique04, 4, dicoStatistiques );
			AddTodicoIfNotNull( () => tiers.Statistique05, 5, dicoStatistiques );
			AddTodicoIfNotNull( () => tiers.Statistique06, 6, dicoStatistiques );
			AddTodicoIfNotNull( () => tiers.Statistique07, 7, dicoStatistiques );
			AddTodicoIfNotNull( () => tiers.Statistique08, 8, dicoStatistiques );
			AddTodicoIfNotNull( () => tiers.Statistique09, 9, dicoStatistiques );
			AddTodicoIfNotNull( () => tiers.Statistique10, 10, dicoStatistiques );

			return dicoStatistiques;
		}

		/// <summary>
		/// Only the numbers present in the dictionary are written back. A field with no entry keeps
		/// whatever value it already had.
		/// </summary>
		private static void SetStatistiqueTiersFromDico( Tiers tiers, IReadOnlyDictionary<short, string> dicoStatistiques ) {
			if( tiers == null ) {
				throw new ArgumentNullException( nameof( tiers ) );
			}

			if( dicoStatistiques == null ) {
				throw new ArgumentNullException( nameof( dicoStatistiques ) );
			}

			SetStatistiqueTiersFromDicoItem( s => tiers.Statistique01 = s, 1, dicoStatistiques );
			SetStatistiqueTiersFromDicoItem( s => tiers.Statistique02 = s, 2, dicoStatistiques );
			SetStatistiqueTiersFromDicoItem( s => tiers.Statistique03 = s, 3, dicoStatistiques );
			SetStatistiqueTiersFromDicoItem( s => tiers.Statistique04 = s, 4, dicoStatistiques );
			SetStatistiqueTiersFromDicoItem( s => tiers.Statistique05 = s, 5, dicoStatistiques );
			SetStatistiqueTiersFromDicoItem( s => tiers.Statistique06 = s, 6, dicoStatistiques );
			SetStatistiqueTiersFromDicoItem( s => tiers.Statistique07 = s, 7, dicoStatistiques );
			SetStatistiqueTiersFromDicoItem( s => tiers.Statistique08 = s, 8, dicoStatistiques );
			SetStatistiqueTiersFromDicoItem( s => tiers.Statistique09 = s, 9, dicoStatistiques );
			SetStatistiqueTiersFromDicoItem( s => tiers.Statistique10 = s, 10, dicoStatistiques );
		}

		private static void SetStatistiqueTiersFromDicoItem( Action<string> setter, short indexStatistique, IReadOnlyDictionary<short, string> dicoStatistiques ) {
			if( dicoStatistiques.TryGetValue( indexStatistique, out var statistique ) ) {
				if( setter == null ) {
					throw new ArgumentNullException( nameof( setter ), "Erreur lors de la réaffectation de statistique Tiers !" );
				}
				setter( statistique );
			}
		}

		/// <summary>
		/// Reads the value through the delegate and records it under the given number only when it
		/// is not null, empty or whitespace.
		/// </summary>
		private static void AddTodicoIfNotNull( Func<string> readAction, short index, Dictionary<short, string> dicoStatistique ) {
			if( readAction == null ) {
				throw new ArgumentNullException( nameof( readAction ),
					"Erreur lors de la préparation du contrôle des statistiques d'un tiers !" );
			}

			if( dicoStatistique == null ) {
				throw new ArgumentNullException( nameof( dicoStatistique ) );
			}

			var statistique = readAction();
			if( !string.IsNullOrWhiteSpace( statistique ) ) {
				dicoStatistique.Add( index, statistique );
			}
		}

		/// <summary>
		/// Calls the per-field routine for numbers 1 to 10, each time with the getter and setter of
		/// the matching property. The setters may write old values into newTiers. The returned
		/// dictionary holds only the values that still need checking.
		/// </summary>
		private Dictionary<short, string> GetAlteredStatistiqueValueAndSetWithOldValueIfNewValueNull( Tiers newTiers,
			Tiers oldTiers ) {
			var dicoStatistiques = new Dictionary<short, string>();

			FillStatistiqueWithOldValueIfNewIsNull( newTiers, oldTiers, t => t.Statistique01, ( t, s ) => t.Statistique01 = s, 1,
				dicoStatistiques );
			FillStatistiqueWithOldValueIfNewIsNull( newTiers, oldTiers, t => t.Statistique02, ( t, s ) => t.Statistique02 = s, 2,
				dicoStatistiques );
			FillStatistiqueWithOldValueIfNewIsNull( newTiers, oldTiers, t => t.Statistique03, ( t, s ) => t.Statistique03 = s, 3,
				dicoStatistiques );
			FillStatistiqueWithOldValueIfNewIsNull( newTiers, oldTiers, t => t.Statistique04, ( t, s ) => t.Statistique04 = s, 4,
				dicoStatistiques );
			FillStatistiqueWithOldValueIfNewIsNull( newTiers, oldTiers, t => t.Statistique05, ( t, s ) => t.Statistique05 = s, 5,
				dicoStatistiques );
			FillStatistiqueWithOldValueIfNewIsNull( newTiers, oldTiers, t => t.Statistique06, ( t, s ) => t.Statistique06 = s, 6,
				dicoStatistiques );
			FillStatistiqueWithOldValueIfNewIsNull( newTiers, oldTiers, t => t.Statistique07, ( t, s ) => t.Statistique07 = s, 7,
				dicoStatistiques );
			FillStatistiqueWithOldValueIfNewIsNull( newTiers, oldTiers, t => t.Statistique08, ( t, s ) => t.Statistique08 = s, 8,
				dicoStatistiques );
			FillStatistiqueWithOldValueIfNewIsNull( newTiers, oldTiers, t => t.Statistique09, ( t, s ) => t.Statistique09 = s, 9,
				dicoStatistiques );
			FillStatistiqueWithOldValueIfNewIsNull( newTiers, oldTiers, t => t.Statistique10, ( t, s ) => t.Statistique10 = s, 10,
				dicoStatistiques );
			return dicoStatistiques;
		}

		/// <summary>
		/// Only a null new value falls back to the old value. An empty or blank string counts as a
		/// deliberate value: it clears the field and is not looked up.
		/// </summary>
		private static void FillStatistiqueWithOldValueIfNewIsNull( Tiers tiers, Tiers oldTiers,
			Func<Tiers, string> funcGetStatistique, Action<Tiers, string> newValueSetter, short statistiqueIndex,
			Dictionary<short, string> dicoStatistiques ) {
			if( newValueSetter == null ) {
				throw new ArgumentNullException( nameof( newValueSetter ),
					$"Un souci est survenue dans {nameof( FillStatistiqueWithOldValueIfNewIsNull )} !" );
			}

			if( funcGetStatistique == null ) {
				throw new ArgumentNullException( nameof( funcGetStatistique ),
					$"Un souci est survenue dans {nameof( FillStatistiqueWithOldValueIfNewIsNull )} !" );
			}

			if( dicoStatistiques == null ) {
				throw new ArgumentNullException( nameof( dicoStatistiques ),
					$"Un souci est survenue dans {nameof( FillStatistiqueWithOldValueIfNewIsNull )} !" );
			}

			// The same getter reads both objects, so the new and old values always come from the
			// same property.
			var newStatValue = funcGetStatistique( tiers );
			var oldStatValue = funcGetStatistique( oldTiers );

			if( newStatValue == null ) {
				newValueSetter( tiers, oldStatValue );
				return;
			}

			// The comparison is ordinal, so a change of letter case counts as a change and
			// triggers a lookup. A non-null blank value skips the lookup.
			if( newStatValue != oldStatValue && !string.IsNullOrWhiteSpace( newStatValue ) ) {
				dicoStatistiques.Add( statistiqueIndex, newStatValue );
			}
		}

		/// <summary>
		/// Builds a new dictionary and leaves the input unchanged. For each number it fetches the
		/// family, then the item that matches the value, and stores the item's Intitule under the
		/// same number.
		/// </summary>
		private IReadOnlyDictionary<short, string> CheckStatistiqueValuesExistsInFamilleStatistiqueIndex(
			Dictionary<short, string> statistiqueValuesDico ) {
			var statistiqueDicoChecked = new Dictionary<short, string>();

			foreach( var statistique in statistiqueValuesDico ) {
				// The family is fetched first so that its Intitule can appear in the message of
				// the item lookup. The family lookup itself gets a null message.
				var familleStatistique = this.HelperHolder.ExistenceChecker.GetFamilleStatistiqueThrowExceptionIfNotExists(
					statistique.Key, null );

				var itemStat = this.HelperHolder.ExistenceChecker.GetItemStatistiqueThrowExceptionIfNotExists( statistique.Key,
					statistique.Value, $"La famille de statistique {familleStatistique.Intitule} ne contient pas de valeur '{statistique.Value}' !" );

				// What is stored is the item's Intitule as the lookup returns it, not the text the
				// caller supplied, so the Tiers ends up with that wording.
				statistiqueDicoChecked.Add( statistique.Key, itemStat.Intitule );
			}

			return statistiqueDicoChecked;
		}

		/// <summary>
		/// If any lookup throws, the loop stops before SetStatistiqueTiersFromDico and no checked
		/// value is written. Changes made earlier, such as emptied blanks or copied old values,
		/// stay on the Tiers.
		/// </summary>
		private void CheckAndSetStatistiqueValueValid( Tiers tiers, Dictionary<short, string> statistiquesValueDico ) {
			if( tiers == null ) {
				throw new ArgumentNullException( nameof( tiers ) );
			}

			if( statistiquesValueDico == null ) {
				throw new ArgumentNullException( nameof( statistiquesValueDico ) );
			}
			var statistiquesValueCheckedDico = this.CheckStatistiqueValuesExistsInFamilleStatistiqueIndex( statistiquesValueDico );
			SetStatistiqueTiersFromDico( tiers, statistiquesValueCheckedDico );
		}
	}
}
