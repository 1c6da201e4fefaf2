/*
 * Converts ten types between VeltaTra.Model.DataContract and Veldevo.SageFramework.DataModel, in
 * both directions, both as a single object and as a sequence. Each overload hands the source to
 * MapItem or MapList, with the target type as the only type argument. The C# compiler chooses
 * among the forty Map overloads by the static type of the argument, which is why every signature
 * carries the full namespace. All callers reach these overloads through the one Instance, and the
 * class declares no state of its own.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps Article, ArticleFournisseur, Catalogue, Conditionnement, ConditionnementArticle, EnumereConditionnement, NomenclatureArticle, ParametresInsertArticle, StatistiqueArticle, UniteVente between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class ArticleMapper : MapperBase
    {
        /// <summary>
        /// The static initializer runs once before first access, so concurrent first calls still
        /// see a single mapper.
        /// </summary>
        public static ArticleMapper Instance { get; } = new ArticleMapper();

        /// <summary>
        /// Private constructor, so Instance is the only ArticleMapper that code outside the class
        /// can obtain.
        /// </summary>
        private ArticleMapper() { }

        /// <summary>
        /// Example: a data model Article from the framework goes through this overload and comes
        /// back as the contract Article produced by MapItem. A result stored with var takes its
        /// namespace from the overload chosen, so it depends on the argument and not on the call
        /// site.
        /// </summary>
        public VeltaTra.Model.DataContract.Article Map(Veldevo.SageFramework.DataModel.Article source) => MapItem<VeltaTra.Model.DataContract.Article>(source);
        /// <summary>
        /// Reverse direction. A null literal as the argument matches every reference-typed overload
        /// here and does not compile. A typed variable that holds null does compile, and MapItem
        /// decides what it gets.
        /// </summary>
        public Veldevo.SageFramework.DataModel.Article Map(VeltaTra.Model.DataContract.Article source) => MapItem<Veldevo.SageFramework.DataModel.Article>(source);
        /// <summary>
        /// A List, an array or a LINQ query of data model articles all bind here, because each
        /// implements IEnumerable&lt;T&gt;. A List is not itself an Article, so it never reaches
        /// the single-object overload. The result is a List, whatever sequence came in.
        /// </summary>
        public List<VeltaTra.Model.DataContract.Article> Map(IEnumerable<Veldevo.SageFramework.DataModel.Article> source) => MapList<VeltaTra.Model.DataContract.Article>(source);
        public List<Veldevo.SageFramework.DataModel.Article> Map(IEnumerable<VeltaTra.Model.DataContract.Article> source) => MapList<Veldevo.SageFramework.DataModel.Article>(source);

        /// <summary>
        /// ArticleFournisseur follows the same four lines. Removing one of them makes calls in that
        /// direction fail to compile, unless the argument converts to another parameter type listed
        /// here.
        /// </summary>
        public VeltaTra.Model.DataContract.ArticleFournisseur Map(Veldevo.SageFramework.DataModel.ArticleFournisseur source) => MapItem<VeltaTra.Model.DataContract.ArticleFournisseur>(source);
        public Veldevo.SageFramework.DataModel.ArticleFournisseur Map(VeltaTra.Model.DataContract.ArticleFournisseur source) => MapItem<Veldevo.SageFramework.DataModel.ArticleFournisseur>(source);
        public List<VeltaTra.Model.DataContract.ArticleFournisseur> Map(IEnumerable<Veldevo.SageFramework.DataModel.ArticleFournisseur> source) => MapList<VeltaTra.Model.DataContract.ArticleFournisseur>(source);
        public List<Veldevo.SageFramework.DataModel.ArticleFournisseur> Map(IEnumerable<VeltaTra.Model.DataContract.ArticleFournisseur> source) => MapList<Veldevo.SageFramework.DataModel.ArticleFournisseur>(source);

        public VeltaTra.Model.DataContract.Catalogue Map(Veldevo.SageFramework.DataModel.Catalogue source) => MapItem<VeltaTra.Model.DataContract.Catalogue>(source);
        public Veldevo.SageFramework.DataModel.Catalogue Map(VeltaTra.Model.DataContract.Catalogue source) => MapItem<Veldevo.SageFramework.DataModel.Catalogue>(source);
        public List<VeltaTra.Model.DataContract.Catalogue> Map(IEnumerable<Veldevo.SageFramework.DataModel.Catalogue> source) => MapList<VeltaTra.Model.DataContract.Catalogue>(source);
        public List<Veldevo.SageFramework.DataModel.Catalogue> Map(IEnumerable<VeltaTra.Model.DataContract.Catalogue> source) => MapList<Veldevo.SageFramework.DataModel.Catalogue>(source);

        public VeltaTra.Model.DataContract.Conditionnement Map(Veldevo.SageFramework.DataModel.Conditionnement source) => MapItem<VeltaTra.Model.DataContract.Conditionnement>(source);
        public Veldevo.SageFramework.DataModel.Conditionnement Map(VeltaTra.Model.DataContract.Conditionnement source) => MapItem<Veldevo.SageFramework.DataModel.Conditionnement>(source);
        public List<VeltaTra.Model.DataContract.Conditionnement> Map(IEnumerable<Veldevo.SageFramework.DataModel.Conditionnement> source) => MapList<VeltaTra.Model.DataContract.Conditionnement>(source);
        public List<Veldevo.SageFramework.DataModel.Conditionnement> Map(IEnumerable<VeltaTra.Model.DataContract.Conditionnement> source) => MapList<Veldevo.SageFramework.DataModel.Conditionnement>(source);

        public VeltaTra.Model.DataContract.ConditionnementArticle Map(Veldevo.SageFramework.DataModel.ConditionnementArticle source) => MapItem<VeltaTra.Model.DataContract.ConditionnementArticle>(source);
        public Veldevo.SageFramework.DataModel.ConditionnementArticle Map(VeltaTra.Model.DataContract.ConditionnementArticle source) => MapItem<Veldevo.SageFramework.DataModel.ConditionnementArticle>(source);
        public List<VeltaTra.Model.DataContract.ConditionnementArticle> Map(IEnumerable<Veldevo.SageFramework.DataModel.ConditionnementArticle> source) => MapList<VeltaTra.Model.DataContract.ConditionnementArticle>(source);
        public List<Veldevo.SageFramework.DataModel.ConditionnementArticle> Map(IEnumerable<VeltaTra.Model.DataContract.ConditionnementArticle> source) => MapList<Veldevo.SageFramework.DataModel.ConditionnementArticle>(source);

        public VeltaTra.Model.DataContract.EnumereConditionnement Map(Veldevo.SageFramework.DataModel.EnumereConditionnement source) => MapItem<VeltaTra.Model.DataContract.EnumereConditionnement>(source);
        public Veldevo.SageFramework.DataModel.EnumereConditionnement Map(VeltaTra.Model.DataContract.EnumereConditionnement source) => MapItem<Veldevo.SageFramework.DataModel.EnumereConditionnement>(source);
        public List<VeltaTra.Model.DataContract.EnumereConditionnement> Map(IEnumerable<Veldevo.SageFramework.DataModel.EnumereConditionnement> source) => MapList<VeltaTra.Model.DataContract.EnumereConditionnement>(source);
        public List<Veldevo.SageFramework.DataModel.EnumereConditionnement> Map(IEnumerable<VeltaTra.Model.DataContract.EnumereConditionnement> source) => MapList<Veldevo.SageFramework.DataModel.EnumereConditionnement>(source);

        public VeltaTra.Model.DataContract.NomenclatureArticle Map(Veldevo.SageFramework.DataModel.NomenclatureArticle source) => MapItem<VeltaTra.Model.DataContract.NomenclatureArticle>(source);
        public Veldevo.SageFramework.DataModel.NomenclatureArticle Map(VeltaTra.Model.DataContract.NomenclatureArticle source) => MapItem<Veldevo.SageFramework.DataModel.NomenclatureArticle>(source);
        public List<VeltaTra.Model.DataContract.NomenclatureArticle> Map(IEnumerable<Veldevo.SageFramework.DataModel.NomenclatureArticle> source) => MapList<VeltaTra.Model.DataContract.NomenclatureArticle>(source);
        public List<Veldevo.SageFramework.DataModel.NomenclatureArticle> Map(IEnumerable<VeltaTra.Model.DataContract.NomenclatureArticle> source) => MapList<Veldevo.SageFramework.DataModel.NomenclatureArticle>(source);

        /// <summary>
        /// Insert parameters can be mapped either way. Contract parameters headed for the framework
        /// bind to the next overload, which returns the data model type.
        /// </summary>
        public VeltaTra.Model.DataContract.ParametresInsertArticle Map(Veldevo.SageFramework.DataModel.ParametresInsertArticle source) => MapItem<VeltaTra.Model.DataContract.ParametresInsertArticle>(source);
        public Veldevo.SageFramework.DataModel.ParametresInsertArticle Map(VeltaTra.Model.DataContract.ParametresInsertArticle source) => MapItem<Veldevo.SageFramework.DataModel.ParametresInsertArticle>(source);
        public List<VeltaTra.Model.DataContract.ParametresInsertArticle> Map(IEnumerable<Veldevo.SageFramework.DataModel.ParametresInsertArticle> source) => MapList<VeltaTra.Model.DataContract.ParametresInsertArticle>(source);
        public List<Veldevo.SageFramework.DataModel.ParametresInsertArticle> Map(IEnumerable<VeltaTra.Model.DataContract.ParametresInsertArticle> source) => MapList<Veldevo.SageFramework.DataModel.ParametresInsertArticle>(source);

        /// <summary>
        /// Through IEnumerable&lt;T&gt; covariance, a sequence of a class derived from the data
        /// model StatistiqueArticle also binds to the list overload two lines down and yields
        /// contract objects.
        /// </summary>
        public VeltaTra.Model.DataContract.StatistiqueArticle Map(Veldevo.SageFramework.DataModel.StatistiqueArticle source) => MapItem<VeltaTra.Model.DataContract.StatistiqueArticle>(source);
        public Veldevo.SageFramework.DataModel.StatistiqueArticle Map(VeltaTra.Model.DataContract.StatistiqueArticle source) => MapItem<Veldevo.SageFramework.DataModel.StatistiqueArticle>(source);
        public List<VeltaTra.Model.DataContract.StatistiqueArticle> Map(IEnumerable<Veldevo.SageFramework.DataModel.StatistiqueArticle> source) => MapList<VeltaTra.Model.DataContract.StatistiqueArticle>(source);
        public List<Veldevo.SageFramework.DataModel.StatistiqueArticle> Map(IEnumerable<VeltaTra.Model.DataContract.StatistiqueArticle> source) => MapList<Veldevo.SageFramework.DataModel.StatistiqueArticle>(source);

        /// <summary>
        /// Last block. A new type needs four lines in this same order: single object before list,
        /// and data model source before contract source in each pair.
        /// </summary>
        public VeltaTra.Model.DataContract.UniteVente Map(Veldevo.SageFramework.DataModel.UniteVente source) => MapItem<VeltaTra.Model.DataContract.UniteVente>(source);
        public Veldevo.SageFramework.DataModel.UniteVente Map(VeltaTra.Model.DataContract.UniteVente source) => MapItem<Veldevo.SageFramework.DataModel.UniteVente>(source);
        public List<VeltaTra.Model.DataContract.UniteVente> Map(IEnumerable<Veldevo.SageFramework.DataModel.UniteVente> source) => MapList<VeltaTra.Model.DataContract.UniteVente>(source);
        public List<Veldevo.SageFramework.DataModel.UniteVente> Map(IEnumerable<VeltaTra.Model.DataContract.UniteVente> source) => MapList<Veldevo.SageFramework.DataModel.UniteVente>(source);
    }
}
