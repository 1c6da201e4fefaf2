/*
 * Trims a general account's title and number in place through TextHelper.LimitText, passing 35 for
 * the title and 13 for the upper-cased number.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL._100C_V5
{
    internal class CompteGeneralTextLimitHelper : AbstractHelperHolderable, ICompteGeneralTextLimitHelper
    {
        #region Constructor

        public CompteGeneralTextLimitHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        #endregion

        #region ICompteGeneralTextLimitHelper Implementation

        public void LimitText(CompteGeneral compteGeneral)
        {
            compteGeneral.Intitule = TextHelper.LimitText(compteGeneral.Intitule, 35);
            // A null account number is replaced by an empty string before upper-casing and
            // limiting, so LimitText never receives null here.
            compteGeneral.NumeroCompte = TextHelper.LimitText((compteGeneral.NumeroCompte ?? string.Empty).ToUpperIgnoreNull(), 13);
        }

        #endregion
    }
}
