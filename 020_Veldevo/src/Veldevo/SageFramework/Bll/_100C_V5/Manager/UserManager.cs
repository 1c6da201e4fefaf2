/*
 * Checks, changes and verifies user passwords for either the accounting (Comptabilite) or the
 * commercial management (GestionCommerciale) application, each backed by its own table,
 * F_PROTECTIONCPTA or F_PROTECTIONCIAL. The three public methods switch on the application type
 * and reject any other value with an ArgumentException. Each branch loads the row whose PROT_User
 * matches the name. It then rebuilds a hash from that row's PROT_Guid and the supplied password
 * with CryptHash.Create and compares it with the stored PROT_Hash. The two branches mirror each
 * other method for method and differ only in DTO and repository types.
 */
using System;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V5.Dto;


namespace Veldevo.SageFramework.Bll._100C_V5.Manager
{
    internal class UserManager : AbstractSageManagerable, IUserManager
    {
        public UserManager(ISageManager manager)
           : base(manager)
        { }


        /// <summary>
        /// Returns false for an unknown user or a wrong password. A matching row without PROT_Guid
        /// makes the lookup throw instead of returning false.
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
                    throw new ArgumentException(String.Format("Le type d'application {0} n'est pas pris en charge dans cette version du framework !",
                                                                typeApplicationSage));
            }
        }

        /// <summary>
        /// Throws the same ArgumentException for an unknown user and for a wrong old password, so a
        /// caller cannot tell the two cases apart.
        /// </summary>
        public void ChangeUserPassword(TypeApplicationSage typeApplicationSage, string user, string oldPassword, string newPassword)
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
                    throw new ArgumentException(String.Format("Le type d'application {0} n'est pas pris en charge dans cette version du framework !",
                                                                typeApplicationSage));
            }
        }

        /// <summary>
        /// Returns a UtilisateurSage only when the password matches. An unknown user or a wrong
        /// password gives null.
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
                    throw new ArgumentException(String.Format("Le type d'application {0} n'est pas pris en charge dans cette version du framework !",
                                                                typeApplicationSage));
            }
        }

        #region Compta
        private UtilisateurSage ConnectUserCompta(string user, string password)
        {
            F_PROTECTIONCPTA protCpta;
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

        /// <summary>
        /// The out parameter lets ConnectUserCompta map the row it already loaded instead of
        /// querying a second time.
        /// </summary>
        private bool CheckUserPasswordCompta(string user, string password, out F_PROTECTIONCPTA protCpta)
        {
            protCpta = GetUserCompta(user);
            return CheckUserPassword(protCpta, password);
        }

        private bool CheckUserPassword(F_PROTECTIONCPTA protCpta, string password)
        {
            if (protCpta == null)
            {
                return false;
            }

            // The GUID is an input to the hash, so the password is checked against this row's
            // PROT_Guid together with its PROT_Hash.
            return CompareHash(protCpta.PROT_Guid, protCpta.PROT_Hash, password);
        }

        /// <summary>
        /// Loads the row through the same repository instance that later saves it and verifies the
        /// old password. It then replaces only PROT_Hash with a hash of the new password built on
        /// the unchanged PROT_Guid, so later checks through CompareHash match the new password.
        /// </summary>
        private void ChangeUserPasswordCompta(string userName, string oldPassword, string newPassword)
        {
            F_PROTECTIONCPTARepository repository = GetNewF_PROTECTIONCPTARepository();
            F_PROTECTIONCPTA protCpta = GetUserCompta(userName, repository);

            if (!CheckUserPassword(protCpta, oldPassword))
            {
                throw GetInvalidUserOrPasswordException();
            }

            // PROT_Guid.Value cannot fail here. GetUserCompta throws for a row without a GUID, and
            // a missing row has already failed the password check above.
            byte[] hash = CryptHash.Create(protCpta.PROT_Guid.Value, newPassword);
            protCpta.PROT_Hash = hash;

            repository.Update(protCpta);
        }

        /// <summary>
        /// Returns null when no row matches, which callers turn into false, null or the
        /// invalid-user exception. If several rows share the name, the first one returned is used.
        /// A matching row without PROT_Guid raises a plain Exception naming the user.
        /// </summary>
        private F_PROTECTIONCPTA GetUserCompta(string user, F_PROTECTIONCPTARepository repository = null)
        {
            CriteriaComparison criteria = new CriteriaComparison("PROT_User", ComparisonOperator.Equals, user);
            if (repository == null)
            {
                repository = GetNewF_PROTECTIONCPTARepository();
            }

            F_PROTECTIONCPTA fProtectionCpta = repository.GetByCriteria(criteria).FirstOrDefault();

            if (fProtectionCpta == null) { return null; }

            if (!fProtectionCpta.PROT_Guid.HasValue)
            {
                throw new Exception(String.Format("L'utilisateur '{0}' n'a pas de GUID dans la comptabilité !", user));
            }

            return fProtectionCpta;
        }

        /// <summary>
        /// Copies only PROT_Description into Nom and PROT_Guid into Guid, so the hash is not part
        /// of the returned object.
        /// </summary>
        private UtilisateurSage Map(F_PROTECTIONCPTA fProtectionCpta)
        {
            if (fProtectionCpta == null) { return null; }

            return new UtilisateurSage
            {
                Nom = fProtectionCpta.PROT_Description,
                Guid = fProtectionCpta.PROT_Guid
            };
        }
        #endregion


        #region Gescom
        /// <summary>
        /// Same flow as the accounting branch, run against F_PROTECTIONCIAL rows.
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
            F_PROTECTIONCIAL protCpta;
            return CheckUserPasswordGescom(userName, password, out protCpta);
        }

        private bool CheckUserPasswordGescom(string userName, string password, out F_PROTECTIONCIAL prot)
        {
            prot = GetUserGescom(userName);
            return CheckUserPassword(prot, password);
        }

        private bool CheckUserPassword(F_PROTECTIONCIAL prot, string password)
        {
            if (prot == null)
            {
                return false;
            }

            return CompareHash(prot.PROT_Guid, prot.PROT_Hash, password);
        }

        private void ChangeUserPasswordGescom(string userName, string oldPassword, string newPassword)
        {
            F_PROTECTIONCIALRepository repository = GetNewF_PROTECTIONCIALRepository();
            F_PROTECTIONCIAL prot = GetUserGescom(userName, repository);

            if (!CheckUserPassword(prot, oldPassword))
            {
                throw GetInvalidUserOrPasswordException();
            }

            // As in the accounting branch, PROT_Guid is present here. GetUserGescom throws without
            // it, and a missing row fails the check above.
            byte[] hash = CryptHash.Create(prot.PROT_Guid.Value, newPassword);
            prot.PROT_Hash = hash;

            repository.Update(prot);
        }

        private F_PROTECTIONCIAL GetUserGescom(string userName, F_PROTECTIONCIALRepository repository = null)
        {
            CriteriaComparison criteria = new CriteriaComparison("PROT_User", ComparisonOperator.Equals, userName);

            if (repository == null)
            {
                repository = GetNewF_PROTECTIONCIALRepository();
            }

            F_PROTECTIONCIAL fProtectionCial = repository.GetByCriteria(criteria).FirstOrDefault();

            if (fProtectionCial == null) { return null; }

            if (!fProtectionCial.PROT_Guid.HasValue)
            {
                throw new Exception(String.Format("L'utilisateur '{0}' n'a pas de GUID dans la gestion commerciale !", userName));
            }

            return fProtectionCial;
        }

        private UtilisateurSage Map(F_PROTECTIONCIAL fProtectionCial)
        {
            if (fProtectionCial == null) { return null; }

            return new UtilisateurSage
            {
                Nom = fProtectionCial.PROT_Description,
                Guid = fProtectionCial.PROT_Guid
            };
        }
        #endregion

        #region Common
        /// <summary>
        /// Returns false when there is no GUID to hash with. Otherwise CryptHash.Compare decides,
        /// comparing the freshly computed hash with the stored bytes.
        /// </summary>
        private bool CompareHash(Guid? userGuid, byte[] userHash, string password)
        {
            if (!userGuid.HasValue)
            {
                return false;
            }

            return CryptHash.Compare(CryptHash.Create(userGuid.Value, password), userHash);
        }

        /// <summary>
        /// The same exception serves both branches for an unknown user and for a wrong old
        /// password. String.Format with no arguments leaves the message as written.
        /// </summary>
        private ArgumentException GetInvalidUserOrPasswordException()
        {
            return new ArgumentException(String.Format("L'utilisateur ou le mot de passe est incorrect !"));
        }
        #endregion

        #region Factories
        /// <summary>
        /// Each repository is built over the shared Context when needed. The ChangeUserPassword
        /// methods create one and pass it to the GetUser method, so the row is loaded and updated
        /// through the same instance.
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
