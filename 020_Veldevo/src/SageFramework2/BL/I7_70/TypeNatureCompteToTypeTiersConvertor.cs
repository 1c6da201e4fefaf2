/*
 * Maps an account nature to a tiers type: Client, Fournisseur and Salarie each map to the member
 * of the same name. Any other value, an undefined number included, raises an ApplicationException
 * that names the value and both enum types.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70 {

	internal class TypeNatureCompteToTypeTiersConvertor : AbstractHelperHolderable, ITypeNatureCompteToTypeTiersConvertor {

		public TypeNatureCompteToTypeTiersConvertor( IHelperHolder helperHolder ) : base( helperHolder ) { }

		public TypeTiers Convert( TypeNatureCompte typeNatureCompte ) {
			switch( typeNatureCompte ) {
				case TypeNatureCompte.Client:
					return TypeTiers.Client;
				case TypeNatureCompte.Fournisseur:
					return TypeTiers.Fournisseur;
				case TypeNatureCompte.Salarie:
					return TypeTiers.Salarie;
				default:
					throw new ApplicationException(
						$"Impossible de convertir la valeur {typeNatureCompte} du type {nameof(TypeNatureCompte)} dans un type de {nameof(TypeTiers)} !" );
			}
		}
	}
}
