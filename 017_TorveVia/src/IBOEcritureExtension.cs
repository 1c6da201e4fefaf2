/*
 * Extension methods that fill fields of an accounting entry only when a value is supplied. Codes
 * given as strings are checked for existence in their factory before the object is read and
 * assigned. Objects and dates are assigned only when present, so blank input leaves the entry's
 * current value untouched.
 */
using Objets100cLib;
using Veldevo.SageFramework.Common.Extensions;
using System;

namespace TorveVia
{
    internal static class IBOEcritureExtension
    {
        /// <summary>
        /// A number without value returns quietly, while an unknown number throws an
        /// ArgumentException naming it.
        /// </summary>
        public static void SetTiers(this IBOEcriture3 ecriture, IBOTiersFactory3 tiersFactory, string ctNum)
        {
            if (!ctNum.HasValue())
                return;

            if (!tiersFactory.ExistNumero(ctNum))
                throw new ArgumentException($"Le tiers '{ctNum}' n'existe pas.");

            ecriture.Tiers = tiersFactory.ReadNumero(ctNum);
        }

        /// <summary>
        /// Same rule as SetTiers, applied to the counterpart third party.
        /// </summary>
        public static void SetTiersContrePartie(this IBOEcriture3 ecriture, IBOTiersFactory3 tiersFactory, string ctNum)
        {
            if (!ctNum.HasValue())
                return;

            if (!tiersFactory.ExistNumero(ctNum))
                throw new ArgumentException($"Le tiers '{ctNum}' n'existe pas.");

            ecriture.TiersContrepartie = tiersFactory.ReadNumero(ctNum);
        }

        /// <summary>
        /// Same pattern, keyed by tax code through ExistCode and ReadCode.
        /// </summary>
        public static void SetTaxe(this IBOEcriture3 ecriture, IBOTaxeFactory3 factory, string value)
        {
            if (!value.HasValue())
                return;

            if (!factory.ExistCode(value))
                throw new ArgumentException($"Le code taxe '{value}' n'existe pas.");

            ecriture.Taxe = factory.ReadCode(value);
        }

        /// <summary>
        /// A null account leaves the entry's current account as it is.
        /// </summary>
        public static void SetCompteGIfNotNull(this IBOEcriture3 ecriture, IBOCompteG3 value)
        {
            if (value != null)
            {
                ecriture.CompteG = value;
            }
        }

        public static void SetCompteGContrePartieIfNotNull(this IBOEcriture3 ecriture, IBOCompteG3 value)
        {
            if (value != null)
            {
                ecriture.CompteGContrepartie = value;
            }
        }

        public static void SetReglementIfNotNull(this IBOEcriture3 ecriture, IBPReglement3 reglement)
        {
            if (reglement != null)
            {
                ecriture.Reglement = reglement;
            }
        }

        /// <summary>
        /// DateSaisie is written only when HasValue reports a date; otherwise it keeps its current
        /// value.
        /// </summary>
        public static void SetDateSaisieIfNotNull(this IBOEcriture3 ecriture, DateTime date)
        {
            if (date.HasValue())
            {
                ecriture.DateSaisie = date;
            }
        }

        /// <summary>
        /// When ecEcheance says the account requires a due date, a missing date throws; otherwise a
        /// missing date is simply skipped. Example: false with no date changes nothing, and true
        /// with no date throws.
        /// </summary>
        public static void SetDateEcheanceIfNotNull(this IBOEcriture3 ecriture, DateTime date, bool ecEcheance)
        {
            if (ecEcheance && !date.HasValue())
            {
                throw new Exception("\"La propriété 'DateEcheance' est requise sur les Ecritures dont le compte général [propriété CompteGeneral] requiert la saisie d'une date d'échéance !");
            }

            if (date.HasValue())
            {
                ecriture.EC_Echeance = date;
            }
        }


    }
}
