/*
 * Article line fixed to the depot-to-depot stock transfer type, adding origin and destination
 * location ids.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class LigneDepotDepot : LigneArticle
    {
        public LigneDepotDepot() : base(TypeDocument.VirementDeDepotDepotStock)
        {
        }

        public int IdEmplacementOrigine { get; set; }
        public int IdEmplacementDestination { get; set; }
    }
}
