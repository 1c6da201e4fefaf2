using System;
using Veldevo.SageFramework.DataModel;

namespace VeltaTra.Core.Configuration
{
    /// <summary>
    /// The framework's ISageConfig of one environment, read from its (decrypted) ConfigSage.
    /// </summary>
    public class SageConfig : ISageConfig
    {
        public SageConfig(ConfigSage configSage)
        {
            ServerName = configSage.DbServerName;
            DbName = configSage.DbName;
            AuthenticationType = configSage.AuthenticationType;
            UserName = configSage.UserName;
            Password = configSage.Password;
            VersionSage = ToDataModel(configSage.SageVersion);
            MaestriaDefaultUserName = configSage.MaestriaDefaultUser;
            MaestriaPassword = configSage.MaestriaPassword;
            GescomDefaultUserName = configSage.GescomDefaultUser;
            GescomPassword = configSage.GescomPassword;
            SchemaName = configSage.SchemaName;
            UseOM = configSage.UseOM;
            CompanyName = configSage.CompanyName;
        }

        public string ServerName { get; }
        public string DbName { get; }
        public AuthenticationType AuthenticationType { get; }
        public string UserName { get; }
        public string Password { get; }
        public VersionSage VersionSage { get; }
        public string MaestriaDefaultUserName { get; }
        public string MaestriaPassword { get; }
        public string GescomDefaultUserName { get; }
        public string GescomPassword { get; }
        public string SchemaName { get; }
        public bool UseOM { get; }
        public string CompanyName { get; }

        /// <summary>
        /// The wire enum (009) and the data model enum (021) share member names; a wire version
        /// the data model lacks (V100C_V12_20, V100C_V12_25) is not supported by the framework.
        /// </summary>
        private static VersionSage ToDataModel(VeltaTra.Model.DataContract.VersionSage version)
        {
            VersionSage result;
            if (!Enum.TryParse(version.ToString(), out result))
            {
                throw new NotSupportedException($"La version Sage '{version}' n'est pas prise en charge.");
            }
            return result;
        }
    }
}
