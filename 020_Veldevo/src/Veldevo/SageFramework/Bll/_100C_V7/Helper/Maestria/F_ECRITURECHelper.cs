namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Maestria
{
    /// <summary>
    /// Column names of the F_ECRITUREC table used to build the SQL of the accounting entries.
    /// </summary>
    internal static class F_ECRITURECHelper
    {
        internal static class Fields
        {
            internal const string EC_No = "EC_No";
            internal const string CG_Num = "CG_Num";
            internal const string JO_Num = "JO_Num";
            internal const string EC_Montant = "EC_Montant";
            internal const string cbMarq = "cbMarq";
        }
    }
}
