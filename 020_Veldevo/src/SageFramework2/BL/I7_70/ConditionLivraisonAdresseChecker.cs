/*
 * Normalizes a delivery address's delivery-condition id. Without Gescom installed, the id is
 * always forced to 1. With Gescom, negative ids are rejected, 0 defaults to 1, and ids above 1 are
 * checked for existence.
 */
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class ConditionLivraisonAdresseChecker : AbstractHelperHolderable, IConditionLivraisonAdresseChecker
    {
        public ConditionLivraisonAdresseChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        public void CheckOrInitialize(AdresseLivraison adresse)
        {
            if (HelperHolder.DatabaseStructureHelper.HaveGescomInstalled())
            {
                // Example: -2 throws, 0 becomes 1, 1 is kept without a lookup, and 5 must exist or
                // GetConditionLivraisonThrowExceptionIfNotExists raises its exception.
                if (adresse.IdConditionLivraison < 0)
                {
                    throw new System.ArgumentException(string.Format("La condition de livraison {0} est invalide !", adresse.IdConditionLivraison));
                }
                else if (adresse.IdConditionLivraison == 0)
                {
                    adresse.IdConditionLivraison = 1;
                }
                else if (adresse.IdConditionLivraison > 1)
                {
                    HelperHolder.ExistenceChecker.GetConditionLivraisonThrowExceptionIfNotExists(adresse.IdConditionLivraison, null);
                }
            }
            else
            {
                adresse.IdConditionLivraison = 1;
            }
        }
    }
}
