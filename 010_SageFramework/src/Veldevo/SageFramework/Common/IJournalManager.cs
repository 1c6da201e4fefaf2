using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Contract for journals. A journal is read by its code, and GetList is the filtered and paged
    /// form.
    /// </summary>
    public interface IJournalManager
    {
        /// <summary>
        /// Retourne le journal du code spécifié
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        Journal GetJournal(string code);

        /// <summary>
        /// Retourne la liste des journaux (la liste est limitée à 2000 informations pour des raisons de performances ; des paramètres
        /// de filtrage sont nécessaires : <paramref name="criteria"/> et <paramref name="orders"/>.
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        IList<Journal> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne les périodes des journaux (F_JMOUV) selon les critères.
        /// </summary>
        IList<PeriodeJournal> GetPeriodesJournal(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);
    }
}
