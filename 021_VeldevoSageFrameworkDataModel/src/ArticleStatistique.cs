/*
 * Holds one statistic entry (label, id, value) whose equality and hash code depend only on
 * Intitule and Valeur, so it can key hash sets and dictionaries.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class ArticleStatistique : IEquatable<ArticleStatistique>
    {
        public string Intitule { get; set; }
        public int IdStatistique { get; set; }
        public string Valeur { get; set; }

        public ArticleStatistique()
        {
        }

        public bool Equals(ArticleStatistique other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // IdStatistique is ignored here, so entries that differ only in id compare equal.
            return string.Equals(Intitule, other.Intitule)
                   && string.Equals(Valeur, other.Valeur);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ArticleStatistique);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = Intitule != null ? Intitule.GetHashCode() : 0;
                // Null strings hash as 0, and multiplying by 397 makes swapped Intitule and Valeur
                // values usually hash differently.
                hash = (hash * 397) ^ (Valeur != null ? Valeur.GetHashCode() : 0);
                return hash;
            }
        }
    }
}
