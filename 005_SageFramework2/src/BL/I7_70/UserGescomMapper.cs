/*
 * Commercial-management user helper that reports TypeApplicationSage.Gescom; each of its three
 * lookups returns null for any argument, so callers must handle a missing user or name.
 */
using System;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class UserGescomMapper : AbstractHelperHolderable, IUserGescomHelper
    {
        public TypeApplicationSage TypeApplicationSage => TypeApplicationSage.Gescom;

        public UtilisateurSage GetUtilisateurActifByGuid(Guid? userGuid)
        {
            return null;
        }

        public UtilisateurSage GetUtilisateurActifByName(string userName)
        {
            return null;
        }

        public string ReadUserNameFromCbCreationUser(Guid? guid)
        {
            return null;
        }

        /// <summary>
        /// The helper holder is passed straight to the base class and is not used by this class's
        /// members.
        /// </summary>
        public UserGescomMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
    }
}
