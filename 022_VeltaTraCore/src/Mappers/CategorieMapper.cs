/*
 * Converts CategorieComptable and CategorieTarifaire between VeltaTra.Model.DataContract and
 * Veldevo.SageFramework.DataModel through one shared instance. Each Map overload forwards to
 * MapItem for a single object or to MapList for a sequence, with the target type named as the
 * generic argument. The compiler picks the overload from the argument's declared type, so the
 * direction and the element type are settled at the call site.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps CategorieComptable, CategorieTarifaire between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class CategorieMapper : MapperBase
    {
        /// <summary>
        /// Built once by the static initializer and shared by every caller; this class declares no
        /// fields, so the instance holds no per-call state of its own.
        /// </summary>
        public static CategorieMapper Instance { get; } = new CategorieMapper();

        private CategorieMapper() { }

        public VeltaTra.Model.DataContract.CategorieComptable Map(Veldevo.SageFramework.DataModel.CategorieComptable source) => MapItem<VeltaTra.Model.DataContract.CategorieComptable>(source);
        public Veldevo.SageFramework.DataModel.CategorieComptable Map(VeltaTra.Model.DataContract.CategorieComptable source) => MapItem<Veldevo.SageFramework.DataModel.CategorieComptable>(source);
        public List<VeltaTra.Model.DataContract.CategorieComptable> Map(IEnumerable<Veldevo.SageFramework.DataModel.CategorieComptable> source) => MapList<VeltaTra.Model.DataContract.CategorieComptable>(source);
        public List<Veldevo.SageFramework.DataModel.CategorieComptable> Map(IEnumerable<VeltaTra.Model.DataContract.CategorieComptable> source) => MapList<Veldevo.SageFramework.DataModel.CategorieComptable>(source);

        /// <summary>
        /// CategorieTarifaire has its own four overloads and shares none with CategorieComptable,
        /// so the argument's declared type decides which group runs.
        /// </summary>
        public VeltaTra.Model.DataContract.CategorieTarifaire Map(Veldevo.SageFramework.DataModel.CategorieTarifaire source) => MapItem<VeltaTra.Model.DataContract.CategorieTarifaire>(source);
        public Veldevo.SageFramework.DataModel.CategorieTarifaire Map(VeltaTra.Model.DataContract.CategorieTarifaire source) => MapItem<Veldevo.SageFramework.DataModel.CategorieTarifaire>(source);
        public List<VeltaTra.Model.DataContract.CategorieTarifaire> Map(IEnumerable<Veldevo.SageFramework.DataModel.CategorieTarifaire> source) => MapList<VeltaTra.Model.DataContract.CategorieTarifaire>(source);
        public List<Veldevo.SageFramework.DataModel.CategorieTarifaire> Map(IEnumerable<VeltaTra.Model.DataContract.CategorieTarifaire> source) => MapList<Veldevo.SageFramework.DataModel.CategorieTarifaire>(source);
    }
}
