/*
 * Validates, changes and opens user logins against one of two user tables: F_PROTECTIONCPTA for
 * TypeApplicationSage.Comptabilite and F_PROTECTIONCIAL for
 * TypeApplicationSage.GestionCommerciale. Each public method encrypts the plain-text password once
 * with SageCrypto.Encrypt and passes the result to a private per-table method. That method looks
 * up the row by PROT_User and compares the encrypted value with PROT_Pwd. A login counts only when
 * the row exists, the strings match, PROT_Disabled is null or 0 and PROT_Right is 1 or 2.
 * ChangeUserPassword must pass that same check with the old password before the per-table update
 * writes the new one.
 */
using System;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.I7_70.Manager
{
    /// <summary>
    /// Classe permettant de manipuler les utilisateurs Sage
    /// </summary>
    internal class UserManager : AbstractSageManagerable, IUserManager
    {
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="UserManager"/>.
        /// </summary>
        /// <param name="manager">Manager de la partition Sage</param>
        public UserManager(ISageManager manager): base(manager)
        {
        }

        /// <summary>
        /// Vérifie si le mot de passe transmis en paramètre correspond bien au mot de passe stocké dans Sage
        /// </summary>
        /// <param name="typeApplicationSage"></param>
        /// <param name="user"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public bool CheckUserPassword(TypeApplicationSage typeApplicationSage, string user, string password)
        {
            // A null or empty user name gives false before any encryption or lookup, even for an
            // unsupported application type.
            if (string.IsNullOrEmpty(user))
            {
                return false;
            }

            // A null password becomes an empty string, so Encrypt always gets a string; the
            // encrypted form is what gets compared with the stored PROT_Pwd.
            var pwdEncrypte = SageCrypto.Encrypt((password ?? string.Empty));

            // Only the two handled application types reach a table; any other value throws
            // ArgumentException once the user name is non-empty.
            switch (typeApplicationSage)
            {
                case TypeApplicationSage.Comptabilite:
                    return CheckUserPasswordCompta(user, pwdEncrypte);
                case TypeApplicationSage.GestionCommerciale:
                    return CheckUserPasswordGescom(user, pwdEncrypte);
                default:
                    throw new ArgumentException(string.Format("Le type d'application {0} n'est pas pris en charge dans cette version du framework !", typeApplicationSage));
            }
        }

        /// <summary>
        /// Change le mot de passe d'un utilisateur 
        /// </summary>
        /// <param name="typeApplicationSage"></param>
        /// <param name="user"></param>
        /// <param name="oldPassword"></param>
        /// <param name="newPassword"></param>
        public void ChangeUserPassword(TypeApplicationSage typeApplicationSage, string user, string oldPassword , string newPassword)
        {
            // The old password goes through the full check, including PROT_Disabled and
            // PROT_Right, so a disabled user or one with another right value cannot change the
            // password either; the message does not say which part failed.
            if (!this.CheckUserPassword(typeApplicationSage, user, oldPassword))
            {
                throw new ArgumentException(string.Format("L'utilisateur ou le mot de passe est incorrect !"));
            }

            // Encrypted here so the per-table update stores the same form that CheckUserPassword
            // later compares against.
            var newPwdEncrypte = SageCrypto.Encrypt((newPassword ?? string.Empty));
            try
            {
                switch (typeApplicationSage)
                {
                    case TypeApplicationSage.Comptabilite:
                        this.ChangeUserPasswordCpta(user, newPwdEncrypte);
                        break;
                    case TypeApplicationSage.GestionCommerciale:
                        this.ChangeUserPasswordGescom(user, newPwdEncrypte);
                        break;
                    default:
                        throw new ArgumentException(string.Format("La modification de mot de passe sur le type d'application Sage '{0}' n'est pas implémentée.", typeApplicationSage));
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Connecte un utilisateur
        /// </summary>
        /// <param name="typeApplicationSage"></param>
        /// <param name="user"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public UtilisateurSage ConnectUser(TypeApplicationSage typeApplicationSage, string user, string password)
        {
            // The stored password is encrypted, so the plain text is encrypted once here, as in
            // CheckUserPassword, before it is compared.
            var pwdEncrypte = SageCrypto.Encrypt((password ?? string.Empty));

            // Unlike CheckUserPassword, a null or empty user is not refused up front; it goes into
            // the lookup as the PROT_User value.
            switch (typeApplicationSage)
            {
                case TypeApplicationSage.Comptabilite:
                    return ConnectUserCompta(user, pwdEncrypte);
                case TypeApplicationSage.GestionCommerciale:
                    return ConnectUserGescom(user, pwdEncrypte);
                default:
                    throw new ArgumentException(string.Format("Le type d'application {0} n'est pas pris en charge dans cette version du framework !", typeApplicationSage));
            }
        }

        #region Comptabilité

        /// <summary>
        /// Returns a UtilisateurSage whose Nom is the row's PROT_Description and whose Guid is
        /// null, or null when the check fails; the out parameter hands back the row already read,
        /// so no second lookup is needed.
        /// </summary>
        private UtilisateurSage ConnectUserCompta(string user, string password)
        {
            F_PROTECTIONCPTA protectionCompta;
            if (CheckUserPasswordCompta(user, password, out protectionCompta))
            {
                return new UtilisateurSage()
                {
                    Nom = protectionCompta.PROT_Description,
                    Guid = null
                };
            }

            return null;
        }

        /// <summary>
        /// Overload for callers that only need the yes or no answer; the row found is discarded.
        /// </summary>
        private bool CheckUserPasswordCompta(string user, string pwdEncrypted)
        {
            F_PROTECTIONCPTA protectionCompta;
            return CheckUserPasswordCompta(user, pwdEncrypted, out protectionCompta);
        }

        /// <summary>
        /// Takes the first row whose PROT_User equals user; protCpta holds that row even when the
        /// password or rights test fails, and null when no row matches. For example, a row with the
        /// right password but PROT_Disabled = 1 returns false while protCpta still holds the row.
        /// </summary>
        private bool CheckUserPasswordCompta(string user, string pwdEncrypted, out F_PROTECTIONCPTA protCpta)
        {
            var criteria = new CriteriaComparison("PROT_User", ComparisonOperator.Equals, user);

            var pProtectionRep = GetNewF_PROTECTIONCPTARepository();
            protCpta = pProtectionRep.GetByCriteria(criteria).FirstOrDefault();

            // Si l'utilisateur existe en base et que le mot de passe est correcte
            if (protCpta != null && protCpta.PROT_Pwd == pwdEncrypted)
            {
                // A null PROT_Disabled counts as 0. Only PROT_Right values 1 and 2 pass, so a row
                // with PROT_Right = 3 returns false even with the correct password.
                if (protCpta.PROT_Disabled.GetValueOrDefault() == 0 &&
                    (protCpta.PROT_Right == 1 || protCpta.PROT_Right == 2))
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Runs only after ChangeUserPassword has checked the old password, which ensures a row
        /// exists for this user. The first matching row gets the new encrypted password and today's
        /// date with a zero time in PROT_DatePwd, then is written back through Update.
        /// </summary>
        private void ChangeUserPasswordCpta(string user, string newPwdEncrypted)
        {
            var criteria = new CriteriaComparison("PROT_User", ComparisonOperator.Equals, user);

            var pProtectionRep = GetNewF_PROTECTIONCPTARepository();
            var fprotCpta = pProtectionRep.GetByCriteria(criteria).FirstOrDefault();
            fprotCpta.PROT_Pwd = newPwdEncrypted;
            fprotCpta.PROT_DatePwd = DateTime.Today;
            pProtectionRep.Update(fprotCpta);
        }
        #endregion

        #region Gescom

        /// <summary>
        /// Same flow as ConnectUserCompta, reading F_PROTECTIONCIAL instead.
        /// </summary>
        private UtilisateurSage ConnectUserGescom(string user, string password)
        {
            F_PROTECTIONCIAL protectionCial;
            if (CheckUserPasswordGescom(user, password , out protectionCial))
            {
                return new UtilisateurSage()
                {
                    Nom = protectionCial.PROT_Description,
                    Guid = null
                };
            }

            return null;
        }

        private bool CheckUserPasswordGescom(string user, string pwdEncrypted)
        {
            F_PROTECTIONCIAL protectionCial;
            return CheckUserPasswordGescom(user, pwdEncrypted, out protectionCial);
        }

        /// <summary>
        /// Same rules as CheckUserPasswordCompta, applied to F_PROTECTIONCIAL; protCial holds the
        /// first matching row, or null.
        /// </summary>
        private bool CheckUserPasswordGescom(string user, string pwdEncrypted,out F_PROTECTIONCIAL protCial)
        {
            var criteria = new CriteriaComparison("PROT_User", ComparisonOperator.Equals, user);

            var protectionRep = GetNewF_PROTECTIONCIALRepository();
            protCial = protectionRep.GetByCriteria(criteria).FirstOrDefault();

            // Si l'utilisateur existe en base et que le mot de passe est correcte
            if (protCial != null && protCial.PROT_Pwd == pwdEncrypted)
            {
                if (protCial.PROT_Disabled.GetValueOrDefault() == 0 &&
                    (protCial.PROT_Right == 1 || protCial.PROT_Right == 2))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same update as ChangeUserPasswordCpta on F_PROTECTIONCIAL, and it also relies on the
        /// earlier successful check with the old password.
        /// </summary>
        private void ChangeUserPasswordGescom(string user, string newPwdEncrypted)
        {
            var criteria = new CriteriaComparison("PROT_User", ComparisonOperator.Equals, user);

            var pProtectionRep = GetNewF_PROTECTIONCIALRepository();
            var fprotCpta = pProtectionRep.GetByCriteria(criteria).FirstOrDefault();
            fprotCpta.PROT_Pwd = newPwdEncrypted;
            fprotCpta.PROT_DatePwd = DateTime.Today;
            pProtectionRep.Update(fprotCpta);
        }
        #endregion

        #region F_PROTECTIONCPTA

        /// <summary>
        /// Fabrique un nouveau Repository
        /// </summary>
        private F_PROTECTIONCPTARepository GetNewF_PROTECTIONCPTARepository()
        {
            // Each call builds a fresh repository over the manager's Context; lookups and the
            // later Update in one method share the instance created there.
            return new F_PROTECTIONCPTARepository(Context);
        }

        #endregion


        #region F_PROTECTIONCIAL

        /// <summary>
        /// Fabrique un nouveau Repository
        /// </summary>
        private F_PROTECTIONCIALRepository GetNewF_PROTECTIONCIALRepository()
        {
            return new F_PROTECTIONCIALRepository(Context);
        }

        #endregion


    }
}
