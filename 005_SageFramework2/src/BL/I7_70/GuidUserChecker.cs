/*
 * Both CheckUserGuid overloads ignore the Guid and the application type or types passed in and
 * return null. Callers of this checker therefore always get no user Guid back.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL.I7_70
{
	class GuidUserChecker : AbstractHelperHolderable, IGuidUserChecker
	{
		public GuidUserChecker(IHelperHolder helperHolder) : base(helperHolder) { }

		public Guid? CheckUserGuid(Guid? userGuid, TypeApplicationSage typeApplicationSage) { return null; }

		public Guid? CheckUserGuid(Guid? userGuid, IEnumerable<TypeApplicationSage> typeApplicationSageCollection) { return null; }
	}
}
