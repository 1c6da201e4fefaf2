using System;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// Header of the document to create. Date and DateLivraison are not nullable, so an omitted
	/// value deserializes as DateTime.MinValue. CompleterDocumentDestinationSiExistant likewise
	/// defaults to false when absent, and NumeroDocument left empty means automatic numbering.
	/// </summary>
	[DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
	public class InformationsDocumentDestinationTransformation
	{
		/// <summary>Type de document créé lors de la transformation</summary>
		[DataMember(Order = 0)]
		public TypeDocument TypeDocument { get; set; }

		/// <summary>Numéro du document (facultatif). Si non rempli, le système appliquera la numérotation automatique.</summary>
		[DataMember(Order = 1)]
		public string NumeroDocument { get; set; }

		/// <summary>Date du document</summary>
		[DataMember(Order = 2)]
		public DateTime Date { get; set; }

		/// <summary>Date de livraison du document</summary>
		[DataMember(Order = 3)]
		public DateTime DateLivraison { get; set; }

		/// <summary>Informations libres</summary>
		[DataMember(Order = 4)]
		public ListInfoLibre InfosLibres { get; set; }

		/// <summary>Indique au gestionnaire de modifier un document de destination existant même si ce dernier n'a pas été créé via transformation.</summary>
		[DataMember(Order = 5)]
		public bool CompleterDocumentDestinationSiExistant { get; set; }
	}
}
