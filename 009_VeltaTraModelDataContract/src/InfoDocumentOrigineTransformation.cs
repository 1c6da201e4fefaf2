using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// Classe servant à caractériser un document d'origine dans le cadre d'une transformation
	/// </summary>
	[DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
	public class InfoDocumentOrigineTransformation
	{
		/// <summary>
		/// Type du document à transformer
		/// </summary>
		[DataMember(Order = 0)]
		public TypeDocument TypeDocument { get; set; }

		/// <summary>
		/// Numéro du document à transformer
		/// </summary>
		[DataMember(Order = 1)]
		public string NumeroDocument { get; set; }

		/// <summary>
		/// Indique s'il faut mettre à jour le document d'origine en tenant compte des reliquats (A NE PAS UTILISER)
		/// </summary>
		[DataMember(Order = 2)]
		public bool? ConserverDocumentSiReliquat { get; set; }

		/// <summary>
		/// Lignes du document d'origine à retenir pour la transformation
		/// </summary>
		[DataMember(Order = 3)]
		public List<LigneDocumentOrigineTransformation> Lignes { get; set; }
	}
}
