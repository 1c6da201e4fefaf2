/*
 * Converts seven Tiers-related types between the DataModel and DataContract namespaces, with four
 * Map overloads per type. Each overload passes the source straight to MapperBase.MapItem or
 * MapList, with the target type as the generic argument. The argument's static type settles at
 * compile time which overload runs. TypeTiers is the exception: it has one overload, data model to
 * contract only, so a contract TypeTiers has no typed way back through this class. The class
 * declares no fields and is used through its single Instance.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps AutresTiers, Client, Fournisseur, ParametresTiers, ReglementTiers, Salarie, Tiers between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class TiersMapper : MapperBase
    {
        /// <summary>
        /// Built during type initialisation and shared by all callers. The private constructor
        /// below keeps it the only instance.
        /// </summary>
        public static TiersMapper Instance { get; } = new TiersMapper();

        private TiersMapper() { }

        /// <summary>
        /// The data model calls this type AutreTiers and the contract calls it AutresTiers. These
        /// signatures are what pair the two, so renaming either side means changing all four
        /// overloads.
        /// </summary>
        public VeltaTra.Model.DataContract.AutresTiers Map(Veldevo.SageFramework.DataModel.AutreTiers source) => MapItem<VeltaTra.Model.DataContract.AutresTiers>(source);
        /// <summary>
        /// Contract back to AutreTiers. This overload is chosen only when the argument is typed as
        /// the contract class.
        /// </summary>
        public Veldevo.SageFramework.DataModel.AutreTiers Map(VeltaTra.Model.DataContract.AutresTiers source) => MapItem<Veldevo.SageFramework.DataModel.AutreTiers>(source);
        /// <summary>
        /// A sequence of any kind goes to MapList, which returns a List of contract objects.
        /// Passing a List picks this overload, not the single-item one.
        /// </summary>
        public List<VeltaTra.Model.DataContract.AutresTiers> Map(IEnumerable<Veldevo.SageFramework.DataModel.AutreTiers> source) => MapList<VeltaTra.Model.DataContract.AutresTiers>(source);
        public List<Veldevo.SageFramework.DataModel.AutreTiers> Map(IEnumerable<VeltaTra.Model.DataContract.AutresTiers> source) => MapList<Veldevo.SageFramework.DataModel.AutreTiers>(source);

        /// <summary>
        /// Client follows the same four-way pattern with identical simple names on both sides, so
        /// only the namespace tells the overloads apart.
        /// </summary>
        public VeltaTra.Model.DataContract.Client Map(Veldevo.SageFramework.DataModel.Client source) => MapItem<VeltaTra.Model.DataContract.Client>(source);
        public Veldevo.SageFramework.DataModel.Client Map(VeltaTra.Model.DataContract.Client source) => MapItem<Veldevo.SageFramework.DataModel.Client>(source);
        public List<VeltaTra.Model.DataContract.Client> Map(IEnumerable<Veldevo.SageFramework.DataModel.Client> source) => MapList<VeltaTra.Model.DataContract.Client>(source);
        public List<Veldevo.SageFramework.DataModel.Client> Map(IEnumerable<VeltaTra.Model.DataContract.Client> source) => MapList<Veldevo.SageFramework.DataModel.Client>(source);

        public VeltaTra.Model.DataContract.Fournisseur Map(Veldevo.SageFramework.DataModel.Fournisseur source) => MapItem<VeltaTra.Model.DataContract.Fournisseur>(source);
        public Veldevo.SageFramework.DataModel.Fournisseur Map(VeltaTra.Model.DataContract.Fournisseur source) => MapItem<Veldevo.SageFramework.DataModel.Fournisseur>(source);
        public List<VeltaTra.Model.DataContract.Fournisseur> Map(IEnumerable<Veldevo.SageFramework.DataModel.Fournisseur> source) => MapList<VeltaTra.Model.DataContract.Fournisseur>(source);
        public List<Veldevo.SageFramework.DataModel.Fournisseur> Map(IEnumerable<VeltaTra.Model.DataContract.Fournisseur> source) => MapList<Veldevo.SageFramework.DataModel.Fournisseur>(source);

        public VeltaTra.Model.DataContract.ParametresTiers Map(Veldevo.SageFramework.DataModel.ParametresTiers source) => MapItem<VeltaTra.Model.DataContract.ParametresTiers>(source);
        public Veldevo.SageFramework.DataModel.ParametresTiers Map(VeltaTra.Model.DataContract.ParametresTiers source) => MapItem<Veldevo.SageFramework.DataModel.ParametresTiers>(source);
        public List<VeltaTra.Model.DataContract.ParametresTiers> Map(IEnumerable<Veldevo.SageFramework.DataModel.ParametresTiers> source) => MapList<VeltaTra.Model.DataContract.ParametresTiers>(source);
        public List<Veldevo.SageFramework.DataModel.ParametresTiers> Map(IEnumerable<VeltaTra.Model.DataContract.ParametresTiers> source) => MapList<Veldevo.SageFramework.DataModel.ParametresTiers>(source);

        public VeltaTra.Model.DataContract.ReglementTiers Map(Veldevo.SageFramework.DataModel.ReglementTiers source) => MapItem<VeltaTra.Model.DataContract.ReglementTiers>(source);
        public Veldevo.SageFramework.DataModel.ReglementTiers Map(VeltaTra.Model.DataContract.ReglementTiers source) => MapItem<Veldevo.SageFramework.DataModel.ReglementTiers>(source);
        public List<VeltaTra.Model.DataContract.ReglementTiers> Map(IEnumerable<Veldevo.SageFramework.DataModel.ReglementTiers> source) => MapList<VeltaTra.Model.DataContract.ReglementTiers>(source);
        public List<Veldevo.SageFramework.DataModel.ReglementTiers> Map(IEnumerable<VeltaTra.Model.DataContract.ReglementTiers> source) => MapList<Veldevo.SageFramework.DataModel.ReglementTiers>(source);

        public VeltaTra.Model.DataContract.Salarie Map(Veldevo.SageFramework.DataModel.Salarie source) => MapItem<VeltaTra.Model.DataContract.Salarie>(source);
        public Veldevo.SageFramework.DataModel.Salarie Map(VeltaTra.Model.DataContract.Salarie source) => MapItem<Veldevo.SageFramework.DataModel.Salarie>(source);
        public List<VeltaTra.Model.DataContract.Salarie> Map(IEnumerable<Veldevo.SageFramework.DataModel.Salarie> source) => MapList<VeltaTra.Model.DataContract.Salarie>(source);
        public List<Veldevo.SageFramework.DataModel.Salarie> Map(IEnumerable<VeltaTra.Model.DataContract.Salarie> source) => MapList<Veldevo.SageFramework.DataModel.Salarie>(source);

        /// <summary>
        /// Overload choice is by static type: an argument declared as the data-model Tiers lands
        /// here, whatever its run-time type.
        /// </summary>
        public VeltaTra.Model.DataContract.Tiers Map(Veldevo.SageFramework.DataModel.Tiers source) => MapItem<VeltaTra.Model.DataContract.Tiers>(source);
        public Veldevo.SageFramework.DataModel.Tiers Map(VeltaTra.Model.DataContract.Tiers source) => MapItem<Veldevo.SageFramework.DataModel.Tiers>(source);
        public List<VeltaTra.Model.DataContract.Tiers> Map(IEnumerable<Veldevo.SageFramework.DataModel.Tiers> source) => MapList<VeltaTra.Model.DataContract.Tiers>(source);
        /// <summary>
        /// List form back to the data model. The result is a List whatever IEnumerable was given.
        /// </summary>
        public List<Veldevo.SageFramework.DataModel.Tiers> Map(IEnumerable<VeltaTra.Model.DataContract.Tiers> source) => MapList<Veldevo.SageFramework.DataModel.Tiers>(source);

        // Enums, by member name.
        public VeltaTra.Model.DataContract.TypeTiers Map(Veldevo.SageFramework.DataModel.TypeTiers source) => MapItem<VeltaTra.Model.DataContract.TypeTiers>(source);
    }
}
