/*
 * Reads the preferences by building a new PreferencesHelper on the shared manager for each call
 * and returning what that helper's GetPreferences produces. The class keeps no state of its own.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Common
{
    internal class PreferenceManager : AbstractSageManagerable, IPreferenceManager
    {
        public PreferenceManager(ISageManager manager)
            : base(manager)
        {
        }

        public Preferences GetPreferences()
        {
            return GetNewPreferencesHelper().GetPreferences();
        }
        #region Méthodes privées
        private PreferencesHelper GetNewPreferencesHelper()
        {
            return new PreferencesHelper(Manager);
        }
        #endregion
    }
}
