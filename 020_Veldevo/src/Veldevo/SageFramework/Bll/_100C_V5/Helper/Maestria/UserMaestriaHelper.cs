/*
 * Reads user rows from the F_PROTECTIONCPTA table and returns them as Guid/name pairs, a single
 * name, or UtilisateurSage objects. Every lookup goes through PrivateGetByWhere, which builds a
 * new repository on the manager's Context for each call and passes a parameterized filter. The
 * active lookups add Prot_disabled = 0, and the name lookup by creation guid does not, so a
 * disabled user's name is still found. A null guid or blank name returns null without a query, and
 * a query with no match also returns null.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Maestria
{
    internal class UserMaestriaHelper : AbstractSageManagerable, IUserComptaHelper
    {
        #region Constructors

        public UserMaestriaHelper(ISageManager manager) : base(manager)
        {
        }

        #endregion Constructors

        #region Properties

        public TypeApplicationSage TypeApplicationSage => TypeApplicationSage.Comptabilite;

        #endregion Properties

        #region Methods

        /// <summary>
        /// A null where and parameter list go to the repository unchanged; a row with no PROT_Guid
        /// is returned with Guid.Empty.
        /// </summary>
        internal List<Tuple<Guid, string>> GetByWhere(string where = null, List<SqlParameter> parameters = null)
        {
            var result = new List<Tuple<Guid, string>>();
            List<F_PROTECTIONCPTA> collection = PrivateGetByWhere(where, parameters);
            foreach (var item in collection)
            {
                result.Add(new Tuple<Guid, string>(item.PROT_Guid ?? Guid.Empty, item.PROT_User));
            }
            return result;
        }

        /// <summary>
        /// Calls GetByWhere with no filter and no parameters.
        /// </summary>
        internal List<Tuple<Guid, string>> GetAll()
        {
            return GetByWhere(null, null);
        }

        /// <summary>
        /// Used to name the creator of a record, so it matches disabled users as well as active
        /// ones.
        /// </summary>
        public string ReadUserNameFromCbCreationUser(Guid? guid)
        {
            string result = null;
            if (guid != null && guid.HasValue)
            {
                var userFromDB = PrivateGetByGuid(guid);
                if (userFromDB != null)
                {
                    result = userFromDB.PROT_User;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null for a null guid, a missing row or a disabled user, otherwise a new
        /// UtilisateurSage with the row's guid and name.
        /// </summary>
        public UtilisateurSage GetUtilisateurActifByGuid(Guid? userGuid)
        {
            var userFromDB = PrivateGetActiveByGuid(userGuid);
            if (userFromDB == null)
            {
                return null;
            }
            return new UtilisateurSage
            {
                Guid = userFromDB.PROT_Guid,
                Nom = userFromDB.PROT_User,
            };
        }

        /// <summary>
        /// Same as the guid lookup but keyed on PROT_User; an empty or whitespace name returns null
        /// at once.
        /// </summary>
        public UtilisateurSage GetUtilisateurActifByName(string userName)
        {
            var userFromDB = PrivateGetActiveByUserName(userName);
            if (userFromDB == null)
            {
                return null;
            }
            return new UtilisateurSage
            {
                Guid = userFromDB.PROT_Guid,
                Nom = userFromDB.PROT_User,
            };
        }

        private List<F_PROTECTIONCPTA> PrivateGetByWhere(string where = null, List<SqlParameter> parameters = null)
        {
            return GetNewF_PROTECTIONCPTARepository().GetByWhere(where, parameters);
        }

        private F_PROTECTIONCPTA PrivateGetByGuid(Guid? guid)
        {
            if (guid == null || (guid != null && !guid.HasValue))
            {
                return null;
            }
            // If several rows match, the first one the repository returns is used.
            return PrivateGetByWhere("prot_guid = @Guid", new List<SqlParameter> { new SqlParameter("@Guid", guid) }).FirstOrDefault<F_PROTECTIONCPTA>();
        }

        private F_PROTECTIONCPTA PrivateGetActiveByGuid(Guid? guid)
        {
            if (guid == null || (guid != null && !guid.HasValue))
            {
                return null;
            }
            return PrivateGetByWhere("prot_guid = @Guid AND Prot_disabled = 0", new List<SqlParameter> { new SqlParameter("@Guid", guid) }).FirstOrDefault<F_PROTECTIONCPTA>();
        }

        private F_PROTECTIONCPTA PrivateGetActiveByUserName(string userName)
        {
            if (string.IsNullOrWhiteSpace(userName))
            {
                return null;
            }
            return PrivateGetByWhere("Prot_disabled = 0 and Prot_user=@protUser", new List<SqlParameter> { new SqlParameter("@protUser", userName) }).FirstOrDefault<F_PROTECTIONCPTA>();
        }

        private F_PROTECTIONCPTARepository GetNewF_PROTECTIONCPTARepository()
        {
            return new F_PROTECTIONCPTARepository(Context);
        }

        #endregion Methods
    }
}
