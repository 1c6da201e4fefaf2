/*
 * Provides a manager-based helper whose creator-user check returns null whatever Guid it is given,
 * null included.
 */
using Veldevo.SageFramework.Common;
using System;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal class UserGescomHelper
        : AbstractSageManagerable
    {
        public UserGescomHelper(ISageManager manager)
            : base(manager)
        {
        }

        internal Guid? CheckUserCreateurGuid(Guid? guidUser)
        {
            return null;
        }
    }
}
