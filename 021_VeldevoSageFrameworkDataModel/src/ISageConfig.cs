/*
 * Read-only settings for reaching a Sage database: server, database name, schema, login mode with
 * its user name and password, the Sage version, two more default user name and password pairs, a
 * UseOM flag and the company name.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public interface ISageConfig
    {
        #region Public properties

        string ServerName { get; }
        string DbName { get; }
        AuthenticationType AuthenticationType { get; }
        String UserName { get; }
        String Password { get; }
        VersionSage VersionSage { get; }
        String MaestriaDefaultUserName { get; }
        String MaestriaPassword { get; }
        String GescomDefaultUserName { get; }
        String GescomPassword { get; }
        String SchemaName { get; }
        bool UseOM { get; }

        string CompanyName { get; }

        #endregion
    }
}
