/*
 * Validates a payment model id: values below -1 are rejected outright, and positive values must
 * exist in the database.
 */
using System;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ModeleReglementChecker : AbstractHelperHolderable, IModeleReglementChecker
    {
        public ModeleReglementChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void Check(int idModeleReglement)
        {
            if (idModeleReglement < -1)
            {
                throw new ArgumentException(string.Format("La valeur de modèle de réglement '{0}' est invalide !",
                    idModeleReglement));
            }

            // -1 and 0 pass without a lookup; only positive ids are checked for existence, and
            // that check throws if the id is absent.
            if (idModeleReglement > 0)
            {
                HelperHolder.ExistenceChecker.GetModeleReglementThrowExceptionIfNotExists(idModeleReglement);
            }
        }
    }
}
