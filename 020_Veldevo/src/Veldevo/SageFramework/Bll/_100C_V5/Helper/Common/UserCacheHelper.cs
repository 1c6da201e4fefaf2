/*
 * Resolves a creator GUID to a user name for each Sage application and caches the results for the
 * life of the instance. GetUserNameByCbCreationUser tries each requested application in order and
 * stops at the first name found. For each application it picks the matching IUserNameReader from a
 * list of the Gescom and Compta helpers, built on first use. Names are cached under a (GUID,
 * application) key. When no reader knows the GUID, "Utilisateur supprimé" is cached for every
 * requested application, so the readers are not asked about that GUID again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Common
{
    internal class UserCacheHelper
        : AbstractSageManagerable
        , IUserCacheHelper
    {
        private Dictionary<Tuple<Guid, TypeApplicationSage>, string> _userNameByGuidDico;
        private IEnumerable<IUserNameReader> _userNameReaderCollection;

        public UserCacheHelper(ISageManager manager) : base(manager)
        {}

        private Dictionary<Tuple<Guid, TypeApplicationSage>, string> UserNameByGuidDico
        {
            get
            {
                if (_userNameByGuidDico == null)
                {
                    _userNameByGuidDico = new Dictionary<Tuple<Guid, TypeApplicationSage>, string>();
                }
                return _userNameByGuidDico;
            }
        }

        private IEnumerable<IUserNameReader> UserNameReaderCollection
        {
            // The list is built on first use and holds the Gescom reader first, then the Compta
            // reader.
            get { return _userNameReaderCollection ?? (_userNameReaderCollection = CreateUserNameReaderCollection()); }
        }

        public string GetUserNameByCbCreationUser(Guid? guid, IEnumerable<TypeApplicationSage> typeApplicationSageCollection)
        {
            // A null or empty collection means every TypeApplicationSage value is searched, in
            // enum order.
            if (typeApplicationSageCollection == null || typeApplicationSageCollection.Count() == 0)
            {
                typeApplicationSageCollection = GetAllTypeApplicationSageCollection();
            }

            var nom = default(string);
            // A null guid skips the lookup and returns null without touching the cache.
            if (guid != null && guid.HasValue)
            {
                foreach (var typeApplicationSage in typeApplicationSageCollection)
                {
                    var userNameReader = GetUserNameReaderByTypeApplication(typeApplicationSage);
                    if (TryGetUserName(guid, userNameReader, out nom))
                    {
                        break;
                    }
                }

                // nom is still null here only when every requested application was tried without
                // finding a name.
                if (nom == null)
                {
                    nom = "Utilisateur supprimé";
                    foreach (var typeApplicationSage in typeApplicationSageCollection)
                    {
                        var clef = new Tuple<Guid, TypeApplicationSage>(guid.Value, typeApplicationSage);
                        UserNameByGuidDico.Add(clef, nom);
                    }
                }
            }

            return nom;
        }

        private static IEnumerable<TypeApplicationSage> GetAllTypeApplicationSageCollection()
        {
            return (TypeApplicationSage[])Enum.GetValues(typeof(TypeApplicationSage));
        }

        /// <summary>
        /// Throws ApplicationException when no reader reports the requested application type, which
        /// ends the whole lookup.
        /// </summary>
        private IUserNameReader GetUserNameReaderByTypeApplication(TypeApplicationSage typeApplicationSage)
        {
            var userNameReader = UserNameReaderCollection.FirstOrDefault(o => o.TypeApplicationSage == typeApplicationSage);
            if (userNameReader == null)
            {
                throw new ApplicationException(string.Format("Il n'existe aucun lecteur de nom d'utilisateur pour le type {0} !", typeApplicationSage));
            }

            return userNameReader;
        }

        /// <summary>
        /// A cache hit returns true with the cached name. On a miss the reader is asked, and only a
        /// non-null name is cached; a false result leaves nom null.
        /// </summary>
        private bool TryGetUserName(Guid? guid, IUserNameReader userNameReader, out string nom)
        {
            var hasUserName = false;

            nom = null;
            var clef = new Tuple<Guid, TypeApplicationSage>(guid.Value, userNameReader.TypeApplicationSage);
            if (!UserNameByGuidDico.TryGetValue(clef, out nom))
            {
                nom = userNameReader.ReadUserNameFromCbCreationUser(guid);
                if (nom != null)
                {
                    hasUserName = true;
                    UserNameByGuidDico.Add(clef, nom);
                }
            }
            else
            {
                hasUserName = true;
            }

            return hasUserName;
        }

        private IEnumerable<IUserNameReader> CreateUserNameReaderCollection()
        {
            return new List<IUserNameReader>
                {
                    GetNewUserGescomHelper(),
                    GetNewUserMaestriaHelper()
                };
        }

        private IUserGescomHelper GetNewUserGescomHelper()
        {
            return GlobalFactory.Helpers.GetNewUserGescomHelper();
        }

        private IUserComptaHelper GetNewUserMaestriaHelper()
        {
            return GlobalFactory.Helpers.GetNewUserComptaHelper();
        }
    }
}
