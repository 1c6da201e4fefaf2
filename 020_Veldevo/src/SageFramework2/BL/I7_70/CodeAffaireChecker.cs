/*
 * Converts an object to a code affaire string. If the string is not blank, it asks
 * HelperHolder.ExistenceChecker for the matching analytic account in the affaire plan before
 * returning the code.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    class CodeAffaireChecker : AbstractHelperHolderable, ICodeAffaireChecker
    {
        public CodeAffaireChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public string Check(object sectionAnalytique)
        {
            string codeAffaire = ConvertObjectToString(sectionAnalytique);

            // Convert.ToString turns null into an empty string. Null, empty or whitespace input is
            // therefore returned as it is, with no lookup, and the lookup's return value is never
            // used.
            if (!string.IsNullOrWhiteSpace(codeAffaire))
            {
                HelperHolder.ExistenceChecker.GetCompteAnalytiquePlanAffaireThrowExceptionIfNotExists(codeAffaire);
            }

            return codeAffaire;
        }

        private string ConvertObjectToString(object objet)
        {
            try
            {
                return Convert.ToString(objet);
            }
            catch
            {
                throw new Exception($"Erreur lors de la conversion de '{objet}' en chaine de caractères !");
            }
        }
    }
}
