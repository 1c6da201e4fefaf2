/*
 * Checks passwords, changes passwords and signs in users of either the accounting protection table
 * (F_PROTECTIONCPTA) or the commercial one (F_PROTECTIONCIAL). Public methods dispatch on
 * TypeApplicationSage, and any other value throws ArgumentException. Each lookup searches
 * PROT_User. An unknown user is treated like a wrong password, while a row without PROT_Guid
 * throws. A password is verified by hashing it with CryptHash.Create and the user's GUID, then
 * comparing the result with PROT_Hash. A password change verifies the old password, rehashes the
 * new one with the same GUID and updates through the repository that loaded the row.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.DataModel;
using System;
using System.Data.SqlClient;
using System.Linq;
using DalCom = Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Bll._100C_V2.Manager
{
    internal class UserManager : AbstractSageManagerable, IUserManager
    {
        public UserManager(ISageManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Returns false for an unknown user or a wrong password. A user row lacking a GUID throws
        /// instead.
        /// </summary>
        public bool CheckUserPassword(TypeApplicationSage typeApplicationSage, string user, string password)
        {
            switch (typeApplicationSage)
            {
                case TypeApplicationSage.Comptabilite:
                    return CheckUserPasswordCompta(user, password);
                case TypeApplicationSage.GestionCommerciale:
                    return CheckUserPasswordGescom(user, password);
                default:
                    throw new ArgumentException(string.Format("Le type d'application {0} n'est pas pris en charge dans cette version du framework !", typeApplicationSage));
            }
        }

        public void ChangeUserPassword(TypeApplicationSage typeApplicationSage, string user, string oldPassword, string newPassword)
        {
            switch (typeApplicationSage)
            {
                case TypeApplicationSage.Comptabilite:
                    ChangeUserPasswordCompta(user, oldPassword, newPassword);
                    return;
                case TypeApplicationSage.GestionCommerciale:
                    ChangeUserPasswordGescom(user, oldPassword, newPassword);
                    return;
                default:
                    throw new ArgumentException(string.Format("Le type d'application {0} n'est pas pris en charge dans cette version du framework !", typeApplicationSage));
            }
        }

        /// <summary>
        /// Returns null when the user is unknown or the password does not match, and an
        /// UtilisateurSage built from the stored row otherwise.
        /// </summary>
        public UtilisateurSage ConnectUser(TypeApplicationSage typeApplicationSage, string user, string password)
        {
            switch (typeApplicationSage)
            {
                case TypeApplicationSage.Comptabilite:
                    return ConnectUserCompta(user, password);
                case TypeApplicationSage.GestionCommerciale:
                    return ConnectUserGescom(user, password);
                default:
                    throw new ArgumentException(string.Format("Le type d'application {0} n'est pas pris en charge dans cette version du framework !", typeApplicationSage));
            }               
        }

        private UtilisateurSage ConnectUserCompta(string user, string password)
        {
            F_PROTECTIONCPTA protCpta;
            // The out parameter hands back the row loaded for the check, so mapping needs no
            // second lookup.
            if (CheckUserPasswordCompta(user, password, out protCpta))
            {
                return Map(protCpta);
            }
            return null;
        }

        private bool CheckUserPasswordCompta(string user, string password)
        {
            F_PROTECTIONCPTA protCpta;
            return CheckUserPasswordCompta(user, password, out protCpta);
        }

        private bool CheckUserPasswordCompta(string user, string password, out F_PROTECTIONCPTA protCpta)
        {
            protCpta = GetUserCompta(user);
            return CheckUserPassword(protCpta, password);
        }

        /// <summary>
        /// A null row yields false, so callers cannot tell an unknown user from a wrong password.
        /// </summary>
        private bool CheckUserPassword(F_PROTECTIONCPTA protCpta, string password)
        {
            if (protCpta == null)
                return false;
            return CompareHash(protCpta.PROT_Guid, protCpta.PROT_Hash, password);            
        }

        private void ChangeUserPasswordCompta(string userName, string oldPassword, string newPassword)
        {
            F_PROTECTIONCPTARepository repo = GetNewF_PROTECTIONCPTARepository();
            // The repository is passed in so the same instance both loads and updates the row.
            F_PROTECTIONCPTA fProtectionIndividu = GetUserCompta(userName, repo);
            // Unknown user and wrong old password raise the same exception.
            if (!CheckUserPassword(fProtectionIndividu, oldPassword))
                throw GetInvalidUserOrPasswordException();

            // PROT_Guid is not null here because GetUserCompta throws for rows without it. The new
            // hash reuses the user's existing GUID.
            byte[] hash = CryptHash.Create(fProtectionIndividu.PROT_Guid.Value, newPassword);
            fProtectionIndividu.PROT_Hash = hash;
            repo.Update(fProtectionIndividu);
        }

        /// <summary>
        /// An optional repository lets ChangeUserPasswordCompta reuse its instance. Otherwise a new
        /// one is created. Only the first matching row is used.
        /// </summary>
        private F_PROTECTIONCPTA GetUserCompta(string user, F_PROTECTIONCPTARepository repository = null)
        {
            Criteria critere = new CriteriaComparison("PROT_User", ComparisonOperator.Equals, user);
            if (repository == null)
                repository = GetNewF_PROTECTIONCPTARepository();
            F_PROTECTIONCPTA protCpta = repository.GetByCriteria(critere).FirstOrDefault();                

            if (protCpta == null)
                return null;
            // A missing GUID throws because the hash cannot be computed without it. This sets it
            // apart from an unknown user, which returns null.
            if (protCpta.PROT_Guid == null)
                throw new Exception(string.Format("L'utilisateur '{0}' n'a pas de GUID dans la comptabilité !", user));

            return protCpta;            
        }

        /// <summary>
        /// Only the description and GUID are copied into the returned user.
        /// </summary>
        private UtilisateurSage Map(F_PROTECTIONCPTA fProtectionCpta)
        {
            if (fProtectionCpta == null)
                return null;

            return new UtilisateurSage()
            {
                Nom     = fProtectionCpta.PROT_Description,
                Guid    = fProtectionCpta.PROT_Guid
            };
        }


        /// <summary>
        /// Follows the same steps as ConnectUserCompta, but on the commercial protection table.
        /// </summary>
        private UtilisateurSage ConnectUserGescom(string user, string password)
        {
            F_PROTECTIONCIAL protCpta;
            if (CheckUserPasswordGescom(user, password, out protCpta))
            {
                return Map(protCpta);
            }
            return null;
        }

        private bool CheckUserPasswordGescom(string userName, string password)
        {
            F_PROTECTIONCIAL prot;
            return CheckUserPasswordGescom(userName, password, out prot);
        }

        private bool CheckUserPasswordGescom(string userName, string password, out F_PROTECTIONCIAL prot)
        {
            prot = GetUserGescom(userName);
            return CheckUserPassword(prot, password);
        }

        private bool CheckUserPassword(F_PROTECTIONCIAL prot, string password)
        {
            if (prot == null)
                return false;
            return CompareHash(prot.PROT_Guid, prot.PROT_Hash, password);
        }

        /// <summary>
        /// Same steps as the accounting change: verify the old password, rehash with the user's
        /// GUID, then update through the same repository.
        /// </summary>
        private void ChangeUserPasswordGescom(string userName, string oldPassword, string newPassword)
        {
            F_PROTECTIONCIALRepository repo = GetNewF_PROTECTIONCIALRepository();
            F_PROTECTIONCIAL fProtectionIndividu = GetUserGescom(userName, repo);
            if (!CheckUserPassword(fProtectionIndividu, oldPassword))
                throw GetInvalidUserOrPasswordException();

            byte[] hash = CryptHash.Create(fProtectionIndividu.PROT_Guid.Value, newPassword);
            fProtectionIndividu.PROT_Hash = hash;
            repo.Update(fProtectionIndividu);
        }

        /// <summary>
        /// Only the first row matching PROT_User is used, and a row without a GUID throws with a
        /// commercial-specific message.
        /// </summary>
        private F_PROTECTIONCIAL GetUserGescom(string userName, F_PROTECTIONCIALRepository repository = null)
        {
            Criteria critere = new CriteriaComparison("PROT_User", ComparisonOperator.Equals, userName);
            if (repository == null)
                repository = GetNewF_PROTECTIONCIALRepository();
            F_PROTECTIONCIAL fProtectionIndividu = repository.GetByCriteria(critere).FirstOrDefault();

            if (fProtectionIndividu == null)
                return null;
            if (fProtectionIndividu.PROT_Guid == null)
                throw new Exception(string.Format("L'utilisateur '{0}' n'a pas de GUID dans la gestion commerciale !", userName));

            return fProtectionIndividu;
        }

        private UtilisateurSage Map(F_PROTECTIONCIAL fProtectionCial)
        {
            if (fProtectionCial == null)
                return null;

            return new UtilisateurSage()
            {
                Nom = fProtectionCial.PROT_Description,
                Guid = fProtectionCial.PROT_Guid
            };
        }

        #region outils

        /// <summary>
        /// Recomputes the hash from the user's GUID and the candidate password and compares it with
        /// the stored hash. A null GUID returns false without hashing.
        /// </summary>
        private bool CompareHash(Guid? userGuid, byte[] userHash, string password)
        {
            if (userGuid == null)
                return false;

            byte[] hashCLW = CryptHash.Create(userGuid.Value, password);
            return CryptHash.Compare(hashCLW, userHash);
        }

        /// <summary>
        /// A new exception is built on each call, and its message does not say whether the user or
        /// the password was wrong.
        /// </summary>
        private ArgumentException GetInvalidUserOrPasswordException()
        {
            return new ArgumentException("L'utilisateur ou le mot de passe est incorrect !");
        }

        private F_PROTECTIONCPTARepository GetNewF_PROTECTIONCPTARepository()
        {
            return new F_PROTECTIONCPTARepository(Context);
        }

        private F_PROTECTIONCIALRepository GetNewF_PROTECTIONCIALRepository()
        {
            return new F_PROTECTIONCIALRepository(Context);
        }


        #endregion
    }
}
