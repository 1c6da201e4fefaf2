/*
 * Answers whether negative stock is allowed by reading one flag from preferences that the getter
 * loads through the helper holder's mapper on first use, so no setup call is needed.
 */
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class PreferencesHelper : AbstractHelperHolderable, IPreferencesHelper
    {
        /// <summary>
        /// Stays null until first read; if the mapper returns null it stays null and the mapper is
        /// asked again on the next read.
        /// </summary>
        private Preferences? _preferences;

        public PreferencesHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public bool StockNegatifAutorise
        {
            get
            {
                // Throws if the mapper returns no preferences.
                return Preferences.GestionStockNegatifAutorisee;
            }
        }

        private Preferences Preferences
        {
            get
            {
                // Preferences are read once and cached for the helper's lifetime.
                if (_preferences == null)
                {
                    var preferencesMapper = HelperHolder.PreferencesMapper;
                    _preferences = preferencesMapper.GetPreferences();
                }
                return _preferences;
            }
        }
    }
}
