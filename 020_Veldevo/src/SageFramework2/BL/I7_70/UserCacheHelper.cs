/*
 * Implements IUserCacheHelper with a lookup that ignores its arguments and always returns default,
 * which is null for a string.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70 {
	internal class UserCacheHelper : AbstractHelperHolderable, IUserCacheHelper {

		public UserCacheHelper( IHelperHolder helperHolder ) : base( helperHolder ) { }

		public string GetUserNameByCbCreationUser( Guid? cbCreationUser, IEnumerable<TypeApplicationSage> typeApplicationSageCollection ) {
			return default;
		}
	}
}
