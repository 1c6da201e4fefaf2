using Veldevo.SageFramework.Bll._100C.Helper;
using Veldevo.SageFramework.Bll._100C.Helper.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Bll._100C.Manager.Maestria
{
    internal class RegistreRevisionManager : AbstractSageManagerable, IRegistreRevisionManager
    {
        public RegistreRevisionManager(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Supprimer une ligne de registre comptable
        /// </summary>
        /// <param name="idEcriture"></param>
        /// <returns></returns>
        public bool Delete(int idEcriture, Guid? guidUtilisateur = null)
        {
            // guidUtilisateur is accepted but not used when deleting.
            return GetNewRegistreRevisionHelper().DeleteRegistreRevision(idEcriture);
        }

        /// <summary>
        /// Récupérer la liste des registres comptables
        /// </summary>
        /// <returns></returns>
        public List<RegistreRevision> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetNewRegistreRevisionHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Créer une ligne de registre comptable
        /// </summary>
        /// <param name="registreRevision"></param>
        public void Insert(RegistreRevision registreRevision, Guid? guidCreateur = null)
        {
            // The entry must exist before the creator guid is checked or anything is written.
            this.CheckEcritureInfo(registreRevision.IdEcriture);
            guidCreateur = CheckGuidCreateur(guidCreateur);

            GetNewRegistreRevisionHelper().Insert(registreRevision, guidCreateur);
        }

        /// <summary>
        /// Récupérer un objet Registre comptable en fonction de l'id écriture
        /// </summary>
        /// <param name="idEcriture"></param>
        /// <returns></returns>
        public RegistreRevision RegistreRevision(Int32 idEcriture)
        {
            return GetNewRegistreRevisionHelper().GetRegistreRevision(idEcriture);
        }

        #region Utilities

        /// <summary>
        /// Vérifie le champ écriture
        /// </summary>
        /// <param name="eC_No"></param>
        private void CheckEcritureInfo(Int32 eC_No)
        {
            // The second argument passed to GetEcriture is false; a null result means the entry
            // was not found.
            Ecriture ecriture = Manager.Maestria.EcritureManager.GetEcriture(eC_No, false);

            // l'écriture comptable doit exister
            if (ecriture == null)
                throw new ArgumentException(string.Format("L'écriture comptable {0} : {1} n'existe pas !", "Id", eC_No));
        }

        private RegistreRevisionHelper GetNewRegistreRevisionHelper()
        {
            return new RegistreRevisionHelper(Manager);
        }

        private Guid? CheckGuidCreateur(Guid? guid)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guid, new[] { TypeApplicationSage.Comptabilite });
        }

        #endregion
    }
}
