using SageFramework.Common.OM.Helpers;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Veldevo.SageFramework;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using VeltaTra.Core.Configuration;

namespace VeltaTra.Core.Helpers
{
    /// <summary>
    /// Keeps the Sage configuration of each active environment and gives the services the manager
    /// of the environment their request came in on (the hosts are per environment:
    /// .../VeltaTra/{Title}/{Service}).
    /// </summary>
    internal class ManagerHelper
    {
        private static readonly ManagerHelper _instance = new ManagerHelper();

        public static ManagerHelper Instance { get { return _instance; } }

        private readonly ConcurrentDictionary<string, (ISageConfig Config, string Folder)> _environnements =
            new ConcurrentDictionary<string, (ISageConfig Config, string Folder)>();

        private ManagerHelper() { }

        /// <summary>
        /// A new manager on each call, for the environment of the current request; the caller
        /// disposes it.
        /// </summary>
        public ISageManager SageManager
        {
            get { return new SageManager(CurrentEnvironnement.Config, typeof(ManagerHelper).Assembly.GetName().Version); }
        }

        /// <summary>
        /// Répertoire (CB_CLE) of the current request's environment.
        /// </summary>
        public string Folder
        {
            get { return CurrentEnvironnement.Folder; }
        }

        public void InitSageConfig(List<ConfigSage> configSages)
        {
            _environnements.Clear();
            foreach (var configSage in configSages.Where(o => o.IsActive))
            {
                _environnements[configSage.Title] = (ToSageConfig(configSage), configSage.Folder);
            }
        }

        /// <summary>
        /// The framework's configuration of an environment. The wire enum (009) and the data model enum
        /// (021) share member names; a wire version the data model lacks (V100C_V12_20, V100C_V12_25) is
        /// not supported by the framework.
        /// </summary>
        private static SageConfig ToSageConfig(ConfigSage configSage)
        {
            if (!Enum.TryParse(configSage.SageVersion.ToString(), out VersionSage versionSage))
            {
                throw new NotSupportedException($"[{configSage.Title}] La version Sage '{configSage.SageVersion}' n'est pas prise en charge.");
            }
            return new SageConfig
            {
                ServerName = configSage.DbServerName,
                DbName = configSage.DbName,
                AuthenticationType = configSage.AuthenticationType,
                UserName = configSage.UserName,
                Password = configSage.Password,
                VersionSage = versionSage,
                MaestriaDefaultUserName = configSage.MaestriaDefaultUser,
                MaestriaPassword = configSage.MaestriaPassword,
                GescomDefaultUserName = configSage.GescomDefaultUser,
                GescomPassword = configSage.GescomPassword,
                SchemaName = configSage.SchemaName,
                UseOM = configSage.UseOM,
                CompanyName = configSage.CompanyName
            };
        }

        /// <summary>
        /// The active environments using the business objects must share one Sage version, and
        /// that version must be installed; otherwise start-up stops.
        /// </summary>
        public void ChecksOM(List<ConfigSage> configSages)
        {
            var omConfigs = configSages.Where(o => o.IsActive && o.UseOM).ToList();

            OMVersionConsistencyChecker.Instance.SetCurrentEnvironnements(omConfigs.Select(o => (o.Title, o.SageVersion)).ToList());
            OMVersionConsistencyChecker.Instance.Check();

            foreach (var configSage in omConfigs)
            {
                bool isSpc = !string.IsNullOrWhiteSpace(configSage.SchemaName) && configSage.SchemaName != "dbo";
                var (isValid, message) = OMVersionInstalledChecker.Instance.Check(configSage.SageVersion, isSpc);
                if (!isValid)
                {
                    throw new Exception($"[{configSage.Title}] {message}");
                }
                if (!string.IsNullOrWhiteSpace(message))
                {
                    LogManager.Instance.WriteLog($"[{configSage.Title}] {message}");
                }
            }
        }

        private (ISageConfig Config, string Folder) CurrentEnvironnement
        {
            get
            {
                string title = GetCurrentTitle();
                if (!_environnements.TryGetValue(title, out var environnement))
                {
                    throw new InvalidOperationException($"L'environnement [{title}] n'est pas configuré ou n'est pas actif.");
                }
                return environnement;
            }
        }

        /// <summary>
        /// The environment title is the segment after /VeltaTra/ in the host's base address.
        /// </summary>
        private static string GetCurrentTitle()
        {
            var host = OperationContext.Current?.Host;
            if (host == null || host.BaseAddresses.Count == 0)
            {
                throw new InvalidOperationException("Aucune requête de service en cours.");
            }
            var segments = host.BaseAddresses[0].Segments;
            int index = Array.FindIndex(segments, o => o.TrimEnd('/') == "VeltaTra");
            return Uri.UnescapeDataString(segments[index + 1].TrimEnd('/'));
        }
    }
}
