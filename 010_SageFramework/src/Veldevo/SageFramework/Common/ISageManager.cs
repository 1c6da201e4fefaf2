/*
 * Root entry point for the framework: it holds the connection, SQL, user, free-field and common
 * managers, plus the accounting (Maestria) and commercial (Gecomaes) aggregates.
 * OMCallContextRegistry is a thread-safe dictionary keyed by Guid.
 */
using System;
using System.Collections.Concurrent;

namespace Veldevo.SageFramework.Common
{
    public interface ISageManager : IDisposable
    {
        ConcurrentDictionary<Guid, object> OMCallContextRegistry { get; }
        IConnectionManager ConnectionManager { get; }
        ISqlManager SqlManager { get; }
        IUserManager UserManager { get; }
        IInfoLibreManager InfoLibreManager { get; }
        ICommonManager CommonManager { get; }
        IMaestria Maestria { get; }
        IGecomaes Gecomaes { get; }
        DataModel.ISageConfig SageConfig { get; }
        string Createur { get; }
        Version AppVersion { get; }
    }
}
