/*
 * Carries a batch of document lines together with one shared AdditionalParams value, both starting
 * null.
 */
using System.Collections.Generic;

            namespace Veldevo.SageFramework.DataModel
            {
              public class LignesDocumentsData
              {
                public List<LigneDocument> Lignes { get; set; }
                public AdditionalParams GobalParameter { get; set; }
              }
            }
