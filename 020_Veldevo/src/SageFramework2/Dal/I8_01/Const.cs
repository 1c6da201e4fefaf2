namespace SageFramework2.Dal.I8_01
{
    /// <summary>
    /// Table and column names the I8_01 repositories read and write.
    /// </summary>
    internal static class Const
    {
        internal const string DB_TABLE_F_JMOUV = "F_JMOUV";
        internal const string DB_FIELD_JO_NUM = "JO_Num";
        internal const string DB_FIELD_JM_DATE = "JM_Date";
        internal const string DB_FIELD_JM_CLOTURE = "JM_Cloture";
        internal const string DB_FIELD_JM_IMPRESSION = "JM_Impression";
        internal const string DB_FIELD_CB_CREATEUR = "cbCreateur";
        internal const string DB_FIELD_CB_MODIFICATION = "cbModification";
    }
}
