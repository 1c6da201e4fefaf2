using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Common
{
    /// <summary>
    /// Classe de gestion de la class <ModeleReglementManager/>
    /// </summary>
    internal class ModeleReglementManager : AbstractSageManagerable, IModeleReglementManager
    {
        /// <summary>
        /// Constructeur de la class <ModeleReglementManager/>
        /// </summary>
        /// <param name="manager"></param>
        public ModeleReglementManager(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Lit un modele de règlement par son indice
        /// </summary>
        /// <param name="indice">L'indice du modèle de règlement</param>
        /// <returns>Retourne un modele règlement</returns>
        public ModeleReglement GetByIndice(int indice)
        {
            // Model numbers below 1 return null without querying the table.
            if (indice < 1)
            {
                return null;
            }

            F_MODELERRepository repository = GetNewF_MODELERRepository();
            ModeReglementHelper helper = GetNewModeReglementHelper();
            // Models are looked up by MR_No, the model number, not by cbIndice.
            var model = repository.GetByCriteria(new CriteriaComparison("MR_No", ComparisonOperator.Equals, indice));

            return helper.Map(model.FirstOrDefault());
        }

        /// <summary>
        /// Lit un modele de règlement par son nom
        /// </summary>
        /// <param name="name">Le nom  du modèle de règlement</param>
        /// <returns>Retourne un modele règlement</returns>
        public ModeleReglement GetByName(string name)
        {
            // A null or empty name returns null.
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            F_MODELERRepository repository = GetNewF_MODELERRepository();
            ModeReglementHelper helper = GetNewModeReglementHelper();
            // The name is matched with a Like comparison rather than equality, so several
            // models can match and only the first one returned is used.
            var model = repository.GetByCriteria(new CriteriaComparison("MR_Intitule", ComparisonOperator.Like, name));

            return helper.Map(model.FirstOrDefault());
        }

        /// <summary>
        /// Lit la liste des modèle de règlements
        /// </summary>
        /// <returns>Retourne la liste des modèle de règlement</returns>
        public IList<ModeleReglement> GetList()
        {
            List<ModeleReglement> data = new List<ModeleReglement>();

            F_MODELERRepository repository = GetNewF_MODELERRepository();
            ModeReglementHelper helper = GetNewModeReglementHelper();
            
            repository.GetAll()
                      .ForEach(o =>
                      {
                          // Models that the helper maps to null are left out of the list.
                          ModeleReglement model = helper.Map(o);
                          if (model != null)
                          {
                              data.Add(model);
                          }
                      });
            return data;
        }

        /// <summary>
        /// Lit la liste des règlements d'un modèle de règlement
        /// </summary>
        /// <returns>Retourne la liste des règlements du modèle</returns>
        public IList<ReglementTiers> GetListReglementByModele(int indice)
        {
            // The model number is not checked here, so a value below 1 simply gives an empty list.
            List<ReglementTiers> data = new List<ReglementTiers>();

            ReglementTiersHelper helper = GetNewReglementTiersHelper();
            F_EMODELERRepository repository = GetNewF_EMODELERRepository();

            // Lines are sorted by ER_NbJour ascending, so they come out in due-date order.
            repository.GetByCriteria(
                new CriteriaComparison("MR_No", ComparisonOperator.Equals, indice),
                new List<Order>
                {
                    new Order("ER_NbJour", OrderType.Asc)
                })
                      .ForEach(o => data.Add(helper.Map(o)));

            return data;
        }

        /// <summary>
        /// Retourne une nouvelle instance de la class <F_MODELERRepository/>
        /// </summary>
        /// <returns>Retourne un F_MODELERRepository</returns>
        private F_MODELERRepository GetNewF_MODELERRepository()
        {
            return new F_MODELERRepository(Context);
        }

        /// <summary>
        /// Retourne une nouvelle instance de la class <F_EMODELERRepository/>
        /// </summary>
        /// <returns>Retourne un F_EMODELERRepository</returns>
        private F_EMODELERRepository GetNewF_EMODELERRepository()
        {
            return new F_EMODELERRepository(Context);
        }

        /// <summary>
        /// Retourne une nouvelle instance de la class <ModeReglementHelper/>
        /// </summary>
        /// <returns>Retourne un ModeReglementHelper</returns>
        private ModeReglementHelper GetNewModeReglementHelper()
        {
            return new ModeReglementHelper(Manager);
        }

        /// <summary>
        /// Retourne une nouvelle instance de la class <ReglementTiersHelper/>
        /// </summary>
        /// <returns>Retourne un ReglementTiersHelper</returns>
        private ReglementTiersHelper GetNewReglementTiersHelper()
        {
            return new ReglementTiersHelper(Manager);
        }
    }
}
