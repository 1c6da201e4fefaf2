/*
 * Implements IGuidUserChecker with two overloads, one taking a single application type and one
 * taking a collection. Both return null whatever user id is passed.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

using System;
using System.Collections.Generic;

namespace SageFramework2.BL.I7_70
{
    internal class GuidUserChecker : AbstractHelperHolderable, IGuidUserChecker
    {
        public GuidUserChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// default for Guid? is null, so both overloads return null without reading userGuid.
        /// </summary>
        public Guid? CheckUserGuid(Guid? userGuid, TypeApplicationSage typeApplicationSage)
        {
            return default;
        }

        public Guid? CheckUserGuid(Guid? userGuid, IEnumerable<TypeApplicationSage> typeApplicationSageCollection)
        {
            return default;
        }
    }
}
