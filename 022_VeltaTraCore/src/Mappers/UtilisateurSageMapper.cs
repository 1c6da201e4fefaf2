using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps UtilisateurSage (and the TypeApplicationSage it is asked for) between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class UtilisateurSageMapper : MapperBase
    {
        public static UtilisateurSageMapper Instance { get; } = new UtilisateurSageMapper();

        private UtilisateurSageMapper() { }

        public VeltaTra.Model.DataContract.UtilisateurSage Map(Veldevo.SageFramework.DataModel.UtilisateurSage source) => MapItem<VeltaTra.Model.DataContract.UtilisateurSage>(source);
        public Veldevo.SageFramework.DataModel.UtilisateurSage Map(VeltaTra.Model.DataContract.UtilisateurSage source) => MapItem<Veldevo.SageFramework.DataModel.UtilisateurSage>(source);
        public List<VeltaTra.Model.DataContract.UtilisateurSage> Map(IEnumerable<Veldevo.SageFramework.DataModel.UtilisateurSage> source) => MapList<VeltaTra.Model.DataContract.UtilisateurSage>(source);
        public List<Veldevo.SageFramework.DataModel.UtilisateurSage> Map(IEnumerable<VeltaTra.Model.DataContract.UtilisateurSage> source) => MapList<Veldevo.SageFramework.DataModel.UtilisateurSage>(source);

        public Veldevo.SageFramework.DataModel.TypeApplicationSage Map(VeltaTra.Model.DataContract.TypeApplicationSage source) => MapItem<Veldevo.SageFramework.DataModel.TypeApplicationSage>(source);
    }
}
