/*
 * Serilog enricher that stamps each event with the managed thread id and, when CorrelationContext
 * holds them, a call token formatted with "N" and an environment name; AddPropertyIfAbsent keeps
 * any same-named property the event already carries.
 */
using Veldevo.SageFramework.Common;
using Serilog.Core;
using Serilog.Events;

namespace Veldevo.SageFramework.Logging
{
    internal sealed class CorrelationEnricher : ILogEventEnricher
    {
        public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
        {
            logEvent.AddPropertyIfAbsent(propertyFactory.CreateProperty(
                "ThreadId", System.Environment.CurrentManagedThreadId));

            var token = CorrelationContext.CurrentCallToken;
            if (token.HasValue)
            {
                logEvent.AddPropertyIfAbsent(propertyFactory.CreateProperty(
                    "CallToken", token.Value.ToString("N")));
            }

            var env = CorrelationContext.CurrentEnvironnement;
            // A null or empty environment adds nothing.
            if (!string.IsNullOrEmpty(env))
            {
                logEvent.AddPropertyIfAbsent(propertyFactory.CreateProperty("Environnement", env));
            }
        }
    }
}
