using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// Holds the lines added beyond the source lines, plus the parameters that apply to the whole
	/// document. GobalParameter is the name on the wire, so correcting its spelling breaks existing
	/// clients.
	/// </summary>
	[DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
	public class LignesDocumentsData
	{
		/// <summary>
		/// Caractéristiques du document
		/// </summary>
		[DataMember(Order = 0)]
		public List<LigneDocument> Lignes { get; set; }

		/// <summary>
		/// Indique les paramètres globaux du document
		/// </summary>
		[DataMember(Order = 1)]
		public AdditionalParams GobalParameter { get; set; }
	}
}
