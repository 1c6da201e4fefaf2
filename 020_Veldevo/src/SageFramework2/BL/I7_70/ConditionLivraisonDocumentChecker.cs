/*
 * Validates the IdConditionLivraison of a document and may write a default back into it. Negative
 * values throw, 0 is replaced by 1, 1 is accepted without a lookup, and values above 1 must exist
 * or the existence checker throws.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL.I7_70
{
    internal class ConditionLivraisonDocumentChecker : SageFramework2.BL.ItemActors.AbstractHelperHolderable, SageFramework.Common.Interfaces.IConditionLivraisonDocumentChecker
    {
        #region CTR
        public ConditionLivraisonDocumentChecker(SageFramework.Common.Interfaces.IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }
        #endregion
      
    #region IConditionLivraisonDocumentChecker Members

        public void CheckOrInitialize(Document document)
        {
            short value = document.IdConditionLivraison;
            // Example: a document arriving with 0 leaves with 1, and no lookup is made; one
            // arriving with 3 is looked up but left unchanged.
            if (value < 0)
                throw new ArgumentException(string.Format("La condition de livraison '{0}' est invalide !", value));
            else if (value == 0)
                document.IdConditionLivraison = 1;
            else if (value > 1)
            {
                this.HelperHolder.ExistenceChecker.GetConditionLivraisonThrowExceptionIfNotExists(value);
            }
        }
        #endregion
    }
}
