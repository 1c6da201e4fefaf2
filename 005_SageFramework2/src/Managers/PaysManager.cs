/*
 * Returns the country list from PaysMapper through a HelperHolder that is opened for the call and
 * disposed as it returns.
 */
using System.Collections.Generic;

using Veldevo.SageFramework.Common;
using SageFramework2.BL;
using SageFramework2.Common;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.Managers
{
    internal class PaysManager : AbstractSageManagerable, IPaysManager
    {
        #region Constructors

        public PaysManager(ISageManager manager) : base(manager, null) { }

        #endregion

        #region Public Methods

        public List<Pays> GetList()
        {
            using(IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                return HelperHolder.PaysMapper.GetList();
            }
        }
        #endregion
    }
}
