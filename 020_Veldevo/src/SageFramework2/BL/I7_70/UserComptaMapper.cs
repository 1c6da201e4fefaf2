/*
 * Answers user queries for the Sage accounting application: TypeApplicationSage reports
 * Comptabilite, while the two user lookups and the creation-user name lookup return null for any
 * input, including a null GUID or name. Callers therefore get no UtilisateurSage or user name from
 * this class and must handle null.
 */
using System;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class UserComptaMapper : AbstractHelperHolderable, IUserComptaHelper
    {
        #region Constructors

        public UserComptaMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region Properties
        public TypeApplicationSage TypeApplicationSage
        {
            get
            {
                return TypeApplicationSage.Comptabilite;
            }
        }
        #endregion

        #region Methods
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

        #endregion
    }
}
