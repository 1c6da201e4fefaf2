/*
 * Implements the user-cache helper interface without holding any state: the constructor ignores
 * the manager, the name lookup returns null for every input, and Dispose releases nothing.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using ISageManager = Veldevo.SageFramework.Common.ISageManager;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common
{
    internal class UserCacheHelper : Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper, IDisposable
    {
        public UserCacheHelper(ISageManager manager)
        {

        }

        public string GetUserNameByCbCreationUser(Guid? cbCreationUser, IEnumerable<TypeApplicationSage> typeApplicationSageCollection)
        {
            return null;
        }

        public void Dispose()
        {

        }
    }
}
