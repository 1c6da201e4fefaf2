/*
 * Defines a range-based article, which always has type Gamme, along with two parameter holders
 * used when inserting an article.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class ArticleGamme : Article
    {
        /// <summary>
        /// Fixes TypeArticle to Gamme, which cannot change afterwards.
        /// </summary>
        public ArticleGamme() : base(TypeArticle.Gamme)
        {

        }

        public int IdGamme1 { get; set; }
        public int IdGamme2 { get; set; }
    }

    /// <summary>
    /// Holds an optional include/exclude flag with a list of range values. Because Inclure is
    /// nullable, "not specified" is distinct from false.
    /// </summary>
    public class ParametresEnumereGamme
    {
        public bool? Inclure { get; set; }
        public System.Collections.Generic.IEnumerable<String> Enumeres { get; set; }
        public ParametresEnumereGamme() { }
    }

    /// <summary>
    /// Bundles an article to insert with options: a UseSageProcess switch, an optional creator
    /// Guid, and one enumeration filter for each of the two ranges.
    /// </summary>
    public class ParametresInsertArticle
    {
        public Article Article { get; set; }
        public bool UseSageProcess { get; set; }
        public Guid? GuidCreateur { get; set; }
        public ParametresEnumereGamme ParametresEnumereGamme1 { get; set; }
        public ParametresEnumereGamme ParametresEnumereGamme2 { get; set; }
        public ParametresInsertArticle() { }
    }
}
