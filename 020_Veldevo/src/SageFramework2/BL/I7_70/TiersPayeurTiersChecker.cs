/*
 * Makes sure a Tiers has a payer number. On creation an empty payer defaults to the Tiers' own
 * number; on update a blank payer keeps the stored value. A payer other than the Tiers itself must
 * be found by the ExistenceChecker and have the same TypeTiers, or an Exception is thrown.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70 {

	internal class TiersPayeurTiersChecker : AbstractHelperHolderable, ITiersPayeurTiersChecker {

		public TiersPayeurTiersChecker( IHelperHolder helperHolder ) : base( helperHolder ) { }

		public virtual void CheckOrInitialize( Tiers tiers ) {
			// Creation uppercases the payer with the invariant culture before the comparison.
			// NumeroTiers is compared exactly as it is.
			if( !string.IsNullOrEmpty( tiers.NumeroTiersPayeur ) ) {
				tiers.NumeroTiersPayeur = tiers.NumeroTiersPayeur.ToUpperInvariant();
				CheckNumTiersPayeurExistsIfDifferentOfNumTiers( tiers );
				return;
			}

			tiers.NumeroTiersPayeur = tiers.NumeroTiers;
		}

		public virtual void CheckOrInitialize( Tiers tiers, Tiers oldTiers ) {
			// The update test is IsNullOrWhiteSpace, so a whitespace-only payer is replaced by the
			// old one as well. A payer that is supplied is checked but not uppercased.
			if( string.IsNullOrWhiteSpace( tiers.NumeroTiersPayeur ) ) {
				tiers.NumeroTiersPayeur = oldTiers.NumeroTiersPayeur;
				return;
			}

			CheckNumTiersPayeurExistsIfDifferentOfNumTiers( tiers );
		}

		private void CheckNumTiersPayeurExistsIfDifferentOfNumTiers( Tiers tiers ) {
			if( tiers.NumeroTiersPayeur != tiers.NumeroTiers ) {
				var tiersPayeur = this.HelperHolder.ExistenceChecker.GetTiersThrowExceptionIfNotExists( tiers.NumeroTiersPayeur,
					$"Le tiers payeur '{tiers.NumeroTiersPayeur}' n'existe pas !" );
				if( tiersPayeur.TypeTiers != tiers.TypeTiers ) {
					throw new Exception(
						$"Le tiers payeur doit être du même type que le tiers (Payeur : '{tiersPayeur.NumeroTiers}' Type tiers payeur : {tiersPayeur.TypeTiers}, Tiers : '{tiers.NumeroTiers}' Type tiers : {tiers.TypeTiers})" );
				}
			}
		}
	}
}
