/*
 * Internal discount holder: net-price flag, excluded-from-discount flag and a Remises list that
 * stays null until set.
 */
using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel.Dto.Gecomaes
{
    internal class RemiseDocument
    {
        #region Public properties

        public bool EstPrixNet { get; set; }
        public bool HorsRemise { get; set; }
        public IList<RemiseInfo> Remises { get; set; }

        #endregion
    }
}
