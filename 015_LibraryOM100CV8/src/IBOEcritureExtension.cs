/*
 * Extension setters used when filling an Objets 100c entry. The lookup setters resolve a code
 * through the given factory: they leave the field untouched when the code is blank and throw
 * ArgumentException when the code is unknown. The IfNotNull setters assign a value only when one
 * is present.
 */
using System;
using Objets100cLibV8_05;
using Veldevo.SageFramework.Common.Extensions;

namespace LibraryOM100CV8
{
	internal static class IBOEcritureExtension
	{
		public static void SetTiers(this IBOEcriture3 ecriture, IBOTiersFactory3 tiersFactory, string ctNum)
		{
			// An empty number means no tiers rather than an error, and ExistNumero is checked
			// before ReadNumero.
			if (ctNum.HasValue())
			{
				if (tiersFactory.ExistNumero(ctNum))
					ecriture.Tiers = tiersFactory.ReadNumero(ctNum);
				else
					throw new ArgumentException($"Le tiers '{ctNum}' n'existe pas.");
			}
		}

		public static void SetTiersContrePartie(this IBOEcriture3 ecriture, IBOTiersFactory3 tiersFactory, string ctNum)
		{
			if (ctNum.HasValue())
			{
				if (tiersFactory.ExistNumero(ctNum))
					ecriture.TiersContrepartie = tiersFactory.ReadNumero(ctNum);

				else
					throw new ArgumentException($"Le tiers '{ctNum}' n'existe pas.");
			}
		}

		public static void SetTaxe(this IBOEcriture3 ecriture, IBOTaxeFactory3 factory, string value)
		{
			if (value.HasValue())
			{
				if (factory.ExistCode(value))
					ecriture.Taxe = factory.ReadCode(value);
				else
					throw new ArgumentException($"Le code taxe '{value}' n'existe pas.");
			}
		}

		public static void SetCompteGIfNotNull(this IBOEcriture3 ecriture, IBOCompteG3 value)
		{
			if (value != null)
				ecriture.CompteG = value;
		}

		public static void SetCompteGContrePartieIfNotNull(this IBOEcriture3 ecriture, IBOCompteG3 value)
		{
			if (value != null)
				ecriture.CompteGContrepartie = value;
		}

		public static void SetReglementIfNotNull(this IBOEcriture3 ecriture, IBPReglement3 reglement)
		{
			if (reglement != null)
				ecriture.Reglement = reglement;
		}

		public static void SetDateSaisieIfNotNull(this IBOEcriture3 ecriture, DateTime date)
		{
			if (date.HasValue())
				ecriture.DateSaisie = date;
		}

		/// <summary>
		/// Throws when the account requires a due date and none is given. Otherwise the date is
		/// assigned only if it has a value, so with ecEcheance false a missing date is simply
		/// skipped.
		/// </summary>
		public static void SetDateEcheanceIfNotNull(this IBOEcriture3 ecriture, DateTime date, bool ecEcheance)
		{
			if (ecEcheance && !date.HasValue())
				throw new Exception("\"La propriété 'DateEcheance' est requise sur les Ecritures dont le compte général [propriété CompteGeneral] requiert la saisie d'une date d'échéance !");

			if (date.HasValue())
				ecriture.EC_Echeance = date;
		}

	}
}
