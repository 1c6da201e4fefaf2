/*
 * Checks the EDI code of a tiers against its EDI code type. Salarie records are forced to type GLN
 * with an empty code. For other tiers an empty code is stored as empty and accepted; otherwise the
 * type must be GLN, DUNS or Autre, the length must fit that type's maximum and, for GLN, the code
 * must match a digits-only pattern. Each failed step throws, with a message naming the tiers
 * number and the expected limit.
 */
using System;
using System.Text.RegularExpressions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class CodeEDITiersChecker : AbstractHelperHolderable, ICodeEDITiersChecker
    {
        public CodeEDITiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Tiers tiers)
        {
            switch (tiers)
            {
                case Salarie salarie:
                    salarie.TypeCodeEDI = TypeCodeEDI.GLN;
                    salarie.CodeEdi = string.Empty;
                    break;
                default:
                    // Null becomes empty so the stored value is never null; no type, length or
                    // format check applies then.
                    if (string.IsNullOrEmpty(tiers.CodeEdi))
                    {
                        tiers.CodeEdi = string.Empty;
                        return;
                    }

                    // The type check runs first, so the length and pattern lookups below never
                    // reach their default branches for an unknown type value.
                    CheckValidCodeEdiType(tiers.TypeCodeEDI);
                    CheckCodeEdiLength(tiers);
                    CheckCodeEdiAgainstRegex(tiers);
                    break;
            }
        }

        private void CheckValidCodeEdiType(TypeCodeEDI typeCodeEDI)
        {
            switch (typeCodeEDI)
            {
                case TypeCodeEDI.GLN:
                case TypeCodeEDI.DUNS:
                case TypeCodeEDI.Autre:
                    break;
                default:
                    throw new ArgumentOutOfRangeException($"La valeur de '{nameof(Tiers.TypeCodeEDI)}' {typeCodeEDI} n'est pas référencée dans la version {VersionSage} de Sage !");
            }
        }

        private void CheckCodeEdiLength(Tiers tiers)
        {
            var maxLength = GetMaxLengthCodeEdi(tiers.TypeCodeEDI);
            var codeEdi = tiers.CodeEdi;
            var lenght = codeEdi.Length;
            if (lenght > maxLength)
            {
                throw new ArgumentOutOfRangeException(
                    $"{tiers.GetType().Name}.{nameof(Tiers.CodeEdi)}",
                    codeEdi,
                    $"La longueur maximale pour un {nameof(Tiers.CodeEdi)} de type {tiers.TypeCodeEDI} est de {maxLength} caractères. La longueur du {nameof(Tiers.CodeEdi)} du {tiers.GetType().Name} '{tiers.NumeroTiers}' est de {lenght} caractères !");
            }
        }

        private void CheckCodeEdiAgainstRegex(Tiers tiers)
        {
            var pattern = GetRegexPattern(tiers.TypeCodeEDI);
            if (string.IsNullOrEmpty(pattern))
            {
                return;
            }

            var regEx = new Regex(pattern);
            if (!regEx.IsMatch(tiers.CodeEdi))
            {
                throw new ArgumentException(
                    $"Le {nameof(Tiers.CodeEdi)} :'{tiers.CodeEdi}' du tiers '{tiers.NumeroTiers}' ne respecte pas le format attendu '{pattern}' pour le type de {nameof(Tiers.CodeEdi)} : '{tiers.TypeCodeEDI}' !");
            }
        }

        /// <summary>
        /// Maximum lengths: GLN 13, DUNS 9, Autre 23; example: a 14-digit GLN code fails here with
        /// ArgumentOutOfRangeException before the pattern is tried.
        /// </summary>
        private short GetMaxLengthCodeEdi(TypeCodeEDI typeCodeEDI)
        {
            switch (typeCodeEDI)
            {
                case TypeCodeEDI.GLN:
                    return 13;
                case TypeCodeEDI.DUNS:
                    return 9;
                case TypeCodeEDI.Autre:
                    return 23;
                default:
                    throw new ApplicationException("Problème dans GetMaxLengthCodeEdi");
            }
        }

        /// <summary>
        /// Only GLN has a pattern, 0 to 13 digits; null means no format check, so a DUNS code such
        /// as "AB12" passes on length alone, while GLN "12345A" fails the pattern.
        /// </summary>
        private string GetRegexPattern(TypeCodeEDI typeCodeEDI)
        {
            switch (typeCodeEDI)
            {
                case TypeCodeEDI.GLN:
                    return "^[0-9]{0,13}$";
                case TypeCodeEDI.DUNS:
                case TypeCodeEDI.Autre:
                    return null;
            }

            throw new ApplicationException("Problème dans GetRegexPattern");
        }
    }
}
