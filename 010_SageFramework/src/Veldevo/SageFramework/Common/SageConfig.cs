using System;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Connection settings of one Sage company, as read from SageFramework.config (XML) or from a
    /// Sage company file by the ConfigManager.
    /// </summary>
    [Serializable]
    public class SageConfig : ISageConfig
    {
        public string ServerName { get; set; }
        public string DbName { get; set; }
        public AuthenticationType AuthenticationType { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public VersionSage VersionSage { get; set; }
        public string MaestriaDefaultUserName { get; set; }
        public string MaestriaPassword { get; set; }
        public string GescomDefaultUserName { get; set; }
        public string GescomPassword { get; set; }
        public string SchemaName { get; set; }
        public bool UseOM { get; set; }
        public string CompanyName { get; set; }
    }
}
