/*
 * Converts nine types, plus the AbonnementTypeTiers enum, between the VeltaTra.Model.DataContract
 * and Veldevo.SageFramework.DataModel namespaces. Each Map overload hands the source to MapItem or
 * MapList of MapperBase, naming only the target type. Both namespaces use the same simple type
 * names, so every signature spells out the full namespace. The C# compiler picks the direction
 * from the static type of the argument: a data model object yields a contract, and a contract
 * yields a data model object. The enum is mapped in one direction only, from contract to data
 * model.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps Abonnement, AbonnementEntete, AbonnementLigne, AbonnementPeriode, ConditionReglement, MotifResiliation, ParametresInsertAbonnement, ParametresUpdateAbonnement, ParametresUpdateLignesAbonnement between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class AbonnementMapper : MapperBase
    {
        /// <summary>
        /// Created once by the static initializer, which the CLR runs a single time before first
        /// use. This class declares no fields, so every caller shares one object and adds no state
        /// of its own.
        /// </summary>
        public static AbonnementMapper Instance { get; } = new AbonnementMapper();

        /// <summary>
        /// Private, so code outside this class cannot create a second mapper and must go through
        /// Instance.
        /// </summary>
        private AbonnementMapper() { }

        /// <summary>
        /// Data model to contract. MapItem receives the source and only the target type, and the
        /// result is the contract Abonnement it returns. A bare null literal matches every
        /// reference-typed overload in this class and is rejected as ambiguous, so pass a typed
        /// variable instead.
        /// </summary>
        public VeltaTra.Model.DataContract.Abonnement Map(Veldevo.SageFramework.DataModel.Abonnement source) => MapItem<VeltaTra.Model.DataContract.Abonnement>(source);
        /// <summary>
        /// Reverse direction. Example: Map(x), where x is declared as
        /// VeltaTra.Model.DataContract.Abonnement, binds here rather than to the line above. Its
        /// result is typed as the data model Abonnement and can be handed to the framework.
        /// </summary>
        public Veldevo.SageFramework.DataModel.Abonnement Map(VeltaTra.Model.DataContract.Abonnement source) => MapItem<Veldevo.SageFramework.DataModel.Abonnement>(source);
        /// <summary>
        /// Any IEnumerable of the data model type binds here, such as a List, an array or a LINQ
        /// query. IEnumerable&lt;T&gt; is covariant, so a sequence of a class derived from the data
        /// model Abonnement also binds here. The result is a List of contract objects whatever
        /// sequence came in.
        /// </summary>
        public List<VeltaTra.Model.DataContract.Abonnement> Map(IEnumerable<Veldevo.SageFramework.DataModel.Abonnement> source) => MapList<VeltaTra.Model.DataContract.Abonnement>(source);
        public List<Veldevo.SageFramework.DataModel.Abonnement> Map(IEnumerable<VeltaTra.Model.DataContract.Abonnement> source) => MapList<Veldevo.SageFramework.DataModel.Abonnement>(source);

        /// <summary>
        /// AbonnementEntete repeats the same four lines. A type missing one of its overloads makes
        /// calls in that direction fail to compile, unless the argument converts to another
        /// parameter type listed here.
        /// </summary>
        public VeltaTra.Model.DataContract.AbonnementEntete Map(Veldevo.SageFramework.DataModel.AbonnementEntete source) => MapItem<VeltaTra.Model.DataContract.AbonnementEntete>(source);
        public Veldevo.SageFramework.DataModel.AbonnementEntete Map(VeltaTra.Model.DataContract.AbonnementEntete source) => MapItem<Veldevo.SageFramework.DataModel.AbonnementEntete>(source);
        public List<VeltaTra.Model.DataContract.AbonnementEntete> Map(IEnumerable<Veldevo.SageFramework.DataModel.AbonnementEntete> source) => MapList<VeltaTra.Model.DataContract.AbonnementEntete>(source);
        public List<Veldevo.SageFramework.DataModel.AbonnementEntete> Map(IEnumerable<VeltaTra.Model.DataContract.AbonnementEntete> source) => MapList<Veldevo.SageFramework.DataModel.AbonnementEntete>(source);

        public VeltaTra.Model.DataContract.AbonnementLigne Map(Veldevo.SageFramework.DataModel.AbonnementLigne source) => MapItem<VeltaTra.Model.DataContract.AbonnementLigne>(source);
        public Veldevo.SageFramework.DataModel.AbonnementLigne Map(VeltaTra.Model.DataContract.AbonnementLigne source) => MapItem<Veldevo.SageFramework.DataModel.AbonnementLigne>(source);
        public List<VeltaTra.Model.DataContract.AbonnementLigne> Map(IEnumerable<Veldevo.SageFramework.DataModel.AbonnementLigne> source) => MapList<VeltaTra.Model.DataContract.AbonnementLigne>(source);
        public List<Veldevo.SageFramework.DataModel.AbonnementLigne> Map(IEnumerable<VeltaTra.Model.DataContract.AbonnementLigne> source) => MapList<Veldevo.SageFramework.DataModel.AbonnementLigne>(source);

        public VeltaTra.Model.DataContract.AbonnementPeriode Map(Veldevo.SageFramework.DataModel.AbonnementPeriode source) => MapItem<VeltaTra.Model.DataContract.AbonnementPeriode>(source);
        public Veldevo.SageFramework.DataModel.AbonnementPeriode Map(VeltaTra.Model.DataContract.AbonnementPeriode source) => MapItem<Veldevo.SageFramework.DataModel.AbonnementPeriode>(source);
        public List<VeltaTra.Model.DataContract.AbonnementPeriode> Map(IEnumerable<Veldevo.SageFramework.DataModel.AbonnementPeriode> source) => MapList<VeltaTra.Model.DataContract.AbonnementPeriode>(source);
        public List<Veldevo.SageFramework.DataModel.AbonnementPeriode> Map(IEnumerable<VeltaTra.Model.DataContract.AbonnementPeriode> source) => MapList<Veldevo.SageFramework.DataModel.AbonnementPeriode>(source);

        public VeltaTra.Model.DataContract.ConditionReglement Map(Veldevo.SageFramework.DataModel.ConditionReglement source) => MapItem<VeltaTra.Model.DataContract.ConditionReglement>(source);
        public Veldevo.SageFramework.DataModel.ConditionReglement Map(VeltaTra.Model.DataContract.ConditionReglement source) => MapItem<Veldevo.SageFramework.DataModel.ConditionReglement>(source);
        public List<VeltaTra.Model.DataContract.ConditionReglement> Map(IEnumerable<Veldevo.SageFramework.DataModel.ConditionReglement> source) => MapList<VeltaTra.Model.DataContract.ConditionReglement>(source);
        public List<Veldevo.SageFramework.DataModel.ConditionReglement> Map(IEnumerable<VeltaTra.Model.DataContract.ConditionReglement> source) => MapList<Veldevo.SageFramework.DataModel.ConditionReglement>(source);

        public VeltaTra.Model.DataContract.MotifResiliation Map(Veldevo.SageFramework.DataModel.MotifResiliation source) => MapItem<VeltaTra.Model.DataContract.MotifResiliation>(source);
        public Veldevo.SageFramework.DataModel.MotifResiliation Map(VeltaTra.Model.DataContract.MotifResiliation source) => MapItem<Veldevo.SageFramework.DataModel.MotifResiliation>(source);
        public List<VeltaTra.Model.DataContract.MotifResiliation> Map(IEnumerable<Veldevo.SageFramework.DataModel.MotifResiliation> source) => MapList<VeltaTra.Model.DataContract.MotifResiliation>(source);
        public List<Veldevo.SageFramework.DataModel.MotifResiliation> Map(IEnumerable<VeltaTra.Model.DataContract.MotifResiliation> source) => MapList<Veldevo.SageFramework.DataModel.MotifResiliation>(source);

        /// <summary>
        /// The parameter types get both directions, like the entities. A variable declared with var
        /// takes its type from the overload chosen, so the namespace of the result follows the
        /// argument.
        /// </summary>
        public VeltaTra.Model.DataContract.ParametresInsertAbonnement Map(Veldevo.SageFramework.DataModel.ParametresInsertAbonnement source) => MapItem<VeltaTra.Model.DataContract.ParametresInsertAbonnement>(source);
        public Veldevo.SageFramework.DataModel.ParametresInsertAbonnement Map(VeltaTra.Model.DataContract.ParametresInsertAbonnement source) => MapItem<Veldevo.SageFramework.DataModel.ParametresInsertAbonnement>(source);
        public List<VeltaTra.Model.DataContract.ParametresInsertAbonnement> Map(IEnumerable<Veldevo.SageFramework.DataModel.ParametresInsertAbonnement> source) => MapList<VeltaTra.Model.DataContract.ParametresInsertAbonnement>(source);
        public List<Veldevo.SageFramework.DataModel.ParametresInsertAbonnement> Map(IEnumerable<VeltaTra.Model.DataContract.ParametresInsertAbonnement> source) => MapList<Veldevo.SageFramework.DataModel.ParametresInsertAbonnement>(source);

        public VeltaTra.Model.DataContract.ParametresUpdateAbonnement Map(Veldevo.SageFramework.DataModel.ParametresUpdateAbonnement source) => MapItem<VeltaTra.Model.DataContract.ParametresUpdateAbonnement>(source);
        public Veldevo.SageFramework.DataModel.ParametresUpdateAbonnement Map(VeltaTra.Model.DataContract.ParametresUpdateAbonnement source) => MapItem<Veldevo.SageFramework.DataModel.ParametresUpdateAbonnement>(source);
        public List<VeltaTra.Model.DataContract.ParametresUpdateAbonnement> Map(IEnumerable<Veldevo.SageFramework.DataModel.ParametresUpdateAbonnement> source) => MapList<VeltaTra.Model.DataContract.ParametresUpdateAbonnement>(source);
        public List<Veldevo.SageFramework.DataModel.ParametresUpdateAbonnement> Map(IEnumerable<VeltaTra.Model.DataContract.ParametresUpdateAbonnement> source) => MapList<Veldevo.SageFramework.DataModel.ParametresUpdateAbonnement>(source);

        /// <summary>
        /// Last block. A new type needs four lines in this same order: single object before list,
        /// and data model source before contract source in each pair.
        /// </summary>
        public VeltaTra.Model.DataContract.ParametresUpdateLignesAbonnement Map(Veldevo.SageFramework.DataModel.ParametresUpdateLignesAbonnement source) => MapItem<VeltaTra.Model.DataContract.ParametresUpdateLignesAbonnement>(source);
        public Veldevo.SageFramework.DataModel.ParametresUpdateLignesAbonnement Map(VeltaTra.Model.DataContract.ParametresUpdateLignesAbonnement source) => MapItem<Veldevo.SageFramework.DataModel.ParametresUpdateLignesAbonnement>(source);
        public List<VeltaTra.Model.DataContract.ParametresUpdateLignesAbonnement> Map(IEnumerable<Veldevo.SageFramework.DataModel.ParametresUpdateLignesAbonnement> source) => MapList<VeltaTra.Model.DataContract.ParametresUpdateLignesAbonnement>(source);
        public List<Veldevo.SageFramework.DataModel.ParametresUpdateLignesAbonnement> Map(IEnumerable<VeltaTra.Model.DataContract.ParametresUpdateLignesAbonnement> source) => MapList<Veldevo.SageFramework.DataModel.ParametresUpdateLignesAbonnement>(source);

        // Enums, by member name.
        public Veldevo.SageFramework.DataModel.AbonnementTypeTiers Map(VeltaTra.Model.DataContract.AbonnementTypeTiers source) => MapItem<Veldevo.SageFramework.DataModel.AbonnementTypeTiers>(source);
    }
}
