/*
 * Reads Gescom user records (F_PROTECTIONCIAL rows) and returns them as guid/name pairs,
 * UtilisateurSage objects or a bare user name. Every query goes through PrivateGetByWhere, which
 * builds a new repository on the shared Context and runs a parameterized filter. The
 * UtilisateurSage lookups and the creator guid check accept only rows with Prot_disabled = 0. The
 * name reader also matches disabled users, and it first checks that Gescom is installed.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal class UserGescomHelper : AbstractSageManagerable, IUserGescomHelper, IUserNameReader
    {
        public UserGescomHelper(ISageManager manager) 
            : base(manager)
        {
        }

        #region Read

        /// <summary>
        /// Donne la liste des users dans Gescom
        /// </summary>
        internal List<Tuple<Guid, string>> GetByWhere(string where = null, List<SqlParameter> parameters = null)
        {
            var factureList = new List<Tuple<Guid, string>>();

            var factures =PrivateGetByWhere(where, parameters);

            foreach (var user in factures)
            {
                // With no filter, every row is returned, active or disabled; a row whose PROT_Guid
                // is null is listed with Guid.Empty.
                factureList.Add(new Tuple<Guid, string>(user.PROT_Guid ?? Guid.Empty, user.PROT_User));
            }
            return factureList;
        }

        /// <summary>
        /// Donne la liste des utilisateurs actif, inactif
        /// </summary>
        internal List<Tuple<Guid, string>> GetAll()
        {
            return GetByWhere();
        }


        #endregion

        #region Interface IUserNameReader

        /// <summary>
        /// Identifies this reader as the GestionCommerciale one, the same value FamilleHelper
        /// passes to the user cache.
        /// </summary>
        public TypeApplicationSage TypeApplicationSage
        {
            get { return TypeApplicationSage.GestionCommerciale; }
        }

        /// <summary>
        /// Returns null when Gescom is not installed, the guid is null, or no row matches. Disabled
        /// users are still matched, so a disabled creator's name is returned.
        /// </summary>
        public string ReadUserNameFromCbCreationUser(Guid? guid)
        {
            string userName = null;
            // Nous sommes dans Gescom, on exploite le dal
            if (Manager.CommonManager.DatabaseStructureManager.HaveGescomInstalled() && guid != null && guid.HasValue)
            {
                var fProtectionCial = PrivateGetByGuid(guid);
                if (fProtectionCial != null)
                {
                    userName = fProtectionCial.PROT_User;
                }
            }
            return userName;
        }

        #endregion

        #region Interface IUserGescomHelper

        /// <summary>
        /// Récupère un utilisateur SAGE par son guid 
        /// </summary>
        public UtilisateurSage GetUtilisateurActifByGuid(Guid? userGuid)
        {
            // Exploitation du Dal
            var fProtectionCial = PrivateGetActiveByGuid(userGuid);
            // Null covers a null guid, an unknown guid and a disabled user alike.
            if (fProtectionCial == null)
            {
                return null;
            }
            return new UtilisateurSage
            {
                Guid = fProtectionCial.PROT_Guid,
                Nom = fProtectionCial.PROT_User
            };
        }

        /// <summary>
        /// A blank or whitespace name returns null without a query; otherwise the first active row
        /// whose Prot_user equals the name is used.
        /// </summary>
        public UtilisateurSage GetUtilisateurActifByName(string userName)
        {
            // Exploitation du Dal
            var fProtectionCial = PrivateGetActiveByUserName(userName);
            if (fProtectionCial == null)
            {
                return null;
            }
            return new UtilisateurSage
            {
                Guid = fProtectionCial.PROT_Guid,
                Nom = fProtectionCial.PROT_User
            };
        }


        #endregion

        #region Methods

        /// <summary>
        /// Vérifie la validité d'un guid d'un utilisateur, s'il est null on le laisse à null de même s'il 
        /// est à Guid.Empty, on retourne null, par contre si le Guid ne correspond pas à un user connu, à 
        /// ce moment là, on retourne une exception
        /// </summary>
        internal Guid? CheckUserCreateurGuid(Guid? guidUser)
        {
            // Null and Guid.Empty both mean no creator and return null; for example, Guid.Empty in
            // gives null out. An unknown or disabled guid throws below.
            if (guidUser == null || guidUser == Guid.Empty)
            {
                return null;
            }
            if (PrivateGetActiveByGuid(guidUser) == null)
            {
                throw new ArgumentException(String.Format("Il n'existe pas d'utilisateur ayant le guid {0} !", guidUser));
            }
            return guidUser;
        }
        #endregion
        #region Dal distributor

        /// <summary>
        /// Each call creates a new repository on Context and hands it the filter and parameters
        /// unchanged; null for both lists every row.
        /// </summary>
        private List<F_PROTECTIONCIAL> PrivateGetByWhere(string where = null, List<SqlParameter> parameters = null)
        {
            return GetNewF_PROTECTIONCIALRepository().GetByWhere(where, parameters);
        }

        private F_PROTECTIONCIAL PrivateGetByGuid(Guid? guid)
        {
            if (guid == null)
            {
                return null;
            }
            // The guid is sent as a SQL parameter; if several rows share it, FirstOrDefault keeps
            // the first one the repository returns.
            return PrivateGetByWhere("prot_guid = @Guid", new List<SqlParameter>
                {
                    new SqlParameter("@Guid", guid)
                }).FirstOrDefault();
        }

        private F_PROTECTIONCIAL PrivateGetActiveByGuid(Guid? guid)
        {
            if (guid == null)
            {
                return null;
            }
            // Same lookup as PrivateGetByGuid plus Prot_disabled = 0. This filter is what makes
            // GetUtilisateurActifByGuid and CheckUserCreateurGuid reject disabled users.
            return PrivateGetByWhere("prot_guid = @Guid AND Prot_disabled = 0", new List<SqlParameter>
                {
                    new SqlParameter("@Guid", guid)
                }).FirstOrDefault();
        }
        private F_PROTECTIONCIAL PrivateGetActiveByUserName(string userName)
        {
            if (String.IsNullOrWhiteSpace(userName))
            {
                return null;
            }
            return PrivateGetByWhere("Prot_disabled = 0 and Prot_user=@protUser", new List<SqlParameter>
                {
                    new SqlParameter("@protUser", userName)
                }).FirstOrDefault();
        }

        #endregion

        #region Repository getter

        private F_PROTECTIONCIALRepository GetNewF_PROTECTIONCIALRepository()
        {
            return new F_PROTECTIONCIALRepository(Context);
        }
        #endregion
    }
}
