/*
 * Translates the web-service affaire status to the Objets 100c analytic account status and back.
 * Both directions read the same six-pair table through the Map and MapReverse helpers inherited
 * from EnumMapperWSOM, so one edit to the table changes both conversions.
 */
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace LibraryOM100CV8
{
	using AffaireStatutWs = Veldevo.SageFramework.DataModel.StatutAffaire;
	using AffaireStatutOm = Objets100cLibV8_05.CompteAStatutType;

	internal class CompteAnalytiqueStatutTypeMapper : EnumMapperWSOM
	{
		/// <summary>
		/// ConvertWSTypeToOMType reads each pair forward and ConvertOMTypeToWSType reads it
		/// backward, so each OM value must appear only once for the reverse lookup to have a single
		/// answer.
		/// </summary>
		private static readonly Dictionary<AffaireStatutWs, AffaireStatutOm> _map = new Dictionary<AffaireStatutWs, AffaireStatutOm>
		{
			{ AffaireStatutWs.Proposition, AffaireStatutOm.CompteAStatutAffaire },
			{ AffaireStatutWs.Accepte, AffaireStatutOm.CompteAStatutPersonnel },
			{ AffaireStatutWs.Perdu, AffaireStatutOm.CompteAStatutProspection },
			{ AffaireStatutWs.EnCours, AffaireStatutOm.CompteAStatutProjet },
			{ AffaireStatutWs.EnAttente, AffaireStatutOm.CompteAStatutService },
			{ AffaireStatutWs.Termine, AffaireStatutOm.CompteAStatutSommeil }
		};

		public static AffaireStatutOm ConvertWSTypeToOMType(AffaireStatutWs statut)
		{
			return Map(statut, _map);
		}

		public static AffaireStatutWs ConvertOMTypeToWSType(AffaireStatutOm statut)
		{
			return MapReverse(statut, _map);
		}
	}
}
