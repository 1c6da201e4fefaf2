/*
 * Looks up Gescom users in the F_PROTECTIONCIAL table and turns them into guid/name tuples, user
 * names or UtilisateurSage objects. Every lookup goes through PrivateGetByWhere, which runs a
 * parameterized WHERE fragment on a new repository over the manager's Context. Single-user lookups
 * keep only the first matching row. The "active" variants add Prot_disabled = 0, so disabled users
 * are missed by GetUtilisateurActifBy*, and CheckUserCreateurGuid throws for them.
 */
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal._100C_V7.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using F_PROTECTIONCIAL = Veldevo.SageFramework.Dal._100C_V7.Dto.F_PROTECTIONCIAL;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    internal class UserGescomHelper : AbstractSageManagerable, IUserGescomHelper
    {
        #region Constructor

        public UserGescomHelper(Veldevo.SageFramework.Common.ISageManager manager) : base(manager)
        {
        }

        #endregion

        /// <summary>
        /// Passes the optional WHERE fragment and its parameters straight to the repository, so
        /// callers must name every placeholder they use in the SqlParameter list.
        /// </summary>
        internal List<Tuple<Guid, string>> GetByWhere(string where = null, List<SqlParameter> parameters = null)
        {
            List<Tuple<Guid, string>> tab = new List<Tuple<Guid, string>>();
            foreach(F_PROTECTIONCIAL item in PrivateGetByWhere(where, parameters))
            {
                // A row with no PROT_Guid is reported with Guid.Empty, so every tuple has a
                // non-null guid.
                tab.Add(new Tuple<Guid, string>(item.PROT_Guid ?? Guid.Empty, item.PROT_User));
            }
            return tab;
        }

        internal List<Tuple<Guid, string>> GetAll()
        {
            // Calls GetByWhere with a null WHERE and null parameters, so no filter of its own is
            // added.
            return GetByWhere();
        }

        #region Propriétés

        /// <summary>
        /// Tags this helper as serving the commercial management application rather than
        /// accounting.
        /// </summary>
        public TypeApplicationSage TypeApplicationSage => TypeApplicationSage.GestionCommerciale;

        #endregion

        #region Méthodes

        #region Publiques

        /// <summary>
        /// Va chercher le nom de l'utilisateur ayant la création du dossier associé au document en cours de création
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        /// <remarks>100C V5 : Fonction modifiée</remarks>
        /// <remarks>100C V7 : Végétal</remarks>
        public string ReadUserNameFromCbCreationUser(Guid? guid)
        {
            string userName = null;
            // Without Gescom installed the method returns null, even for a guid that would match.
            if (Manager.CommonManager.DatabaseStructureManager.HaveGescomInstalled())
            {
                if (guid != null && guid.HasValue)
                {
                    // This lookup does not filter on Prot_disabled, so a disabled user's name is
                    // still returned.
                    F_PROTECTIONCIAL fProtectionCial = PrivateGetByGuid(guid);
                    if (fProtectionCial != null)
                    {
                        userName = fProtectionCial.PROT_User;
                    }
                }
            }
            return userName;
        }

        /// <summary>
        /// Va chercher un utilisateur actif de Gescom
        /// </summary>
        /// <param name="userGuid">Identifiant</param>
        /// <returns>L'utilisateur, ou null s'il n'existe pas ou s'il a été désactivé</returns>
        /// <remarks>100C V7 : Végétal</remarks>
        public UtilisateurSage GetUtilisateurActifByGuid(Guid? userGuid)
        {
            F_PROTECTIONCIAL fProtectionCial = PrivateGetActiveByGuid(userGuid);
            if (fProtectionCial == null)
            {
                return null;
            }
            // Only the guid and the login name are copied into the result.
            return new UtilisateurSage
            {
                Guid = fProtectionCial.PROT_Guid,
                Nom = fProtectionCial.PROT_User
            };
        }

        /// <summary>
        /// Va chercher un utilisateur actif de Gescom
        /// </summary>
        /// <param name="userName">Identifiant</param>
        /// <returns>L'utilisateur, ou null s'il n'existe pas ou s'il a été désactivé</returns>
        /// <remarks>100C V7 : Végétal</remarks>
        public UtilisateurSage GetUtilisateurActifByName(string userName)
        {
            // Empty or whitespace names come back as null here, because PrivateGetActiveByUserName
            // skips the query.
            F_PROTECTIONCIAL fProtectionCial = PrivateGetActiveByUserName(userName);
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

        #region Internes

        /// <summary>
        /// Va vérifier si l'utilisateur existe bien à partir de son guid. Renvoi null si le guid utilisateur est null, l'utilisateur sinon
        /// </summary>
        /// <param name="guidUser"></param>
        /// <remarks>100C V7 : Végétal</remarks>
        /// <returns></returns>
        internal Guid? CheckUserCreateurGuid(Guid? guidUser)
        {
            // Null and Guid.Empty both mean "no creator" and return null without a query. Any
            // other guid must belong to an active user, or an ArgumentException is raised.
            if (guidUser == null || guidUser == Guid.Empty)
            {
                return null;
            }
            F_PROTECTIONCIAL fUser = PrivateGetActiveByGuid(guidUser);
            if (fUser == null)
            {
                throw new ArgumentException(string.Format("Il n'existe pas d'utilisateur ayant le guid {0} !", guidUser));
            }
            // Returns the caller's guid unchanged, not the one read from the row.
            return guidUser;
        }

        #endregion

        #region Privées

        private List<F_PROTECTIONCIAL> PrivateGetByWhere(string where = null, List<SqlParameter> parameters = null)
        {
            // A new repository is built on each call, so consecutive lookups share only the
            // Context.
            return GetNewF_PROTECTIONCIALRepository().GetByWhere(@where, parameters);
        }


        private F_PROTECTIONCIAL PrivateGetByGuid(Guid? guid)
        {
            if (guid == null)
            {
                return null;
            }
            // Matches on the guid alone. If several rows match, the first row the repository
            // returns wins.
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
            // Same guid match as PrivateGetByGuid, limited to rows with Prot_disabled = 0.
            return PrivateGetByWhere("prot_guid = @Guid AND Prot_disabled = 0", new List<SqlParameter> { new SqlParameter("@Guid", guid) }).FirstOrDefault();
        }

        private F_PROTECTIONCIAL PrivateGetActiveByUserName( string userName)
        {
            // Skips the query for null, empty or whitespace names, so such input always yields
            // null.
            if (string.IsNullOrWhiteSpace(userName))
            {
                return null;
            }
            // The name is compared by equality through the @protUser parameter, with disabled
            // users excluded.
            return PrivateGetByWhere("Prot_disabled = 0 and Prot_user=@protUser", new List<SqlParameter> { new SqlParameter("@protUser", userName) }).FirstOrDefault();
        }

        #endregion
       
        #endregion

        #region Retour des instances de repository

        private F_PROTECTIONCIALRepository GetNewF_PROTECTIONCIALRepository()
        {
            return new F_PROTECTIONCIALRepository(Context);
        }

        #endregion
    }
}
