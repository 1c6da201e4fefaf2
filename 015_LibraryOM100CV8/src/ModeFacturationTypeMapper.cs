/*
 * Translates the affaire billing mode between the web-service enum and the Objets 100c analytic
 * account billing type, in both directions. Both read one two-pair table through the Map and
 * MapReverse helpers of EnumMapperWSOM.
 */
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace LibraryOM100CV8
{
	using ModeFacturationAffaireWs = Veldevo.SageFramework.DataModel.ModeFacturationAffaire;
	using ModeFacturationAffaireOm = Objets100cLibV8_05.CompteAModeFacturationType;

	internal class ModeFacturationTypeMapper : EnumMapperWSOM
	{
		/// <summary>
		/// Only two values on each side are listed. Any other value depends on how Map and
		/// MapReverse treat a missing key.
		/// </summary>
		private static readonly Dictionary<ModeFacturationAffaireWs, ModeFacturationAffaireOm> _map = new Dictionary<ModeFacturationAffaireWs, ModeFacturationAffaireOm>
		{
			{ ModeFacturationAffaireWs.Forfaitaire, ModeFacturationAffaireOm.CompteAFactureStandard },
			{ ModeFacturationAffaireWs.Avancement, ModeFacturationAffaireOm.CompteAFactureAcompte }
		};

		public static ModeFacturationAffaireOm ConvertWSTypeToOMType(ModeFacturationAffaireWs modeFacturation)
		{
			return Map(modeFacturation, _map);
		}

		public static ModeFacturationAffaireWs ConvertTypeOMToWSType(ModeFacturationAffaireOm modeFacturation)
		{
			return MapReverse(modeFacturation, _map);
		}
	}
}
