using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps Famille between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class FamilleMapper : MapperBase
    {
        public static FamilleMapper Instance { get; } = new FamilleMapper();

        private FamilleMapper() { }

        public VeltaTra.Model.DataContract.Famille Map(Veldevo.SageFramework.DataModel.Famille source) => MapItem<VeltaTra.Model.DataContract.Famille>(source);
        public Veldevo.SageFramework.DataModel.Famille Map(VeltaTra.Model.DataContract.Famille source) => MapItem<Veldevo.SageFramework.DataModel.Famille>(source);
        public List<VeltaTra.Model.DataContract.Famille> Map(IEnumerable<Veldevo.SageFramework.DataModel.Famille> source) => MapList<VeltaTra.Model.DataContract.Famille>(source);
        public List<Veldevo.SageFramework.DataModel.Famille> Map(IEnumerable<VeltaTra.Model.DataContract.Famille> source) => MapList<Veldevo.SageFramework.DataModel.Famille>(source);

        // Enums, by member name.
        public Veldevo.SageFramework.DataModel.TypeFamille Map(VeltaTra.Model.DataContract.TypeFamille source) => MapItem<Veldevo.SageFramework.DataModel.TypeFamille>(source);
    }
}
