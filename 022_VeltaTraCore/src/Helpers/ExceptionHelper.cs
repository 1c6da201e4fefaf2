using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using VeltaTra.Core.Configuration;
using VeltaTra.Model.FaultContract;

namespace VeltaTra.Core.Helpers
{
    /// <summary>
    /// Turns the errors of the services into faults sent to the client, and logs them.
    /// </summary>
    internal class ExceptionHelper
    {
        private static readonly ExceptionHelper _instance = new ExceptionHelper();

        public static ExceptionHelper Instance { get { return _instance; } }

        /// <summary>
        /// Read once from the appSettings LogException / LogStackTrace; unset gives null.
        /// </summary>
        public static LogParameters LogParameters { get; } = new LogParameters
        {
            LogException = ReadBoolSetting("LogException"),
            LogStackTrace = ReadBoolSetting("LogStackTrace")
        };

        private ExceptionHelper() { }

        /// <summary>
        /// Throws a FaultException&lt;ServiceError&gt; for ex; a FaultException is left to the caller,
        /// which rethrows it as it is.
        /// </summary>
        public void ThrowFaultException(Exception ex)
        {
            if (ex is FaultException)
            {
                return;
            }

            if (LogParameters.LogException != false)
            {
                if (LogParameters.LogStackTrace == true)
                {
                    LogManager.Instance.WriteException(ex);
                }
                else
                {
                    LogManager.Instance.WriteLog(ex.GetType().Name + " : " + ex.Message);
                }
            }

            var error = new ServiceError { Message = ex.Message, ExceptionType = ex.GetType().Name };
            throw new FaultException<ServiceError>(error, new FaultReason(ex.Message));
        }

        /// <summary>
        /// Missing parameters (null arguments are ignored).
        /// </summary>
        public void ThrowArgumentException(params string[] paramNames)
        {
            var names = string.Join(", ", paramNames.Where(o => o != null));
            throw new ArgumentNullException(names, "Paramètre(s) obligatoire(s) non renseigné(s) : " + names);
        }

        /// <summary>
        /// Parameters whose value cannot be used.
        /// </summary>
        public void ThrowInvalidArgumentException(List<string> paramNames)
        {
            var names = string.Join(", ", paramNames);
            throw new ArgumentException("Paramètre(s) invalide(s) : " + names, names);
        }

        private static bool? ReadBoolSetting(string key)
        {
            bool value;
            return bool.TryParse(ConfigurationManager.AppSettings[key], out value) ? value : (bool?)null;
        }
    }
}
