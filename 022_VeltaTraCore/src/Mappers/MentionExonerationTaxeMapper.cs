/*
 * Converts MentionExonerationTaxe objects in both directions between the
 * Veldevo.SageFramework.DataModel and VeltaTra.Model.DataContract types. Each Map overload hands
 * the value straight to the inherited MapItem or MapList, with the target type as the generic
 * argument. Callers reach the class only through the shared Instance.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps MentionExonerationTaxe between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class MentionExonerationTaxeMapper : MapperBase
    {
        /// <summary>
        /// The static initializer creates this once for the type. Because the constructor is
        /// private, outside code can only use this instance.
        /// </summary>
        public static MentionExonerationTaxeMapper Instance { get; } = new MentionExonerationTaxeMapper();

        private MentionExonerationTaxeMapper() { }

        /// <summary>
        /// Both namespaces declare a type with this name, so every signature is fully qualified.
        /// The compile-time type of the argument, not its runtime type, decides which direction is
        /// chosen.
        /// </summary>
        public VeltaTra.Model.DataContract.MentionExonerationTaxe Map(Veldevo.SageFramework.DataModel.MentionExonerationTaxe source) => MapItem<VeltaTra.Model.DataContract.MentionExonerationTaxe>(source);
        public Veldevo.SageFramework.DataModel.MentionExonerationTaxe Map(VeltaTra.Model.DataContract.MentionExonerationTaxe source) => MapItem<Veldevo.SageFramework.DataModel.MentionExonerationTaxe>(source);
        public List<VeltaTra.Model.DataContract.MentionExonerationTaxe> Map(IEnumerable<Veldevo.SageFramework.DataModel.MentionExonerationTaxe> source) => MapList<VeltaTra.Model.DataContract.MentionExonerationTaxe>(source);
        public List<Veldevo.SageFramework.DataModel.MentionExonerationTaxe> Map(IEnumerable<VeltaTra.Model.DataContract.MentionExonerationTaxe> source) => MapList<Veldevo.SageFramework.DataModel.MentionExonerationTaxe>(source);
    }
}
