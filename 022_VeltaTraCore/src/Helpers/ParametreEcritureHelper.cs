using VeltaTra.Core.Mappers;

namespace VeltaTra.Core.Helpers
{
    /// <summary>
    /// Maps the entry insertion parameters of the contract to the data model (see MapperBase);
    /// a null parameter object stays null.
    /// </summary>
    internal class ParametreEcritureHelper : MapperBase
    {
        public static ParametreEcritureHelper Instance { get; } = new ParametreEcritureHelper();

        private ParametreEcritureHelper() { }

        public Veldevo.SageFramework.DataModel.ParametresInsertEcritures Map(VeltaTra.Model.DataContract.ParametresInsertEcritures source) => MapItem<Veldevo.SageFramework.DataModel.ParametresInsertEcritures>(source);
    }
}
