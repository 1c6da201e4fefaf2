/*
 * Returns the full list of Pays from the PaysMapper, opening a HelperHolder for the call and
 * disposing it as the result is returned.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL;
using SageFramework2.Common;
using System.Collections.Generic;

namespace SageFramework2.Managers
{
    internal class PaysManager : AbstractSageManagerable, IPaysManager
    {
        public PaysManager(ISageManager manager) : base(manager)
        {
        }

        public List<Pays> GetList()
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.PaysMapper.GetList();
            }
        }
    }
}
