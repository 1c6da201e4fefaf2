/*
 * Each operation turns the contract TypeApplicationSage into the data-model enum with
 * UtilisateurSageMapper. It then calls the matching UserManager method inside
 * ExecuteWithSageManagerInTryCatch or its action form. The V2 methods take one encoded string,
 * read the named keys from it and call the typed method, so the manager call is written once per
 * operation. Only ConnectUser maps a result back, turning the data-model UtilisateurSage into the
 * contract one.
 */
namespace VeltaTra.Core
{
    using Helpers;
    using Newtonsoft.Json.Linq;
    using System;
    using VeltaTra.Core.Mappers;
    using VeltaTra.Core.Services;
    using VeltaTra.Model.DataContract;
    using VeltaTra.ServiceContracts.ServiceContract;

    /// <summary>
    /// WCF service over the Sage users of one application (Comptabilité or Gestion commerciale):
    /// password check, password change and connection, through ISageManager.UserManager.
    /// </summary>
    public class UserService : WSServiceBase, IUserService
    {
        public bool CheckUserPassword(TypeApplicationSage typeApplicationSage, string user, string password)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
#pragma warning disable 618 // the contract keeps the obsolete check next to ConnectUser
                // UtilisateurSageMapper offers only the contract-to-data-model overload for
                // TypeApplicationSage, which is the direction each call here needs.
                return manager.UserManager.CheckUserPassword(UtilisateurSageMapper.Instance.Map(typeApplicationSage), user, password);
#pragma warning restore 618
            });
        }

        public bool CheckUserPasswordV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                JObject parameters = JSonHelper.GetJObjectFrom64(data, false);
                // The application type is deserialised from the "typeApplicationSage" key. It and
                // the two credential strings go unchanged to CheckUserPassword.
                TypeApplicationSage typeApplicationSage = JSonHelper.GetObject<TypeApplicationSage>(parameters, "typeApplicationSage");
                string user = JSonHelper.GetObject<string>(parameters, "user");
                string password = JSonHelper.GetObject<string>(parameters, "password");
                return CheckUserPassword(typeApplicationSage, user, password);
            });
        }

        public void ChangeUserPassword(TypeApplicationSage typeApplicationSage, string user, string oldPassword, string newPassword)
        {
            ExecuteActionWithSageManagerInTryCatch(manager =>
            {
                // No result comes back. The manager receives the old and new passwords exactly as
                // given.
                manager.UserManager.ChangeUserPassword(UtilisateurSageMapper.Instance.Map(typeApplicationSage), user, oldPassword, newPassword);
            });
        }

        public void ChangeUserPasswordV2(string data)
        {
            ExecuteActionInTrycatch(() =>
            {
                JObject parameters = JSonHelper.GetJObjectFrom64(data, false);
                TypeApplicationSage typeApplicationSage = JSonHelper.GetObject<TypeApplicationSage>(parameters, "typeApplicationSage");
                string user = JSonHelper.GetObject<string>(parameters, "user");
                string oldPassword = JSonHelper.GetObject<string>(parameters, "oldPassword");
                string newPassword = JSonHelper.GetObject<string>(parameters, "newPassword");
                // The keys read here are "oldPassword" and "newPassword", matching the parameter
                // names of ChangeUserPassword.
                ChangeUserPassword(typeApplicationSage, user, oldPassword, newPassword);
            });
        }

        public UtilisateurSage ConnectUser(TypeApplicationSage typeApplicationSage, string user, string password)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Two mappings in one call: the inner Map converts the application type for the
                // manager, and the outer one converts the returned data-model UtilisateurSage to
                // the contract type.
                return UtilisateurSageMapper.Instance.Map(manager.UserManager.ConnectUser(UtilisateurSageMapper.Instance.Map(typeApplicationSage), user, password));
            });
        }

        public UtilisateurSage ConnectUserV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                JObject parameters = JSonHelper.GetJObjectFrom64(data, false);
                TypeApplicationSage typeApplicationSage = JSonHelper.GetObject<TypeApplicationSage>(parameters, "typeApplicationSage");
                string user = JSonHelper.GetObject<string>(parameters, "user");
                string password = JSonHelper.GetObject<string>(parameters, "password");
                return ConnectUser(typeApplicationSage, user, password);
            });
        }
    }
}
