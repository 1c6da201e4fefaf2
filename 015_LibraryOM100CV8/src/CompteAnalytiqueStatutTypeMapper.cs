using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace LibraryOM100CV8
{
	using AffaireStatutWs = Veldevo.SageFramework.DataModel.StatutAffaire;
	using AffaireStatutOm = Objets100cLibV8_05.CompteAStatutType;

	/// <summary>
	/// Maps the statut enum to and from the business-objects type. Both directions use one table,
	/// so each side must appear only once or the reverse lookup becomes ambiguous.
	/// </summary>
	internal class CompteAnalytiqueStatutTypeMapper : EnumMapperWSOM
	{
		private static readonly Dictionary<AffaireStatutWs, AffaireStatutOm> _map = new Dictionary<AffaireStatutWs, AffaireStatutOm>
		{
			// another version: the enum has no such member // { AffaireStatutWs.NumeroAffaire, AffaireStatutOm.CompteAStatutAffaire },
			// another version: the enum has no such member // { AffaireStatutWs.Personnel, AffaireStatutOm.CompteAStatutPersonnel },
			// another version: the enum has no such member // { AffaireStatutWs.Prospection, AffaireStatutOm.CompteAStatutProspection },
			// another version: the enum has no such member // { AffaireStatutWs.Projet, AffaireStatutOm.CompteAStatutProjet },
			// another version: the enum has no such member // { AffaireStatutWs.Service, AffaireStatutOm.CompteAStatutService },
			// another version: the enum has no such member // { AffaireStatutWs.Sommeil, AffaireStatutOm.CompteAStatutSommeil }
		};

		/// <summary>
		/// Conversion of a value missing from the table is left to Map in the base class.
		/// </summary>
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
