using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Contract for the revision register. Entries are keyed by accounting entry id, so
    /// RegistreRevision, Insert and Delete all address the record through idEcriture. Delete
    /// returns false when no record is removed.
    /// </summary>
    public interface IRegistreRevisionManager
    {
        /// <summary>
        /// Retourne la liste (la liste est limitée à 2000 informations pour des raisons de performances ; des paramètres
        /// de filtrage sont nécessaires : <paramref name="criteria"/> et <paramref name="orders"/>.
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        List<RegistreRevision> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne un enregistrement du registre de révision en fonction de l'identifiant de l'écriture comptable.
        /// </summary>
        /// <param name="idEcriture"></param>
        /// <returns></returns>
        RegistreRevision RegistreRevision(int idEcriture);

        /// <summary>
        /// Insert un enregistrement dans la table registre de révision.
        /// </summary>
        /// <param name="registreRevision"></param>
        /// <param name="guidCreateur"></param>
        void Insert(RegistreRevision registreRevision, Guid? guidCreateur = null);

        /// <summary>
        /// Supprime un enregistrement uniquement si l'écriture a été dépointée.
        /// </summary>
        /// <param name="idEcriture"></param>
        bool Delete(int idEcriture, Guid? guidUtilisateur = null);
    }
}
