/*
 * Converts a payment model row (F_MODELER) into a ModeleReglement and fills in the creator's
 * display name through a user cache helper that is created on first use. A row that is null, or
 * whose MR_Intitule is null or empty, yields null instead of a model. Name lookups are limited to
 * the GestionCommerciale application. One cache helper serves every Map call on the same instance,
 * so names already resolved are not read again.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Common
{
    internal class ModeReglementHelper
        : AbstractSageManagerable
    {
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;

        private IUserCacheHelper _userCacheHelper;

        private DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
        private DateTime MinDateValue = SqlDateTime.MinValue;

        public ModeReglementHelper(ISageManager manager) : base(manager)
        {
            // Creator names for these rows are searched only among GestionCommerciale users.
            _typeApplicationSageCollection = new List<TypeApplicationSage> {TypeApplicationSage.GestionCommerciale};
        }

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
        {
            get { return _typeApplicationSageCollection; }
        }

        private IUserCacheHelper UserCacheHelper
        {
            get
            {
                // The helper is created on first access and then kept, so every Map call on this
                // instance shares one cache.
                if (_userCacheHelper == null)
                {
                    _userCacheHelper = GetNewUserCacheHelper();
                }
                return _userCacheHelper;
            }
        }


        public ModeleReglement Map(F_MODELER objet)
        {
            if (objet == null) {
                return null;
            }
            // A row without an intitulé is treated like a missing row and also maps to null, so
            // callers get null from either check.
            if (string.IsNullOrEmpty(objet.MR_Intitule)) {
                return null;
            }

            // A null cbModification or cbCreation becomes SqlDateTime.MinValue. cbCreationUser is
            // handed to the cache helper as it is, even when null.
            var modele = new ModeleReglement
                             {
                                 Id = objet.MR_No,
                                 Intitule = objet.MR_Intitule,
                                 Createur = objet.cbCreateur,
                                 DateModification = objet.cbModification ?? DefaultCbModificationDateValue,
                                 DateCreation = objet.cbCreation ?? MinDateValue,
                                 UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser)
                             };
            return modele;
        }

        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return this.UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }
    }
}
