using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Contract for contact services. A service is read by its short index or by its name.
    /// </summary>
    public interface IServiceContactManager
    {
        /// <summary>
        /// Reads one contact service by its short index.
        /// </summary>
        ServiceContact GetByIndice(short indice);

        /// <summary>
        /// Reads one contact service by its name.
        /// </summary>
        ServiceContact GetByName(string name);

        /// <summary>
        /// Retourne la liste des services contactsn (la liste est limitée à 2000 informations pour des raisons de performances).
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        IList<ServiceContact> GetList();
    }
}
