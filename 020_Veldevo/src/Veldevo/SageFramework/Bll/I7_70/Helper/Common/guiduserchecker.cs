/*
 * Implements IGuidUserChecker with two CheckUserGuid overloads, one for a single application type
 * and one for a collection of types. Both return null whatever guid or types they receive, and
 * neither reads the manager or any data.
 */
namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common
{
    using System.Transactions;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.DataModel;
    using Veldevo.SageFramework.Dal.Common;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using Veldevo.SageFramework.Interface.Helpers;
    using System;
    using Newtonsoft.Json.Converters;
    using DataModel = Veldevo.SageFramework.DataModel;
    using Dal = Veldevo.SageFramework.Dal.I7_70;

    internal class GuidUserChecker : AbstractSageManagerable, IGuidUserChecker
    {
        public GuidUserChecker(Veldevo.SageFramework.Common.ISageManager manager) : base(manager)
        {
        }

        public Guid? CheckUserGuid(Guid? userGuid, TypeApplicationSage typeApplicationSage)
        {
            return null;
        }

        public Guid? CheckUserGuid(Guid? userGuid, IEnumerable<TypeApplicationSage> typeApplicationSageCollection)
        {
            return null;
        }
    }
}
