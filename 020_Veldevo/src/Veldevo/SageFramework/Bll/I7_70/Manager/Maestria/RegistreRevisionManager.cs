using Veldevo.SageFramework.Bll.I7_70.Helper.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Maestria
{
    /// <summary>
    /// Classe de gestion du registre des révisions.
    /// </summary>
    internal class RegistreRevisionManager : AbstractSageManagerable, IRegistreRevisionManager
    {
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="RegistreRevisionManager"/>.
        /// </summary>
        /// <param name="manager">L'instance du gestionnaire Sage.</param>
        public RegistreRevisionManager(ISageManager manager) : base(manager) { }

        /// <summary>
        /// Récupère le helper du composant.
        /// </summary>
        /// <returns>L'instance du helper.</returns>
        private RegistreRevisionHelper GetNewRegistreRevisionHelper() => new RegistreRevisionHelper(Manager);

        /// <summary>
        /// Supprime le registre des révisions pour l'écriture comptable passé en paramètre.
        /// </summary>
        /// <param name="idEcriture">L'identifiant de l'écriture comptable.</param>
        /// <param name="guidUtilisateur">Le GUID d'accès de l'utilisateur.</param>
        /// <returns>Vrai si la suppression s'est bien déroulée, sinon faux.</returns>
        public bool Delete(int idEcriture, Guid? guidUtilisateur = null) => GetNewRegistreRevisionHelper().DeleteRegistreRevision(idEcriture);

        /// <summary>
        /// Récupère les éléments du registre des révisions avec des paramètres de filtre.
        /// </summary>
        /// <param name="criteria">Les critères de recherche.</param>
        /// <param name="orders">Les paramètres de ordonnancement du résultat.</param>
        /// <param name="pageNumber">Le numéro de page des résultats à afficher.</param>
        /// <param name="rowsPerPage">Le nombre de lignes par page.</param>
        /// <returns>Les données correspondantes à la requête.</returns>
        public List<RegistreRevision> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
            => GetNewRegistreRevisionHelper().GetList(criteria, orders, pageNumber, rowsPerPage);

        /// <summary>
        /// Insère un nouveau registre des révisions en base.
        /// </summary>
        /// <param name="registreRevision">L'objet représentant le registre des révisions.</param>
        /// <param name="guidCreateur">Le GUID de l'utilisateur.</param>
        public void Insert(RegistreRevision registreRevision, Guid? guidCreateur = null)
        {
            // Throws NullReferenceException if registreRevision is null, because IdEcriture is
            // read before any other check.
            CheckEcritureInfo(registreRevision.IdEcriture);
            GetNewRegistreRevisionHelper().Insert(registreRevision, guidCreateur);
        }

        /// <summary>
        /// Récupère le registre des révisions pour l'écriture comptable passé en paramètre.
        /// </summary>
        /// <param name="idEcriture">L'identifiant de l'écriture comptable.</param>
        /// <returns>Le registre des révisions pour l'écriture comptable.</returns>
        public RegistreRevision RegistreRevision(int idEcriture) => GetNewRegistreRevisionHelper().GetRegistreRevision(idEcriture);

        /// <summary>
        /// Checks that the accounting entry exists by calling GetEcriture with false as its second
        /// argument.
        /// </summary>
        private void CheckEcritureInfo(int eC_No)
        {
            if (Manager.Maestria.EcritureManager.GetEcriture(eC_No, false) == null)
            {
                throw new ArgumentException($"L'écriture n°{eC_No} n'existe pas.");
            }
        }
    }
}
