/*
 * Reads and updates the bank account structure settings held in P_BANQUESTRUCT records. A record's
 * cbIndice is one more than the StructureCompteBancaire value it belongs to, so every lookup adds
 * 1 to that value. StructureCompteHelper maps records to StructureCompte objects and back, and
 * checks the data before an update. Update writes the record and refreshes the structure display
 * within a single ExecuteInTransaction call.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using System.Collections.Generic;
using System.Linq;


namespace Veldevo.SageFramework.Bll.I7_70.Manager.Maestria
{
    internal class StructureCompteManager : AbstractSageManagerable, IStructureCompteManager
    {
        public StructureCompteManager(ISageManager manager)
            : base(manager)
        {
        }

        public StructureCompte Get(StructureCompteBancaire structure)
        {
            P_BANQUESTRUCTRepository repository = new P_BANQUESTRUCTRepository(this.Context);
            StructureCompteHelper structureCompteHelper = new StructureCompteHelper(this.Manager);
            // For example, enum value 0 looks up cbIndice 1 and value 2 looks up cbIndice 3. The
            // first match, or null when none matches, is handed to Map.
            Criteria criteria = new CriteriaComparison("cbIndice", ComparisonOperator.Equals, (int)structure + 1);

            return structureCompteHelper.Map(repository.GetByCriteria(criteria).FirstOrDefault());
        }

        public IList<StructureCompte> GetAll()
        {
            List<StructureCompte> resultList = new List<StructureCompte>();
            P_BANQUESTRUCTRepository repository = new P_BANQUESTRUCTRepository(this.Context);
            StructureCompteHelper structureCompteHelper = new StructureCompteHelper(this.Manager);

            repository.GetAll().ForEach(o => { resultList.Add(structureCompteHelper.Map(o)); });
            return resultList;
        }

        /// <summary>
        /// The data check and the record lookup happen before the transaction opens. Only the write
        /// and the display refresh run inside it, in that order.
        /// </summary>
        public void Update(StructureCompte structureCompte)
        {
            if (structureCompte == null)
            {
                throw new System.ArgumentNullException(nameof(structureCompte));
            }

            // vérificatino des paramètres
            StructureCompteHelper helper = new StructureCompteHelper(this.Manager);
            helper.CheckData(structureCompte);

            // récupération de l'objet à modifier
            P_BANQUESTRUCTRepository repository = new P_BANQUESTRUCTRepository(this.Context);
            // Uses the same offset of one as Get to go from the structure value to cbIndice.
            Criteria criteria = new CriteriaComparison("cbIndice", ComparisonOperator.Equals, structureCompte.StructureCompteBancaire + 1);
            P_BANQUESTRUCT pBanqueStruct = repository.GetByCriteria(criteria).FirstOrDefault();

            // mapping de l'objet DataModel vers l'objet DTO
            pBanqueStruct = helper.Map(structureCompte, pBanqueStruct);

            // *** Ouverture d'une transaction Sage
            // mise à jour de l'objet
            // actualisation du plan comptable sage
            ExecuteInTransaction(() =>
            {
                repository.Update(pBanqueStruct);
                Manager.CommonManager.UtilitiesManager.RefreshSageStructureBanqueDisplay(structureCompte.StructureCompteBancaire, DataModel.Enum.OperationType.MiseAJour);
            });
        }
    }
}
