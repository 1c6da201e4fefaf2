using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// One source line to carry over. Id, IdPosition and SelectionLotSerieAutomatique are not
	/// nullable, so omitted values arrive as 0 or false. IdPosition and RefArticle are documented
	/// as mutually exclusive; Quantite and PrixUnitaire stay null when not sent.
	/// InformationsLotSerie lists explicit batch or serial details for the line.
	/// </summary>
	[DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
	public class LigneDocumentOrigineTransformation
	{
		/// <summary>Identifiant de la ligne de document</summary>
		[DataMember(Order = 0)]
		public int Id { get; set; }

		/// <summary>
		/// Identifiant de la position à ressortir dans le document de destination
		/// (dans le cas d'un bon de commande fournisseur ou bon de retour fournisseur, identifiant de la ligne de commande client)
		/// </summary>
		[DataMember(Order = 1)]
		public int IdPosition { get; set; }

		/// <summary>Référence de l'article à ressortir (mutuellement exclusif avec l'identifiant de la position)</summary>
		[DataMember(Order = 2)]
		public string RefArticle { get; set; }

		/// <summary>Quantité à ressortir (facultatif)</summary>
		[DataMember(Order = 3)]
		public decimal? Quantite { get; set; }

		/// <summary>Prix Unitaire à ressortir</summary>
		[DataMember(Order = 4)]
		public decimal? PrixUnitaire { get; set; }

		/// <summary>Informations libres</summary>
		[DataMember(Order = 5)]
		public ListInfoLibre InfosLibres { get; set; }

		/// <summary>Indique s'il faut sélectionner automatiquement les lots / séries</summary>
		[DataMember(Order = 6)]
		public bool SelectionLotSerieAutomatique { get; set; }

		/// <summary>
		/// Informations de lot_série
		/// </summary>
		[DataMember(Order = 7)]
		public List<InfosLotSerieTransformation> InformationsLotSerie { get; set; }
	}
}
