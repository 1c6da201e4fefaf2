/*
 * Article statistic field at one level, with its label and list of allowed values.
 */
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
    public class StatistiqueArticle
    {
        /// <summary>
        /// Valeurs starts as an empty list, so callers can add values without a null check.
        /// </summary>
        public StatistiqueArticle()
        {
            Valeurs = new System.Collections.Generic.List<ValeurStatistiqueArticle>();
        }

        public short Niveau { get; set; }
        public string Intitule { get; set; }
        public List<ValeurStatistiqueArticle> Valeurs { get; set; }
    }
}
