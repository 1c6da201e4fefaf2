/*
 * Loads the application preferences from the P_PREFERENCES table and turns them into a Preferences
 * model that holds only the weight unit, whether negative stock is allowed, and the discount
 * choice.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common
{
    internal class PreferencesHelper : AbstractSageManagerable
    {
        public PreferencesHelper(ISageManager manager) : base(manager)
        {
        }

        #region Methods

        internal Preferences GetPreferences()
        {
            // Only the first row returned is used. An empty table gives null, and Map passes that
            // through as a null Preferences.
            var pPreferences = this.GetNewP_PREFERENCESRepository().GetAll().FirstOrDefault();

            return this.Map(pPreferences);
        }

        private Preferences Map(P_PREFERENCES pPreferences)
        {
            if (pPreferences == null)
            {
                return null;
            }

            return new Preferences()
            {
                UnitePoids = (UnitePoids)pPreferences.PR_UnitePoids.Value,
                GestionStockNegatifAutorisee = pPreferences.PR_StockNeg.GetValueOrDefault() == 1,
                ChoixRemise = (int)pPreferences.PR_ChoixRemise.GetValueOrDefault()
            };
        }

        #endregion

        #region New Repository

        private P_PREFERENCESRepository GetNewP_PREFERENCESRepository()
        {
            return new P_PREFERENCESRepository(this.Context);
        }

        #endregion




    }
}
