/*
 * Holds the options for transforming origin documents together with the list of those documents.
 * The two nullable flags keep null distinct from false.
 */
using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
	public class InformationsDocumentsOrigines
	{
		public bool ConserverDocumentSiReliquat { get; set; }
		public bool? TransformerLigneCommentaireDocument { get; set; }
		public bool? TransformerLigneArticleNonSuiviEnStockDocument { get; set; }
		public List<InfoDocumentOrigineTransformation> InformationsDocumentOrigineList { get; set; }
	}
}
