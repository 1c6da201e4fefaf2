using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// Options for the source documents. The nullable flags can be omitted, so a missing value
	/// arrives as null rather than false. The list names every document to transform; a null or
	/// empty list gives no source document.
	/// </summary>
	[DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
	public class InformationsDocumentsOrigines
	{
		/// <summary>Indique s'il faut conserver le document d'origine s'il y a des reliquats</summary>
		[DataMember(Order = 0)]
		public bool? ConserverDocumentSiReliquat { get; set; }

		/// <summary>Indique s'il faut transformer les lignes commentaires des documents d'origine</summary>
		[DataMember(Order = 1)]
		public bool? TransformerLigneCommentaireDocument { get; set; }

		/// <summary>Indique s'il faut transformer les lignes d'articles non suivies en stock des documents d'origine</summary>
		[DataMember(Order = 2)]
		public bool? TransformerLigneArticleNonSuiviEnStockDocument { get; set; }

		/// <summary>Indique les documents d'origine à transformer</summary>
		[DataMember(Order = 3)]
		public List<InfoDocumentOrigineTransformation> InformationsDocumentOrigineList { get; set; }
	}
}
