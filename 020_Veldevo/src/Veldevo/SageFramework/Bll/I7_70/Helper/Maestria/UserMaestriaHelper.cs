/*
 * Exposes a check on a creator user's Guid that, as written, ignores its argument and always
 * returns null.
 */
using System;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Maestria
{
    class UserMaestriaHelper : AbstractSageManagerable
    {
        public UserMaestriaHelper(ISageManager manager) : base(manager)
        {
        }

        internal Guid? CheckUserCreateurGuid(Guid? guidUser)
        {
            return default;
        }
    }
}
