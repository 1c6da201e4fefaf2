using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V5.Manager.Common
{
    /// <summary>
    /// Gestion des modeles de reglement. <para/>
    /// Cette classe passe par les objets Sage pour toutes les opérations standards. <para/>
    /// 
    /// </summary>
    internal class ModeleReglementManager : AbstractSageManagerable, IModeleReglementManager
    {
        /// <summary>
        /// Initialise un nouvel accès à la gestion des modèles de reglement
        /// </summary>
        /// <param name="manager"></param>
        public ModeleReglementManager(ISageManager manager) : base(manager)
        {

        }

        /// <summary>
        /// Retourne une modèle a partie de son indice
        /// </summary>
        /// <param name="indice"></param>
        /// <returns></returns>
        public ModeleReglement GetByIndice(int indice)
        {
            // Indices below 1 return null. A missing row is passed to the helper as null, so the
            // result depends on how the helper's Map handles a null row.
            if (indice < 1) return null;

            var repository = GetNewF_MODELERRepository();
            var helper = GetNewModeReglementHelper();
            F_MODELER par = repository.GetByCriteria(new CriteriaComparison("MR_No", ComparisonOperator.Equals, indice)).FirstOrDefault();
            return helper.Map(par);
        }
        /// <summary>
        /// Retourne un modèle a partie de son nom
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public ModeleReglement GetByName(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;

            var repository = GetNewF_MODELERRepository();
            var helper = GetNewModeReglementHelper();
            // Like matching means only the first matching template is used.
            F_MODELER par = repository.GetByCriteria(new CriteriaComparison("MR_Intitule", ComparisonOperator.Like, name)).FirstOrDefault();
            return helper.Map(par);
        }
        /// <summary>
        /// Retourne la liste de toutes les modèles de reglement
        /// </summary>
        /// <returns></returns>
        public IList<ModeleReglement> GetList()
        {
            List<ModeleReglement> data = new List<ModeleReglement>();

            var repository = GetNewF_MODELERRepository();
            var helper = GetNewModeReglementHelper();
            repository
                .GetAll()
                .ForEach(o =>
                {
                    // The helper may return null for a row, and such rows are left out of the
                    // list.
                    ModeleReglement result = helper.Map(o);
                    if (result != null)
                        data.Add(result);
                });

            return data;
        }
        /// <summary>
        /// Retourne la liste de toutes les reglements d'un modèle
        /// </summary>
        /// <param name="indice"></param>
        /// <returns></returns>
        public IList<ReglementTiers> GetListReglementByModele(int indice)
        {
            List<ReglementTiers> data = new List<ReglementTiers>();

            var helper = GetNewReglementTiersHelper();
            var repository = GetNewF_EMODELERRepository();

            // Schedule lines are ordered by ascending day count, so earlier due dates come first.
            // An index below 1 is not rejected and simply yields an empty list if nothing matches.
            var critere = new List<Order>() { new Order("ER_NbJour", OrderType.Asc) };
            repository
                .GetByCriteria(new CriteriaComparison("MR_No", ComparisonOperator.Equals, indice), critere)
                .ForEach(o => data.Add(helper.Map(o)));

            return data;
        }

        private F_MODELERRepository GetNewF_MODELERRepository()
        {
            return new F_MODELERRepository(Context);
        }

        private F_EMODELERRepository GetNewF_EMODELERRepository()
        {
            return new F_EMODELERRepository(Context);
        }

        private ModeReglementHelper GetNewModeReglementHelper()
        {
            return new ModeReglementHelper(Manager);
        }

        private ReglementTiersHelper GetNewReglementTiersHelper()
        {
            return new ReglementTiersHelper(Manager);
        }
    }
}
