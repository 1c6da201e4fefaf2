using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Manager permettant de récupérer la liste des pays gérés dans Sage à partir de la table TABCOUNTRY.
    /// </summary>
    public interface IPaysManager
    {
        /// <summary>
        /// Retourne la liste des pays enregistrés dans Sage.
        /// </summary>
        /// <returns></returns>
        List<Pays> GetList();
    }
}
