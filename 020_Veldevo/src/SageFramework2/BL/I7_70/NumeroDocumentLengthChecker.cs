/*
 * Rejects document numbers longer than nine characters.
 */
using System;
using SageFramework2.BL.ItemActors;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class NumeroDocumentLengthChecker
        : AbstractHelperHolderable, INumeroDocumentLengthChecker
    {
        #region Constants

        private const short MaxLenghtNumDocument = 9;

        #endregion

        #region ctor

        public NumeroDocumentLengthChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region Interface

        public void Check(String numeroDocument)
        {
            // A 9-character number passes and a 10-character one throws. A null argument is not
            // guarded, so callers must pass only non-blank numbers, as NumeroDocumentChecker does.
            if (numeroDocument.Length > MaxLenghtNumDocument)
            {
                throw new Exception(String.Format("Le numéro du document ne peut pas dépasser {0} caractères !", MaxLenghtNumDocument));
            }
        }

        #endregion
    }
}
