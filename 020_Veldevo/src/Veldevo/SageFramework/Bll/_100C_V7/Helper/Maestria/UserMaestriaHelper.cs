/*
 * Looks up Sage accounting users in the F_PROTECTIONCPTA table and returns them as names,
 * Guid/name tuples or UtilisateurSage objects. Every query goes through PrivateGetByWhere, which
 * builds a new repository on the inherited Context and passes it a raw SQL where clause with
 * SqlParameter values. The single-row lookups return the first matching row or null, and skip the
 * query entirely when the guid is null or the name is blank. Only the two GetUtilisateurActif
 * methods add Prot_disabled = 0, so ReadUserNameFromCbCreationUser also resolves disabled users.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal._100C_V7.Repository;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Maestria
{
    internal class UserMaestriaHelper : AbstractSageManagerable, IUserComptaHelper, IUserNameReader
    {
        public UserMaestriaHelper(ISageManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Always reports the accounting application, whatever data is read.
        /// </summary>
        public TypeApplicationSage TypeApplicationSage
        {
            get { return TypeApplicationSage.Comptabilite; }
        }

        /// <summary>
        /// The where text is inserted into the query as written, so any values it refers to must be
        /// supplied in parameters.
        /// </summary>
        internal List<Tuple<Guid, string>> GetByWhere(string where = null, List<System.Data.SqlClient.SqlParameter> parameters = null)
        {
            var users = new List<Tuple<Guid, string>>();
            // A row with a null PROT_Guid is returned with Guid.Empty instead of being dropped.
            foreach (var fProtectioncpta in PrivateGetByWhere(where, parameters))
                users.Add(new Tuple<Guid, string>(fProtectioncpta.PROT_Guid ?? Guid.Empty, fProtectioncpta.PROT_User));
            return users;
        }

        /// <summary>
        /// Passes no filter, so every row in the table is returned, disabled users included.
        /// </summary>
        internal List<Tuple<Guid, string>> GetAll()
        {
            return GetByWhere();
        }

        #region Members of IUserNameReader

        /// <summary>
        /// Returns null when the guid is null or no row matches; a disabled user's name is still
        /// returned.
        /// </summary>
        public string ReadUserNameFromCbCreationUser(Guid? guid)
        {
            string userName = null;

            if (guid.HasValue)
            {
                var user = PrivateGetByGuid(guid);
                if (user != null)
                    userName = user.PROT_User;
            }

            return userName;
        }

        #endregion Members of IUserNameReader

        #region Members of IUserMapper

        /// <summary>
        /// A null guid, an unknown guid or a disabled user all give null.
        /// </summary>
        public UtilisateurSage GetUtilisateurActifByGuid(Guid? userGuid)
        {
            var protectionCpta = PrivateGetActiveByGuid(userGuid);
            if (protectionCpta == null)
                return null;

            var user = new UtilisateurSage
            {
                Guid = protectionCpta.PROT_Guid,
                Nom = protectionCpta.PROT_User
            };
            return user;
        }

        /// <summary>
        /// A null, empty or whitespace-only name gives null without querying, as do an unknown name
        /// and a disabled user.
        /// </summary>
        public UtilisateurSage GetUtilisateurActifByName(string userName)
        {
            var protectionCpta = PrivateGetActiveByUserName(userName);
            if (protectionCpta == null)
                return null;

            var user = new UtilisateurSage
            {
                Guid = protectionCpta.PROT_Guid,
                Nom = protectionCpta.PROT_User
            };
            return user;
        }

        #endregion Members of IUserMapper

        private List<F_PROTECTIONCPTA> PrivateGetByWhere(string where = null, List<System.Data.SqlClient.SqlParameter> parameters = null)
        {
            return GetNewF_PROTECTIONCPTARepository().GetByWhere(where, parameters);
        }

        private F_PROTECTIONCPTA PrivateGetByGuid(Guid? guid)
        {
            if (guid == null)
                return null;

            // When several rows share the guid, the first one the repository returns is used.
            return PrivateGetByWhere("prot_guid = @Guid",
                    new List<System.Data.SqlClient.SqlParameter>
                    {
                        new System.Data.SqlClient.SqlParameter("@Guid", guid)
                    }).FirstOrDefault();
        }

        private F_PROTECTIONCPTA PrivateGetActiveByGuid(Guid? guid)
        {
            if (guid == null)
                return null;

            return PrivateGetByWhere("prot_guid = @Guid AND Prot_disabled = 0",
                    new List<System.Data.SqlClient.SqlParameter>
                    {
                        new System.Data.SqlClient.SqlParameter("@Guid", guid)
                    }).FirstOrDefault();
        }

        private F_PROTECTIONCPTA PrivateGetActiveByUserName(string userName)
        {
            if (string.IsNullOrWhiteSpace(userName))
                return null;

            // The name is compared by the database exactly as given, with no trimming here.
            return PrivateGetByWhere("Prot_disabled = 0 and Prot_user=@protUser",
                    new List<System.Data.SqlClient.SqlParameter>
                    {
                        new System.Data.SqlClient.SqlParameter("@protUser", userName)
                    }).FirstOrDefault();
        }

        private F_PROTECTIONCPTARepository GetNewF_PROTECTIONCPTARepository()
        {
            return new F_PROTECTIONCPTARepository(Context);
        }
    }
}
