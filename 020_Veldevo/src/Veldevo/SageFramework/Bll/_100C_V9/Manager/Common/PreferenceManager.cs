/*
 * Returns the preference settings by delegating each call to a new PreferencesHelper on the same
 * manager. The result, or null with no preferences row, comes straight from the helper.
 */
using Veldevo.SageFramework.Bll._100C_V9.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll._100C_V9.Manager.Common
{
    internal class PreferenceManager : AbstractSageManagerable, IPreferenceManager
    {
        public PreferenceManager(ISageManager manager) : base(manager)
        {
        }

        public Preferences GetPreferences()
        {
            return GetNewPreferencesHelper().GetPreferences();
        }

        private PreferencesHelper GetNewPreferencesHelper() =>
            new PreferencesHelper(Manager);
    }
}
