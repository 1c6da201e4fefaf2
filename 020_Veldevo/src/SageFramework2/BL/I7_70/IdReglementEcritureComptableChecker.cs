/*
 * Sets a negative IdReglement on an entry to 0; zero and positive values are left unchanged.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class IdReglementEcritureComptableChecker:AbstractHelperHolderable,IIdReglementEcritureComptableChecker, IChecker<Ecriture>
    {
        public IdReglementEcritureComptableChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Ecriture ecriture)
        {
            
            // A null entry makes this throw NullReferenceException.
            if (ecriture.IdReglement < 0)
            {
                ecriture.IdReglement = 0;
            }
        }
    }
}
