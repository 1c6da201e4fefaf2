/*
 * Converts seven pricing types between the VeltaTra.Model.DataContract classes and the
 * Veldevo.SageFramework.DataModel classes. Each type gets four Map overloads: one object each way
 * and one sequence each way. Every overload forwards to MapItem or MapList, inherited from
 * MapperBase, with the target type as the generic argument. The compiler picks the overload from
 * the static type of the argument, so callers never name a target type. The class declares no
 * fields and is reached through its single Instance.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps PrixUnitaireLigneArticle, PrixUnitaireLigneArticleParams, RemiseFamilleClient, TarifArticle, TarifClient, TarifFournisseur, TarifRemise between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class TarifMapper : MapperBase
    {
        /// <summary>
        /// Created once when the type is initialised. Because the constructor is private, this is
        /// the only TarifMapper, and every caller shares it.
        /// </summary>
        public static TarifMapper Instance { get; } = new TarifMapper();

        /// <summary>
        /// Private, so no code outside the class can build a second mapper; callers go through
        /// Instance instead.
        /// </summary>
        private TarifMapper() { }

        /// <summary>
        /// Data model to contract for one object. MapItem receives the source and the contract type
        /// as its generic argument, and whatever it builds is returned unchanged.
        /// </summary>
        public VeltaTra.Model.DataContract.PrixUnitaireLigneArticle Map(Veldevo.SageFramework.DataModel.PrixUnitaireLigneArticle source) => MapItem<VeltaTra.Model.DataContract.PrixUnitaireLigneArticle>(source);
        /// <summary>
        /// The reverse direction. Both types share the simple name PrixUnitaireLigneArticle, so
        /// only the namespace of the argument's static type decides which of the two overloads
        /// runs.
        /// </summary>
        public Veldevo.SageFramework.DataModel.PrixUnitaireLigneArticle Map(VeltaTra.Model.DataContract.PrixUnitaireLigneArticle source) => MapItem<Veldevo.SageFramework.DataModel.PrixUnitaireLigneArticle>(source);
        /// <summary>
        /// Any IEnumerable works here, so a List, an array or a LINQ query of data-model items
        /// resolves to this overload rather than the single-object one, and the result is always a
        /// List.
        /// </summary>
        public List<VeltaTra.Model.DataContract.PrixUnitaireLigneArticle> Map(IEnumerable<Veldevo.SageFramework.DataModel.PrixUnitaireLigneArticle> source) => MapList<VeltaTra.Model.DataContract.PrixUnitaireLigneArticle>(source);
        /// <summary>
        /// List form back to the data model, again handed whole to MapList.
        /// </summary>
        public List<Veldevo.SageFramework.DataModel.PrixUnitaireLigneArticle> Map(IEnumerable<VeltaTra.Model.DataContract.PrixUnitaireLigneArticle> source) => MapList<Veldevo.SageFramework.DataModel.PrixUnitaireLigneArticle>(source);

        public VeltaTra.Model.DataContract.PrixUnitaireLigneArticleParams Map(Veldevo.SageFramework.DataModel.PrixUnitaireLigneArticleParams source) => MapItem<VeltaTra.Model.DataContract.PrixUnitaireLigneArticleParams>(source);
        public Veldevo.SageFramework.DataModel.PrixUnitaireLigneArticleParams Map(VeltaTra.Model.DataContract.PrixUnitaireLigneArticleParams source) => MapItem<Veldevo.SageFramework.DataModel.PrixUnitaireLigneArticleParams>(source);
        public List<VeltaTra.Model.DataContract.PrixUnitaireLigneArticleParams> Map(IEnumerable<Veldevo.SageFramework.DataModel.PrixUnitaireLigneArticleParams> source) => MapList<VeltaTra.Model.DataContract.PrixUnitaireLigneArticleParams>(source);
        public List<Veldevo.SageFramework.DataModel.PrixUnitaireLigneArticleParams> Map(IEnumerable<VeltaTra.Model.DataContract.PrixUnitaireLigneArticleParams> source) => MapList<Veldevo.SageFramework.DataModel.PrixUnitaireLigneArticleParams>(source);

        /// <summary>
        /// Each further block repeats the same four overloads for one type. A type added later
        /// needs all four, or that direction or the list form has no typed entry point here.
        /// </summary>
        public VeltaTra.Model.DataContract.RemiseFamilleClient Map(Veldevo.SageFramework.DataModel.RemiseFamilleClient source) => MapItem<VeltaTra.Model.DataContract.RemiseFamilleClient>(source);
        public Veldevo.SageFramework.DataModel.RemiseFamilleClient Map(VeltaTra.Model.DataContract.RemiseFamilleClient source) => MapItem<Veldevo.SageFramework.DataModel.RemiseFamilleClient>(source);
        public List<VeltaTra.Model.DataContract.RemiseFamilleClient> Map(IEnumerable<Veldevo.SageFramework.DataModel.RemiseFamilleClient> source) => MapList<VeltaTra.Model.DataContract.RemiseFamilleClient>(source);
        public List<Veldevo.SageFramework.DataModel.RemiseFamilleClient> Map(IEnumerable<VeltaTra.Model.DataContract.RemiseFamilleClient> source) => MapList<Veldevo.SageFramework.DataModel.RemiseFamilleClient>(source);

        public VeltaTra.Model.DataContract.TarifArticle Map(Veldevo.SageFramework.DataModel.TarifArticle source) => MapItem<VeltaTra.Model.DataContract.TarifArticle>(source);
        public Veldevo.SageFramework.DataModel.TarifArticle Map(VeltaTra.Model.DataContract.TarifArticle source) => MapItem<Veldevo.SageFramework.DataModel.TarifArticle>(source);
        public List<VeltaTra.Model.DataContract.TarifArticle> Map(IEnumerable<Veldevo.SageFramework.DataModel.TarifArticle> source) => MapList<VeltaTra.Model.DataContract.TarifArticle>(source);
        public List<Veldevo.SageFramework.DataModel.TarifArticle> Map(IEnumerable<VeltaTra.Model.DataContract.TarifArticle> source) => MapList<Veldevo.SageFramework.DataModel.TarifArticle>(source);

        public VeltaTra.Model.DataContract.TarifClient Map(Veldevo.SageFramework.DataModel.TarifClient source) => MapItem<VeltaTra.Model.DataContract.TarifClient>(source);
        public Veldevo.SageFramework.DataModel.TarifClient Map(VeltaTra.Model.DataContract.TarifClient source) => MapItem<Veldevo.SageFramework.DataModel.TarifClient>(source);
        public List<VeltaTra.Model.DataContract.TarifClient> Map(IEnumerable<Veldevo.SageFramework.DataModel.TarifClient> source) => MapList<VeltaTra.Model.DataContract.TarifClient>(source);
        public List<Veldevo.SageFramework.DataModel.TarifClient> Map(IEnumerable<VeltaTra.Model.DataContract.TarifClient> source) => MapList<Veldevo.SageFramework.DataModel.TarifClient>(source);

        public VeltaTra.Model.DataContract.TarifFournisseur Map(Veldevo.SageFramework.DataModel.TarifFournisseur source) => MapItem<VeltaTra.Model.DataContract.TarifFournisseur>(source);
        public Veldevo.SageFramework.DataModel.TarifFournisseur Map(VeltaTra.Model.DataContract.TarifFournisseur source) => MapItem<Veldevo.SageFramework.DataModel.TarifFournisseur>(source);
        public List<VeltaTra.Model.DataContract.TarifFournisseur> Map(IEnumerable<Veldevo.SageFramework.DataModel.TarifFournisseur> source) => MapList<VeltaTra.Model.DataContract.TarifFournisseur>(source);
        public List<Veldevo.SageFramework.DataModel.TarifFournisseur> Map(IEnumerable<VeltaTra.Model.DataContract.TarifFournisseur> source) => MapList<Veldevo.SageFramework.DataModel.TarifFournisseur>(source);

        public VeltaTra.Model.DataContract.TarifRemise Map(Veldevo.SageFramework.DataModel.TarifRemise source) => MapItem<VeltaTra.Model.DataContract.TarifRemise>(source);
        public Veldevo.SageFramework.DataModel.TarifRemise Map(VeltaTra.Model.DataContract.TarifRemise source) => MapItem<Veldevo.SageFramework.DataModel.TarifRemise>(source);
        public List<VeltaTra.Model.DataContract.TarifRemise> Map(IEnumerable<Veldevo.SageFramework.DataModel.TarifRemise> source) => MapList<VeltaTra.Model.DataContract.TarifRemise>(source);
        /// <summary>
        /// Last list overload. Like the others, it passes the whole sequence to MapList in one call
        /// rather than mapping item by item in this class.
        /// </summary>
        public List<Veldevo.SageFramework.DataModel.TarifRemise> Map(IEnumerable<VeltaTra.Model.DataContract.TarifRemise> source) => MapList<Veldevo.SageFramework.DataModel.TarifRemise>(source);
    }
}
