/*
 * Returns Preferences read through manager.CommonManager.PreferencesManager and mapped by
 * PreferencesMapper; Preferences() only forwards to GetPreferences.
 */
using Veldevo.SageFramework;
using Veldevo.SageFramework.Common;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Core
{
	public class PreferencesService : WSServiceBase, IPreferencesService
	{
		/// <summary>
		/// The empty constructor does nothing beyond the base class.
		/// </summary>
		public PreferencesService()
		{
		}

		public Preferences GetPreferences()
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				return PreferencesMapper.Instance.Map(manager.CommonManager.PreferencesManager.GetPreferences());
			});
		}

		public Preferences Preferences()
		{
			return GetPreferences();
		}
	}
}
