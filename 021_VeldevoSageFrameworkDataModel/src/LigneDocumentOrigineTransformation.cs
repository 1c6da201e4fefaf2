/*
 * One source line to transform, identified by Id and IdPosition, with nullable quantity and unit
 * price, free information, and lot or serial details.
 */
using System.Collections.Generic;

            namespace Veldevo.SageFramework.DataModel
            {
              public class LigneDocumentOrigineTransformation
              {
                public int Id { get; set; }
                public int IdPosition { get; set; }
                public string RefArticle { get; set; }
                public decimal? Quantite { get; set; }
                public decimal? PrixUnitaire { get; set; }
                public ListInfoLibre InfosLibres { get; set; }
                /// <summary>
                /// A plain flag stored beside InformationsLotSerie; nothing in this class checks
                /// the two against each other.
                /// </summary>
                public bool SelectionLotSerieAutomatique { get; set; }
                public List<InfosLotSerieTransformation> InformationsLotSerie { get; set; }
              }
            }
