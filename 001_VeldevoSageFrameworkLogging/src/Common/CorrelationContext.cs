using System;
using System.Threading;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Call token and environment of the current service call; flows with the async context and is
    /// added to the log events by CorrelationEnricher.
    /// </summary>
    public static class CorrelationContext
    {
        private static readonly AsyncLocal<Guid?> _callToken = new AsyncLocal<Guid?>();
        private static readonly AsyncLocal<string> _environnement = new AsyncLocal<string>();

        public static Guid? CurrentCallToken
        {
            get { return _callToken.Value; }
            set { _callToken.Value = value; }
        }

        public static string CurrentEnvironnement
        {
            get { return _environnement.Value; }
            set { _environnement.Value = value; }
        }
    }
}
