/*
 * Base for factories that build version-specific objects: Create runs a supplied creation function
 * against a helper holder and turns a null product into a NotImplementedException that names the
 * requested type and the holder's Sage version.
 */
using SageFramework.Common.Interfaces;
using System;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common;

namespace Veldevo.SageFramework.Bll.Common
{
    internal abstract class AbstractFactory : AbstractSageManagerable
    {
        public AbstractFactory(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Expression-bodied, so each read returns a fresh NotImplementedException instance.
        /// </summary>
        protected Exception GetOldVersionNotImplementedException => new NotImplementedException("Cette version de Sage n'est pas implémentée !");

        protected static T Create<T>(IHelperHolder helperHolder, Func<IHelperHolder, T> creationFunc)
        {
            if (helperHolder is null)
            {
                throw new ArgumentNullException(nameof(helperHolder));
            }
            if (creationFunc is null)
            {
                throw new ArgumentNullException(nameof(creationFunc));
            }
            var product = creationFunc(helperHolder);
            // A null result is treated as unsupported: Create<X>(holder, h => null) throws with
            // "X" and holder.VersionSage in the message instead of returning null, so callers
            // never receive a null product.
            if (product is null)
            {
                throw GetVersionNotImplementedException(helperHolder.VersionSage, typeof(T));
            }
            return product;
        }

        protected static Exception GetVersionNotImplementedException(VersionSage version, Type type)
        {
            return new NotImplementedException($"L'obtention d'une instance du type {type.Name} n'est pas implémentée pour la version de Sage {version} !");
        }
    }
}
