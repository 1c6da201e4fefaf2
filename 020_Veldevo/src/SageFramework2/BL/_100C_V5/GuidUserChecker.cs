/*
 * Resolves which Sage user guid an operation runs under, for the Comptabilite application, the
 * GestionCommerciale application or both. A missing or empty guid is replaced by the default user
 * configured for the first application type in the list, looked up by name. A supplied guid is
 * kept only if an active user with that guid exists in one of the listed applications. Each
 * failure path throws, so a caller gets back either a verified guid or an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.Interface.Helpers;

namespace SageFramework2.BL._100C_V5
{
	internal class GuidUserChecker : AbstractHelperHolderable, IGuidUserChecker
	{
        #region Constructor

        public GuidUserChecker(SageFramework.Common.Interfaces.IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        #endregion

        #region IGuidUserChecker Implementation

        /// <summary>
        /// Wraps the single type in an array so both overloads share one path.
        /// </summary>
        public Guid? CheckUserGuid(Guid? userGuid, TypeApplicationSage typeApplicationSage)
        {
            return CheckUserGuid(userGuid, new[] { typeApplicationSage });
        }

        public Guid? CheckUserGuid(Guid? userGuid, IEnumerable<TypeApplicationSage> typeApplicationSageCollection)
        {
            // A null or empty list means every TypeApplicationSage value. In that case the default
            // user comes from the first value Enum.GetValues returns.
            if (typeApplicationSageCollection == null || typeApplicationSageCollection.Count() == 0)
            {
                typeApplicationSageCollection = GetAllTypeApplicationSageCollection();
            }

            // Guid.Empty counts as missing, the same as null.
            if (!userGuid.HasValue || userGuid == Guid.Empty)
            {
                return GetGuidUtilisateurParDefaut(typeApplicationSageCollection);
            }

            if (GetUtilisateurSage(userGuid, typeApplicationSageCollection) == null)
            {
                // The message names the requested types. For example, a list holding only
                // GestionCommerciale gives "Il n'existe pas d'utilisateur GestionCommerciale ayant
                // le guid ...".
                string typeApplicationString = GetTypeApplicationString(typeApplicationSageCollection);

                throw new ArgumentException(string.Format("Il n'existe pas d'utilisateur{0} ayant le guid {1} !",
                                                          typeApplicationString, userGuid));
            }

            return userGuid;
        }

        #endregion

        #region Private Methods

        private string GetTypeApplicationString(IEnumerable<TypeApplicationSage> typeApplicationSageCollection)
        {
            if (typeApplicationSageCollection == null || typeApplicationSageCollection.Count() == 0)
            {
                return string.Empty;
            }

            // When the list is as long as the full enum, the type text is left out, so a check
            // over all applications reads "utilisateur ayant".
            if (GetAllTypeApplicationSageCollection().Count() == typeApplicationSageCollection.Count())
            {
                return string.Empty;
            }

            return " " + string.Join(" ou ", typeApplicationSageCollection);
        }

        private static IEnumerable<TypeApplicationSage> GetAllTypeApplicationSageCollection()
        {
            return (TypeApplicationSage[])Enum.GetValues(typeof(TypeApplicationSage));
        }

        private UtilisateurSage GetUtilisateurSage(Guid? userGuid, IEnumerable<TypeApplicationSage> typeApplicationSageCollection)
        {
            UtilisateurSage utilisateurSage = null;
            // Comptabilite is searched first. GestionCommerciale is tried only when that search
            // found nobody, its type is listed and the database has Gescom installed, so without
            // Gescom a guid checked only for GestionCommerciale always fails.
            if (typeApplicationSageCollection.Contains(TypeApplicationSage.Comptabilite))
            {
                utilisateurSage = HelperHolder.UserComptaMapper.GetUtilisateurActifByGuid(userGuid);
            }

            if (utilisateurSage == null && typeApplicationSageCollection.Contains(TypeApplicationSage.GestionCommerciale) && HelperHolder.DatabaseStructureHelper.HaveGescomInstalled())
            {
                utilisateurSage = HelperHolder.UserGescomMapper.GetUtilisateurActifByGuid(userGuid);
            }

            return utilisateurSage;
        }

        private Guid? GetGuidUtilisateurParDefaut(IEnumerable<TypeApplicationSage> typeApplicationSageCollection)
        {
            // Only the first listed type decides the default user. For a list of
            // GestionCommerciale then Comptabilite, the Gescom default name is used and the
            // Comptabilite one is ignored.
            TypeApplicationSage typeApplicationSage = typeApplicationSageCollection.FirstOrDefault();
            ISageConfig sageConfig = HelperHolder.Config;
            string defaultUserName = null;
            Func<string, UtilisateurSage> funcDelegate = null;
            switch (typeApplicationSage)
            {
                case TypeApplicationSage.Comptabilite:
                    defaultUserName = sageConfig.MaestriaDefaultUserName;
                    funcDelegate = GetUtilisateurSageComptaByName;
                    break;
                case TypeApplicationSage.GestionCommerciale:
                    defaultUserName = sageConfig.GescomDefaultUserName;
                    funcDelegate = GetUtilisateurSageGescomByName;
                    break;
                default:
                    throw new ApplicationException(string.Format("Impossibilité de déterminer le type d'application {0} !", typeApplicationSage));
            }

            // An unset name and a name with no active user both throw ArgumentException, and the
            // message names the type.
            if (string.IsNullOrEmpty(defaultUserName))
            {
                throw new ArgumentException(string.Format("Vous n'avez pas défini d'utilisateur {0} par défaut dans l'environnement ciblé !",
                    typeApplicationSage));
            }

            UtilisateurSage utilisateurSageParDefaut = funcDelegate(defaultUserName);
            if (utilisateurSageParDefaut == null)
            {
                throw new ArgumentException(string.Format("Les informations d'utilisateurs {0} par défaut de l'environnement ciblé ne permettent pas de définir un utilisateur Sage actif !",
                    typeApplicationSage));
            }

            return utilisateurSageParDefaut.Guid;
        }

        private UtilisateurSage GetUtilisateurSageComptaByName(string userName)
        {
            return HelperHolder.UserComptaMapper.GetUtilisateurActifByName(userName);
        }

        private UtilisateurSage GetUtilisateurSageGescomByName(string userName)
        {
            return HelperHolder.UserGescomMapper.GetUtilisateurActifByName(userName);
        }

        #endregion
    }
}
