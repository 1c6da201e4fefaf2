/*
 * Maps a Sage document line to a comparison record that holds the article reference, the quantity
 * and, for lot- or serial-tracked articles, the lot data. A null line gives null.
 */
using Objets100cLibV9_02;
using Veldevo.SageFramework.DataModel;

namespace LibraryOM100CV9.Extensions
{
	internal static class IBODocumentLigneExtension
	{
		public static LigneDocTransformeeComparaison MapToLigneDocTransformeeComparaison(this IBODocumentLigne3 documentLigne)
		{
			if (documentLigne == null)
			{
				return null;
			}

			// Only the line itself is checked for null, so Article must already be set here.
			LigneDocTransformeeComparaison ligneDocTransformeeComparaison = new()
			{
				RefArticle = documentLigne.Article.AR_Ref,
				Quantite = (decimal)documentLigne.DL_Qte,
			};

			// Any other tracking type leaves the lot number, complement and expiry date at their
			// defaults, so Lot is read only when it applies.
			if (documentLigne.Article.AR_SuiviStock == SuiviStockType.SuiviStockTypeLot ||
				documentLigne.Article.AR_SuiviStock == SuiviStockType.SuiviStockTypeSerie)
			{
				ligneDocTransformeeComparaison.NumeroLotSerie = documentLigne.Lot.NoSerie;
				ligneDocTransformeeComparaison.ComplementLotSerie = documentLigne.Lot.Complement;
				ligneDocTransformeeComparaison.DatePeremption = documentLigne.Lot.DatePeremption;
			}

			return ligneDocTransformeeComparaison;
		}
	}
}
