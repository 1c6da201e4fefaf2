/*
 * Converts AdresseLivraison, ConditionLivraison and ModeExpedition between the contract and data
 * model sides, in both directions, singly or as lists. MapperBase's MapItem and MapList do all the
 * work.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps AdresseLivraison, ConditionLivraison, ModeExpedition between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class LivraisonMapper : MapperBase
    {
        public static LivraisonMapper Instance { get; } = new LivraisonMapper();

        private LivraisonMapper() { }

        /// <summary>
        /// Each call yields a new object graph, since nested objects are mapped into new instances.
        /// Strings and other values whose type already fits the target property are shared by
        /// reference.
        /// </summary>
        public VeltaTra.Model.DataContract.AdresseLivraison Map(Veldevo.SageFramework.DataModel.AdresseLivraison source) => MapItem<VeltaTra.Model.DataContract.AdresseLivraison>(source);
        public Veldevo.SageFramework.DataModel.AdresseLivraison Map(VeltaTra.Model.DataContract.AdresseLivraison source) => MapItem<Veldevo.SageFramework.DataModel.AdresseLivraison>(source);
        public List<VeltaTra.Model.DataContract.AdresseLivraison> Map(IEnumerable<Veldevo.SageFramework.DataModel.AdresseLivraison> source) => MapList<VeltaTra.Model.DataContract.AdresseLivraison>(source);
        public List<Veldevo.SageFramework.DataModel.AdresseLivraison> Map(IEnumerable<VeltaTra.Model.DataContract.AdresseLivraison> source) => MapList<Veldevo.SageFramework.DataModel.AdresseLivraison>(source);

        /// <summary>
        /// A name listed in ModelToContractNames is translated before the lookup. None of these
        /// three types is listed, so each pairs with the class of the same name.
        /// </summary>
        public VeltaTra.Model.DataContract.ConditionLivraison Map(Veldevo.SageFramework.DataModel.ConditionLivraison source) => MapItem<VeltaTra.Model.DataContract.ConditionLivraison>(source);
        public Veldevo.SageFramework.DataModel.ConditionLivraison Map(VeltaTra.Model.DataContract.ConditionLivraison source) => MapItem<Veldevo.SageFramework.DataModel.ConditionLivraison>(source);
        public List<VeltaTra.Model.DataContract.ConditionLivraison> Map(IEnumerable<Veldevo.SageFramework.DataModel.ConditionLivraison> source) => MapList<VeltaTra.Model.DataContract.ConditionLivraison>(source);
        public List<Veldevo.SageFramework.DataModel.ConditionLivraison> Map(IEnumerable<VeltaTra.Model.DataContract.ConditionLivraison> source) => MapList<Veldevo.SageFramework.DataModel.ConditionLivraison>(source);

        /// <summary>
        /// Counterpart pairs an enum only with an enum and a class only with a class. A name match
        /// across that divide gives no namesake.
        /// </summary>
        public VeltaTra.Model.DataContract.ModeExpedition Map(Veldevo.SageFramework.DataModel.ModeExpedition source) => MapItem<VeltaTra.Model.DataContract.ModeExpedition>(source);
        public Veldevo.SageFramework.DataModel.ModeExpedition Map(VeltaTra.Model.DataContract.ModeExpedition source) => MapItem<Veldevo.SageFramework.DataModel.ModeExpedition>(source);
        /// <summary>
        /// A null element in the input becomes null in the returned list, and a null input sequence
        /// returns null.
        /// </summary>
        public List<VeltaTra.Model.DataContract.ModeExpedition> Map(IEnumerable<Veldevo.SageFramework.DataModel.ModeExpedition> source) => MapList<VeltaTra.Model.DataContract.ModeExpedition>(source);
        public List<Veldevo.SageFramework.DataModel.ModeExpedition> Map(IEnumerable<VeltaTra.Model.DataContract.ModeExpedition> source) => MapList<Veldevo.SageFramework.DataModel.ModeExpedition>(source);
    }
}
