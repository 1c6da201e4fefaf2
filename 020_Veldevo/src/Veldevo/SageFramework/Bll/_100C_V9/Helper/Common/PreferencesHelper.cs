/*
 * Loads the first P_PREFERENCES row through a new repository on the shared Context and maps it to
 * a Preferences object. It returns null when the table is empty.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V9.Helper.Common
{
    internal class PreferencesHelper : AbstractSageManagerable
    {
        public PreferencesHelper(ISageManager manager) : base(manager)
        {
        }

        internal Preferences GetPreferences()
        {
            Dal._100C_V9.Dto.P_PREFERENCES pPreferences = this.GetNewP_PREFERENCESRepository().GetAll().FirstOrDefault();
            return Map(pPreferences);
        }
        private Preferences Map(Dal._100C_V9.Dto.P_PREFERENCES pPreferences)
        {
            if (pPreferences == null) { return null; }

            return new Preferences()
            {
                UnitePoids = (UnitePoids)pPreferences.PR_UnitePoids.Value,
                GestionStockNegatifAutorisee = (pPreferences.PR_StockNeg ?? 0) == 1,
                ChoixRemise = (int)(pPreferences.PR_ChoixRemise ?? 0),
            };
        }
        private Dal._100C_V9.Repository.P_PREFERENCESRepository GetNewP_PREFERENCESRepository() =>
          new Dal._100C_V9.Repository.P_PREFERENCESRepository(this.Context);
    }
}
