/*
 * One value of an article statistic, linked to its parent statistic by index.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class ValeurStatistiqueArticle
    {
        public short IndexStatistiqueParent { get; set; }
        public string Intitule { get; set; }
    }
}
