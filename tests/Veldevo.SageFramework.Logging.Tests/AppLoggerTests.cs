/*
 * Starts logging under a temporary root and writes three entries through the app logger under a
 * correlation token. After shutdown it reads the single file in the App folder. Only entries at or
 * above Information are written, each as a JSON line, and shutdown clears SageLog.App.
 */
using System;
using System.IO;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Logging;
using Xunit;

namespace Veldevo.SageFramework.Logging.Tests
{
    public class AppLoggerTests
    {
        [Fact]
        public void InformationWritesACorrelatedClefLineInTheAppFolder()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Guid token = Guid.NewGuid();
            // The LogLevel and the root folder are the arguments the assertions depend on: entries
            // below Information are dropped, and files go under root.
            LoggingBootstrapper.Initialize(false, false, true, LogLevel.Information, null, null, root);
            try
            {
                Assert.Same(AppLogger.Instance, SageLog.App);
                CorrelationContext.CurrentCallToken = token;
                AppLogger.Instance.Information("Démarrage de VeltaTra.");
                AppLogger.Instance.Error(new InvalidOperationException("Licence refusée"), "Erreur");
                // Debug is below the Information level given to Initialize, so two lines are
                // expected, not three.
                AppLogger.Instance.Debug("below the level");
            }
            finally
            {
                // Resetting the static token and shutting down in finally keeps state from leaking
                // into other tests even when a step above throws.
                CorrelationContext.CurrentCallToken = null;
                LoggingBootstrapper.Shutdown();
            }

            // Single fails if the App folder holds no file or more than one matching app-*.clef.
            string[] lines = File.ReadAllLines(Directory.GetFiles(Path.Combine(root, "App"), "app-*.clef").Single());
            Assert.Equal(2, lines.Length);
            Assert.Contains("\"@mt\":\"Démarrage de VeltaTra.\"", lines[0]);
            // The token is written in the "N" format, 32 hex digits without dashes.
            Assert.Contains("\"CallToken\":\"" + token.ToString("N") + "\"", lines[0]);
            Assert.Contains("\"@l\":\"Error\"", lines[1]);
            Assert.Contains("Licence refusée", lines[1]);
            Assert.Null(SageLog.App);
        }
    }
}
