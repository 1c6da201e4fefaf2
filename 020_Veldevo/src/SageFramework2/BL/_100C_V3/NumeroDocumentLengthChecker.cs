/*
 * Rejects a document number longer than MaxLenghtNumDocument characters by throwing a plain
 * Exception whose message states the limit. The number itself is never altered.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL._100C_V3
{
    internal class NumeroDocumentLengthChecker : AbstractHelperHolderable, INumeroDocumentLengthChecker
    {
        #region constants
        private const short MaxLenghtNumDocument = 13;
        #endregion

        public NumeroDocumentLengthChecker(IHelperHolder helperHolder) : base(helperHolder)
        {

        }

        #region Methods
        public void Check(string numeroDocument)
        {
            // The comparison is strict: 13 characters pass and 14 throw.
            if (numeroDocument.Length > MaxLenghtNumDocument)
            {
                throw new Exception($"Le numéro du document ne peut pas dépasser {MaxLenghtNumDocument} caractères !");
            }
        }
        #endregion
    }
}
