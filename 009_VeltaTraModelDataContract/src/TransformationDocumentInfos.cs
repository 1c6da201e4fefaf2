using System;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// Root request for a document transformation: the destination header, the source documents,
	/// extra lines and the original author. Members serialize in their Order values, so renumbering
	/// them changes the wire contract.
	/// </summary>
	[DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
	public class TransformationDocumentInfos
	{
		/// <summary>Caractéristiques du document de destination</summary>
		[DataMember(Order = 0)]
		public InformationsDocumentDestinationTransformation InformationsDocumentDestination { get; set; }

		/// <summary>Caractéristiques du/des document(s) d'origine</summary>
		[DataMember(Order = 1)]
		public InformationsDocumentsOrigines InformationsDocumentsOrigines { get; set; }

		/// <summary>Lignes additionnelles ( hors lignes documents d'origine)</summary>
		[DataMember(Order = 2)]
		public LignesDocumentsData LignesDocumentAdditionelles { get; set; }

		/// <summary>Guid du gestionnaire original du document</summary>
		[DataMember(Order = 3)]
		public Guid? GuidCreateur { get; set; }
	}
}
