/*
 * Passes an entry's Intitule through StringTool.LimitTextProcess with a limit of 35 and writes the
 * result back.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Tools;

namespace SageFramework2.BL.I7_70
{ 
    internal class IntituleEcritureComptableLenghtLimitor : AbstractHelperHolderable, IIntituleEcritureComptableLenghtLimitor, ILenghtLimitor<Ecriture>
    {
        public IntituleEcritureComptableLenghtLimitor(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void Limit(Ecriture ecriture)
        {
            // The entry is changed in place; nothing is returned.
            ecriture.Intitule = StringTool.LimitTextProcess(ecriture.Intitule,
                35, false);
        }
    }
}
