/*
 * Finds the display name of the user behind a creation-user GUID by asking one name reader per
 * Sage application type. Each answer is cached under the pair of GUID and application type.
 * GetUserNameByCbCreationUser walks the requested types in order and stops at the first one that
 * yields a name from the cache or its reader. When none does, it caches "Utilisateur supprimé"
 * under every requested type, so later calls for that GUID return it without reading again. The
 * cache and the reader list are built on first use and dropped by CompleteCleanProcess.
 */
#region using

using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework.Common.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

#endregion using

namespace SageFramework2.BL._100C_V5
{
    internal class UserCacheHelper : AbstractHelperHolderable, IUserCacheHelper, IDisposable
    {
        #region Field

        /// <summary>
        /// Cache keyed by the pair of GUID and application type. A value is either a name returned
        /// by a reader or the deleted-user placeholder, never null.
        /// </summary>
        private Dictionary<Tuple<Guid, TypeApplicationSage>, string> _userNameByGuidDico;
        private IEnumerable<IUserNameReader> _userNameReaderCollection;

        #endregion Field

        #region Constructor

        public UserCacheHelper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion Constructor

        #region Property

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
            get
            {
                if (_userNameReaderCollection == null)
                {
                    _userNameReaderCollection = CreateUserNameReaderCollection();
                }
                return _userNameReaderCollection;
            }
        }

        #endregion Property

        #region Clean

        /// <summary>
        /// Clearing and nulling both lazy fields makes the next lookup rebuild the cache and the
        /// reader list from scratch.
        /// </summary>
        protected override void CompleteCleanProcess()
        {
            base.CompleteCleanProcess();

            _userNameByGuidDico?.Clear();
            _userNameByGuidDico = null;

            _userNameReaderCollection = null;
        }

        #endregion Clean

        #region Methode

        /// <summary>
        /// A null or empty type collection means every TypeApplicationSage value, in enum order. A
        /// null guid skips all lookups and returns null without caching anything.
        /// </summary>
        public string GetUserNameByCbCreationUser(Guid? guid, IEnumerable<TypeApplicationSage> typeApplicationSageCollection)
        {
            if (typeApplicationSageCollection == null || typeApplicationSageCollection.Count() == 0)
                typeApplicationSageCollection = GetAllTypeApplicationSageCollection();

            string nom = null;
            if (guid.HasValue && guid != null)
            {
                foreach (TypeApplicationSage typeApplicationSage in typeApplicationSageCollection)
                {
                    IUserNameReader userNameReader = GetUserNameReaderByTypeApplication(typeApplicationSage);
                    // Each type's reader is resolved before the cache is checked, so a type with
                    // no matching reader throws even when a name is cached for it.
                    if (TryGetUserName(guid, userNameReader, out nom))
                        break;
                }

                if (nom == null)
                {
                    // Reached only when no requested type had a cached or read name, so none of
                    // these keys is cached yet. Add succeeds unless the collection repeats a type.
                    nom = "Utilisateur supprimé";
                    foreach (TypeApplicationSage typeApplicationSage in typeApplicationSageCollection)
                    {
                        Tuple<Guid, TypeApplicationSage> keyTuple = new Tuple<Guid, TypeApplicationSage>(guid.Value, typeApplicationSage);
                        UserNameByGuidDico.Add(keyTuple, nom);
                    }
                }
            }

            return nom;
        }

        private static IEnumerable<TypeApplicationSage> GetAllTypeApplicationSageCollection()
        {
            return (TypeApplicationSage[])Enum.GetValues(typeof(TypeApplicationSage));
        }

        private IUserNameReader GetUserNameReaderByTypeApplication(TypeApplicationSage typeApplicationSage)
        {
            IUserNameReader userNameReader = UserNameReaderCollection.FirstOrDefault(o => o.TypeApplicationSage == typeApplicationSage);
            if (userNameReader == null)
                throw new ApplicationException($"Il n'existe aucun lecteur de nom d'utilisateur pour le type {typeApplicationSage} !");

            return userNameReader;
        }

        /// <summary>
        /// Returns true on a cache hit, or when the reader gives a non-null name, which is then
        /// cached. A null from the reader is not cached, so that reader is asked again on a later
        /// call unless the placeholder was stored.
        /// </summary>
        private bool TryGetUserName(Guid? guid, IUserNameReader userNameReader, out string nom)
        {
            bool found = false;
            nom = null;
            Tuple<Guid, TypeApplicationSage> keyTuple = new Tuple<Guid, TypeApplicationSage>(guid.Value, userNameReader.TypeApplicationSage);
            if (!UserNameByGuidDico.TryGetValue(keyTuple, out nom))
            {
                nom = userNameReader.ReadUserNameFromCbCreationUser(guid);
                if (nom != null)
                {
                    found = true;
                    UserNameByGuidDico.Add(keyTuple, nom);
                }
            }
            else
            {
                found = true;
            }
            return found;
        }

        /// <summary>
        /// Builds the two readers from UserGescomMapper and UserComptaMapper. Each cast throws
        /// InvalidCastException if its mapper does not implement IUserNameReader. A requested type
        /// that matches neither reader's TypeApplicationSage makes
        /// GetUserNameReaderByTypeApplication throw.
        /// </summary>
        private IEnumerable<IUserNameReader> CreateUserNameReaderCollection()
        {
            return new List<IUserNameReader>()
            {
                (IUserNameReader)HelperHolder.UserGescomMapper,
                (IUserNameReader)HelperHolder.UserComptaMapper
            };
        }

        #endregion Methode
    }
}
