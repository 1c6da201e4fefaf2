/*
 * Authenticates users and changes their passwords in either the accounting table
 * (F_PROTECTIONCPTA) or the commercial table (F_PROTECTIONCIAL), chosen by the TypeApplicationSage
 * given to each public method. Both branches follow the same path: find the user row by PROT_User,
 * hash the supplied password with that row's PROT_Guid through CryptHash, and compare the result
 * with the stored PROT_Hash. Connecting maps a matching row to a UtilisateurSage, and checking
 * returns a Boolean. Changing a password verifies the old one, then writes a new hash built from
 * the same GUID. A user row found without a GUID raises an exception rather than failing the
 * check.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal._100C_V7.Repository;
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Veldevo.SageFramework.Bll._100C_V7.Manager
{
    internal class UserManager : AbstractSageManagerable, IUserManager
    {
        #region Constructors

        public UserManager(ISageManager manager) : base(manager)
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Only Comptabilite and GestionCommerciale are handled; any other application type throws
        /// ArgumentException. The same switch is repeated in the two public methods below.
        /// </summary>
        public bool CheckUserPassword(TypeApplicationSage typeApplicationSage, String user, String password)
        {
            switch (typeApplicationSage)
            {
                case TypeApplicationSage.Comptabilite:
                    return CheckUserPasswordCompta(user, password);
                case TypeApplicationSage.GestionCommerciale:
                    return CheckUserPasswordGescom(user, password);
                default:
                    throw new ArgumentException(String.Format("Le type d'application {0} n'est pas pris en charge dans cette version du framework !", typeApplicationSage));
            }
        }

        public void ChangeUserPassword(TypeApplicationSage typeApplicationSage, String user, String oldPassword, String newPassword)
        {
            switch (typeApplicationSage)
            {
                case TypeApplicationSage.Comptabilite:
                    ChangeUserPasswordCompta(user, oldPassword, newPassword);
                    break;
                case TypeApplicationSage.GestionCommerciale:
                    ChangeUserPasswordGescom(user, oldPassword, newPassword);
                    break;
                default:
                    throw new ArgumentException(String.Format("Le type d'application {0} n'est pas pris en charge dans cette version du framework !", typeApplicationSage));
            }
        }

        /// <summary>
        /// An unknown user or a wrong password gives null rather than an exception, so callers must
        /// test the result for null.
        /// </summary>
        public UtilisateurSage ConnectUser(TypeApplicationSage typeApplicationSage, String user, String password)
        {
            switch (typeApplicationSage)
            {
                case TypeApplicationSage.Comptabilite:
                    return ConnectUserCompta(user, password);
                case TypeApplicationSage.GestionCommerciale:
                    return ConnectUserGescom(user, password);
                default:
                    throw new ArgumentException(String.Format("Le type d'application {0} n'est pas pris en charge dans cette version du framework !", typeApplicationSage));
            }
        }

        #endregion

        #region Private Methods

        #region 100c

        private UtilisateurSage ConnectUserCompta(String user, String password)
        {
            F_PROTECTIONCPTA protCpta;
            // The out overload hands back the row fetched for the check, so mapping needs no
            // second query.
            if (CheckUserPasswordCompta(user, password, out protCpta))
            {
                return Map(protCpta);
            }
            return null;
        }

        /// <summary>
        /// Shares the lookup and comparison with the connect path and discards the fetched row.
        /// </summary>
        private Boolean CheckUserPasswordCompta(String user, String password)
        {
            F_PROTECTIONCPTA protCpta;
            return CheckUserPasswordCompta(user, password, out protCpta);
        }

        private Boolean CheckUserPasswordCompta(String user, String password, out F_PROTECTIONCPTA protCpta)
        {
            // An unknown user yields a null row, which the next call turns into false.
            protCpta = GetUserCompta(user: user);
            return CheckUserPassword(protCpta, password);
        }

        /// <summary>
        /// A missing row and a wrong password both return false, so callers cannot tell the two
        /// apart.
        /// </summary>
        private Boolean CheckUserPassword(F_PROTECTIONCPTA protCpta, String password)
        {
            if (protCpta == null)
            {
                return false;
            }
            return CompareHash(protCpta.PROT_Guid, protCpta.PROT_Hash, password);
        }

        private void ChangeUserPasswordCompta(String userName, String oldPassword, String newPassword)
        {
            // One repository instance serves both the lookup and the update.
            F_PROTECTIONCPTARepository repository = GetNewF_PROTECTIONCPTARepository();
            F_PROTECTIONCPTA protCpta = GetUserCompta(userName, repository);
            // An unknown user and a wrong old password raise the same exception, whose message
            // does not say which one failed.
            if (!CheckUserPassword(protCpta, oldPassword))
            {
                throw GetInvalidUserOrPasswordException();
            }
            // The cast has a value here: GetUserCompta throws for a row without a GUID, and a null
            // row already failed the check above. The GUID stays the same and only the hash is
            // replaced.
            Byte[] hash = CryptHash.Create((Guid)protCpta.PROT_Guid, newPassword);
            protCpta.PROT_Hash = hash;
            repository.Update(protCpta);
        }

        /// <summary>
        /// The optional repository lets ChangeUserPasswordCompta read and update through the same
        /// instance; when it is omitted, a new repository is created.
        /// </summary>
        private F_PROTECTIONCPTA GetUserCompta(String user, F_PROTECTIONCPTARepository repository = null)
        {
            Criteria criteria = new CriteriaComparison("PROT_User", ComparisonOperator.Equals, user);
            if (repository == null)
            {
                repository = GetNewF_PROTECTIONCPTARepository();
            }
            F_PROTECTIONCPTA protCpta = repository.GetByCriteria(criteria).FirstOrDefault();
            if (protCpta == null)
            {
                return null;
            }
            // CompareHash needs the GUID to build the hash, so a row without one raises an
            // exception instead of counting as a failed login.
            if (!protCpta.PROT_Guid.HasValue)
            {
                throw new Exception(String.Format("L'utilisateur '{0}' n'a pas de GUID dans la comptabilité !", user));
            }
            return protCpta;
        }

        /// <summary>
        /// Only the description and the GUID are copied into the result; the stored hash is not
        /// carried over.
        /// </summary>
        private UtilisateurSage Map(F_PROTECTIONCPTA fProtectionCpta)
        {
            if (fProtectionCpta == null)
            {
                return null;
            }
            UtilisateurSage result = new UtilisateurSage()
            {
                Nom = fProtectionCpta.PROT_Description,
                Guid = fProtectionCpta.PROT_Guid
            };
            return result;
        }

        #endregion

        #region Gescom

        /// <summary>
        /// Mirrors ConnectUserCompta against the commercial table: null for an unknown user or a
        /// wrong password.
        /// </summary>
        private UtilisateurSage ConnectUserGescom(String user, String password)
        {
            F_PROTECTIONCIAL prot;
            if (CheckUserPasswordGescom(user, password, out prot))
            {
                return Map(prot);
            }
            return null;
        }

        private Boolean CheckUserPasswordGescom(String userName, String password)
        {
            F_PROTECTIONCIAL prot;
            return CheckUserPasswordGescom(userName, password, out prot);
        }

        /// <summary>
        /// An unknown user name gives a null row and so a false result.
        /// </summary>
        private Boolean CheckUserPasswordGescom(String userName, String password, out F_PROTECTIONCIAL prot)
        {
            prot = GetUserGescom(userName);
            return CheckUserPassword(prot, password);
        }

        private Boolean CheckUserPassword(F_PROTECTIONCIAL prot, String password)
        {
            if (prot == null)
            {
                return false;
            }
            return CompareHash(prot.PROT_Guid, prot.PROT_Hash, password);
        }

        /// <summary>
        /// Follows the accounting change: a single repository is used for the read and the update,
        /// and a failed check on the old password throws before any write.
        /// </summary>
        private void ChangeUserPasswordGescom(String userName, String oldPassword, String newPassword)
        {
            F_PROTECTIONCIALRepository repository = GetNewF_PROTECTIONCIALRepository();
            F_PROTECTIONCIAL prot = GetUserGescom(userName, repository);
            if (!CheckUserPassword(prot, oldPassword))
            {
                throw GetInvalidUserOrPasswordException();
            }
            // The GUID is known to have a value because GetUserGescom throws otherwise and a null
            // row already failed the check.
            Byte[] hash = CryptHash.Create((Guid)prot.PROT_Guid, newPassword);
            prot.PROT_Hash = hash;
            repository.Update(prot);
        }

        /// <summary>
        /// As in the accounting lookup, passing a repository keeps the read and the later update on
        /// the same instance.
        /// </summary>
        private F_PROTECTIONCIAL GetUserGescom(String userName, F_PROTECTIONCIALRepository repository = null)
        {
            Criteria criteria = new CriteriaComparison("PROT_User", ComparisonOperator.Equals, userName);
            if (repository == null)
            {
                repository = GetNewF_PROTECTIONCIALRepository();
            }
            F_PROTECTIONCIAL prot = repository.GetByCriteria(criteria).FirstOrDefault();
            if (prot == null)
            {
                return null;
            }
            // A commercial user row without a GUID raises an exception instead of being treated as
            // a failed login.
            if (!prot.PROT_Guid.HasValue)
            {
                throw new Exception(String.Format("L'utilisateur '{0}' n'a pas de GUID dans la gestion commerciale !", userName));
            }
            return prot;
        }

        /// <summary>
        /// Copies only the description and the GUID, as the accounting Map does.
        /// </summary>
        private UtilisateurSage Map(F_PROTECTIONCIAL fProtectionCial)
        {
            if (fProtectionCial == null)
            {
                return null;
            }
            UtilisateurSage result = new UtilisateurSage()
            {
                Nom = fProtectionCial.PROT_Description,
                Guid = fProtectionCial.PROT_Guid
            };
            return result;
        }

        #endregion

        /// <summary>
        /// Recomputes the hash from the GUID and the candidate password, then compares it with the
        /// stored bytes through CryptHash.Compare. A missing GUID returns false here, although both
        /// lookups already throw for that case.
        /// </summary>
        private Boolean CompareHash(Guid? userGuid, Byte[] userHash, String password)
        {
            if (!userGuid.HasValue)
            {
                return false;
            }
            return CryptHash.Compare(CryptHash.Create((Guid)userGuid, password), userHash);
        }

        /// <summary>
        /// Returns the exception rather than throwing it, so each caller throws it at its own point
        /// of failure.
        /// </summary>
        private ArgumentException GetInvalidUserOrPasswordException()
        {
            return new ArgumentException("L'utilisateur ou le mot de passe est incorrect !");
        }

        /// <summary>
        /// Each call builds a new repository over the inherited Context.
        /// </summary>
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
