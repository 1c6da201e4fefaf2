/*
 * Provides read-only lookups of delivery conditions by index, by name or as a full list. Each call
 * opens its own HelperHolder, makes one mapper call and disposes the holder.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Common;
using SageFramework2.Interfaces;
using System.Collections.Generic;

namespace SageFramework2.Managers
{
    internal class ConditionLivraisonManager
        : AbstractSageManagerable, IConditionLivraisonManager
    {
        public ConditionLivraisonManager(ISageManager manager) :
            base(manager)
        {
        }

        #region Public methods

        public ConditionLivraison GetByIndice(short indice)
        {
            // The holder is disposed when the using block exits, after the mapper's result has
            // been obtained. Only that result leaves the method.
            using(var hh=new BL.HelperHolder(Manager))
            {
                return hh.ConditionLivraisonMapper.GetByIndice(indice);
            }
        }

        public ConditionLivraison GetByName(string name)
        {
            using (var hh = new BL.HelperHolder(Manager))
            {
                return hh.ConditionLivraisonMapper.GetByName(name);
            }
        }

        public IList<ConditionLivraison> GetList()
        {
            using (var hh = new BL.HelperHolder(Manager))
            {
                return hh.ConditionLivraisonMapper.GetList();
            }
        }
        #endregion Public methods
    }
}
