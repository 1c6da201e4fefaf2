/*
 * Returns the affaire analytic plan id from the Gescom settings, or 0 when the settings are null.
 * The settings are loaded on first access and kept for this instance. A null result is not kept,
 * so it is read again on the next access.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
	class ParametrageGescomHelper : AbstractHelperHolderable, IParametrageGescomHelper
	{
		public ParametrageGescomHelper(IHelperHolder helperHolder) : base(helperHolder) { }

		public short IdPlanAnalytiqueAffaire => ParametrageGescom?.IdPlanAffaire ?? 0;

		private ParametrageGescom _parametrageGescom;

		private ParametrageGescom ParametrageGescom
		{
			get
			{
				if (_parametrageGescom == null)
				{
					var mapper = HelperHolder.ParametrageGescomMapper;
					_parametrageGescom = mapper.GetParametrage();
				}

				return _parametrageGescom;
			}
		}
	}
}
