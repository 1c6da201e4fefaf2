using System;
using System.Collections.Generic;

using Veldevo.SageFramework.Bll._100C_V5.Helper.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;

namespace Veldevo.SageFramework.Bll._100C_V5.Manager.Maestria
{

    /// <summary>
    /// Cette classe assure la gestion du registre de révision
    /// </summary>
    internal class RegistreRevisionManager : AbstractSageManagerable, IRegistreRevisionManager
    {
        #region Constructeurs

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="manager">manager</param>
        public RegistreRevisionManager(ISageManager manager)
            : base(manager)
        {
        }
        #endregion

        #region Méthodes
        /// <summary>
        /// Supprimer le registre de révision dont le EC_No est passé en paramètre
        /// </summary>
        /// <param name="idEcriture">idEcriture</param>
        /// <param name="guidUtilisateur">guid de la personne qui demande la suppression</param>
        /// <returns>Résultat de la suppression</returns>
        public bool Delete(int idEcriture, Guid? guidUtilisateur = null)
        {
            return GetNewRegistreRevisionHelper().DeleteRegistreRevision(idEcriture);
        }

        /// <summary>
        /// Retourne une liste de registres de révision, vérifiant les critères passés en paramètre
        /// </summary>
        /// <param name="criteria">Critères de sélection</param>
        /// <param name="orders">Tri</param>
        /// <param name="pageNumber">Numéro de page</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Liste des revisions</returns>
        public List<RegistreRevision> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return this.GetNewRegistreRevisionHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }



        /// <summary>
        /// Insère un nouveau registre de révision dans le module Maestria
        /// </summary>
        /// <param name="registreRevision">Registre de révision à créer</param>
        /// <param name="guidCreateur">Utilisateur demandant la création d'un registre de révision</param>
        public void Insert(RegistreRevision registreRevision, Guid? guidCreateur = null)
        {
            // The line must exist before anything is written: an unknown EC_No stops the insert
            // with an ArgumentException, so no entry is recorded against a missing line.
            this.CheckEcritureInfo(registreRevision.IdEcriture);

            // The checker's result replaces the caller's value, so the helper receives the checked
            // GUID rather than the raw argument. This check runs only after the line has been
            // found.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            // The helper is created only once both checks have passed, so a failed check never
            // reaches the insert.
            var ireg = GetNewRegistreRevisionHelper();
            ireg.Insert(registreRevision, guidCreateur);
        }

        /// <summary>
        /// Retourne le registre de révision dont l'EC_No est donné
        /// </summary>
        /// <param name="idEcriture">EC_No du registre de révision</param>
        /// <returns>Registre de révision</returns>
        public RegistreRevision RegistreRevision(int idEcriture)
        {
            return GetNewRegistreRevisionHelper().GetRegistreRevision(idEcriture);
        }

        /// <summary>
        /// Vérifie que la ligne d'écriture existe
        /// </summary>
        /// <param name="eC_No">EC_No de la ligne d'écriture</param>
        private void CheckEcritureInfo(int eC_No)
        {
            // Only a null result from GetEcriture counts as missing. The second argument is always
            // passed as false here.
            if (this.Manager.Maestria.EcritureManager.GetEcriture(eC_No, false) == null)
            {
                throw new ArgumentException(string.Format("L'écriture n°{0} n'existe pas.", eC_No));
            }
        }

        /// <summary>
        /// Retourne une instance du Helper
        /// </summary>
        /// <returns>Helper</returns>
        private RegistreRevisionHelper GetNewRegistreRevisionHelper()
        {
            // A new helper is built on every call, so no helper instance is shared between
            // operations.
            return new RegistreRevisionHelper(this.Manager);
        }

        /// <summary>
        /// Vérifie la validité du GUID et essaie de le retourner
        /// </summary>
        /// <param name="guid">Guid nullable</param>
        /// <returns>Guid</returns>
        private Guid? CheckGuidCreateur(Guid? guid)
        {
            // The user is checked against the Maestria application only, passed as a one-element
            // array.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guid,
       new[] { TypeApplicationSage.Comptabilite });
        }
        #endregion
    }


}
