/*
 * Validates an optional document number. Blank numbers pass; others must respect the maximum
 * length and contain only letters A to Z and digits.
 */
using System;
using SageFramework2.BL.ItemActors;
using System.Text.RegularExpressions;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class NumeroDocumentChecker
        : AbstractHelperHolderable, INumeroDocumentChecker
    {
        #region ctor

        public NumeroDocumentChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region Interface

        public void CheckNumeroDocument(String numeroDocument)
        {
            
            if (!String.IsNullOrWhiteSpace(numeroDocument))
            {
                // Length is checked first, so an overlong number with bad characters reports the
                // length error. For example, "FA00012" passes, while "FA-0012" or a number with
                // "É" fails the pattern.
                HelperHolder.NumeroDocumentLengthChecker.Check(numeroDocument);

                //Dt10_V7\V710.E\ACRDOC1.PAS :: Verif_Num_Document
                if (!Regex.Match(numeroDocument.ToUpper(), "^[A-Z0-9]*$", RegexOptions.IgnoreCase).Success)
                {
                    throw new Exception("Le numéro du document contient les caractères interdits !");
                }
            }
        }

        #endregion
    }
}
