namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    /// <summary>
    /// Fixed texts written by the V3 helpers.
    /// </summary>
    internal static class StringConstante
    {
        /// <summary>
        /// cbCreateur of the rows the framework writes itself (the same "W100" as its other rows).
        /// </summary>
        internal const string BanetteV3OdbcSageDataModel = "W100";
    }
}
