using System;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// Batch or serial detail for one transformed line. Quantite, DateFabrication and
	/// DatePeremption are not nullable, so omitted values deserialize as 0 and DateTime.MinValue,
	/// which cannot be told apart from values actually sent.
	/// </summary>
	[DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
	public class InfosLotSerieTransformation
	{
		/// <summary>Numéro du lot / série</summary>
		[DataMember(Order = 0)]
		public string NumeroLotSerie { get; set; }

		/// <summary>Complément du lot / série</summary>
		[DataMember(Order = 1)]
		public string ComplementLotSerie { get; set; }

		/// <summary>Quantité de l'article</summary>
		[DataMember(Order = 2)]
		public decimal Quantite { get; set; }

		/// <summary>Date de fabrication de l'article</summary>
		[DataMember(Order = 3)]
		public DateTime DateFabrication { get; set; }

		/// <summary>Date de péremption de l'article</summary>
		[DataMember(Order = 4)]
		public DateTime DatePeremption { get; set; }

		/// <summary>Informations libres</summary>
		[DataMember(Order = 5)]
		public ListInfoLibre InfosLibres { get; set; }
	}
}
