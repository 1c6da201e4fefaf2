/*
 * Validates a delivery address's delivery condition, treating 1 as Standard. Without gescom every
 * address gets 1. With gescom, a negative value throws ArgumentException, 0 becomes 1, and values
 * above 1 must exist according to ExistenceChecker.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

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
                if (adresse.IdConditionLivraison < 0)
                {
                    throw new ArgumentException($@"La condition de livraison {adresse.IdConditionLivraison} est invalide !");
                }

                if (adresse.IdConditionLivraison == 0)
                {
                    adresse.IdConditionLivraison = 1;
                }

                // A value of 1 is accepted without a lookup; for example 3 is checked, but 1 is
                // not.
                if (adresse.IdConditionLivraison > 1)
                {
                    HelperHolder.ExistenceChecker.GetConditionLivraisonThrowExceptionIfNotExists(adresse.IdConditionLivraison);
                }
            }
            else
            {
                adresse.IdConditionLivraison = 1;
            }
        }
    }
}
