/*
 * Reads delivery conditions by index, by name or as a full list, each through
 * ConditionLivraisonMapper inside ExecuteOnHelperHolder; the class has no write operation.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using System.Collections.Generic;
using SageFramework2.Common;

namespace SageFramework2.Managers
{
    internal class ConditionLivraisonManager : AbstractSageManagerable, IConditionLivraisonManager
    {
        #region Constructors

        public ConditionLivraisonManager(ISageManager manager) : base(manager, null) { }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// The index and the name are passed to the mapper unchecked, so empty or unknown values
        /// are handled entirely by the mapper.
        /// </summary>
        public ConditionLivraison GetByIndice(short indice)
        {
            return ExecuteOnHelperHolder(helperHolder => helperHolder.ConditionLivraisonMapper.GetByIndice(indice));
        }

        public ConditionLivraison GetByName(string name)
        {
            return ExecuteOnHelperHolder(helperHolder => helperHolder.ConditionLivraisonMapper.GetByName(name));
        }

        public IList<ConditionLivraison> GetList()
        {
            return ExecuteOnHelperHolder(helperHolder => helperHolder.ConditionLivraisonMapper.GetList());
        }

        #endregion Public Methods
    }
}
