/*
 * Shortens an accounting entry's title in place by passing it to StringTool.LimitTextProcess with
 * 69 and the flag false. Only Intitule is touched; the other fields of the Ecriture stay as they
 * are.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Tools;

namespace SageFramework2.BL._100C_V5
{
    internal class IntituleEcritureComptableLenghtLimitor : AbstractHelperHolderable, IIntituleEcritureComptableLenghtLimitor
    {
        #region Constructor

        public IntituleEcritureComptableLenghtLimitor(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        #endregion

        #region IIntituleEcritureComptableLenghtLimitor Implementation

        public void Limit(Ecriture ecriture)
        {
            ecriture.Intitule = StringTool.LimitTextProcess(ecriture.Intitule, 69, false);
        }

        #endregion
    }
}
