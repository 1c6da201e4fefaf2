/*
 * Checks only the characters of a BIC code. A null or empty code passes untouched; otherwise each
 * character must be an ASCII letter or digit, or an ArgumentException quoting the code is thrown.
 * In the callers shown, length is handled afterwards by BanqueTextLimitHelper.
 */
using System;
using System.Text.RegularExpressions;

namespace SageFramework2.BL.I7_70
{
    internal class BanqueCodeBicChecker : SageFramework2.BL.ItemActors.AbstractHelperHolderable, SageFramework.Common.Interfaces.IBanqueCodeBicChecker
    {
        #region FIELDS
        /// <summary>
        /// Anchored at both ends with *, so the whole string must match. It is static, so a single
        /// compiled instance serves every checker.
        /// </summary>
        private readonly static Regex _bicRegex = new Regex("^[A-Za-z0-9]*$", RegexOptions.Compiled);
        #endregion

        #region CTR
        public BanqueCodeBicChecker(SageFramework.Common.Interfaces.IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }
        #endregion

    #region IBanqueCodeBicChecker Members

        public void Check(string codeBic)
        {
            if (string.IsNullOrEmpty(codeBic))
            {
                return;
            }

            if (!_bicRegex.IsMatch(codeBic))
            {
                throw new System.ArgumentException("Le code BIC '" + codeBic + "' contient des caractères non autorisés. Seules les lettres non accentuées (A-Z) et les chiffres (0-9) sont acceptés !");
            }            
        }
        #endregion
    }
}
