namespace Pro.Data.Odbc
{
    /// <summary>
    /// The fRequest values of SQLConfigDataSource (odbcinst.h).
    /// </summary>
    public enum RequestType
    {
        OdbcAddDsn = 1,
        OdbcConfigDsn = 2,
        OdbcRemoveDsn = 3,
        OdbcAddSysDsn = 4,
        OdbcConfigSysDsn = 5,
        OdbcRemoveSysDsn = 6,
        OdbcRemoveDefaultDsn = 7
    }
}
