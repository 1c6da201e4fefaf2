/*
 * Identifies a source document for a transformation and the lines to take from it.
 */
using System.Collections.Generic;

            namespace Veldevo.SageFramework.DataModel
            {
              public class InfoDocumentOrigineTransformation
              {
                public TypeDocument TypeDocument { get; set; }
                public string NumeroDocument { get; set; }
                /// <summary>
                /// Nullable, so leaving it unset stays distinguishable from an explicit false.
                /// </summary>
                public bool? ConserverDocumentSiReliquat { get; set; }
                public List<LigneDocumentOrigineTransformation> Lignes { get; set; }
              }
            }
