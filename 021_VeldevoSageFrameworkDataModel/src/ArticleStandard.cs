/*
 * Standard article: fixes TypeArticle to Standard and adds a packaging identifier.
 */
namespace Veldevo.SageFramework.DataModel
{
    public class ArticleStandard : Article
    {
        public ArticleStandard() : base(TypeArticle.Standard)
        {

        }
        public short IdConditionnement { get; set; }
    }
}
