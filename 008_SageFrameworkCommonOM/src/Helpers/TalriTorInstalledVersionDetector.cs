/*
 * Singleton file detector bound to objets100c.dll under the Sage100-1 folder in Program Files
 * (x86), with all detection logic inherited. OMVersionInstalledChecker uses it only when isSpc is
 * true.
 */
namespace SageFramework.Common.OM.Helpers
{
    internal class TalriTorInstalledVersionDetector : OMFileInstalledVersionDetector
    {
        #region Singleton

        private static TalriTorInstalledVersionDetector _instance;

        public static TalriTorInstalledVersionDetector Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new TalriTorInstalledVersionDetector();
                        }
                    }
                }
                return _instance;
            }
        }

        #endregion

        private const string SPC_FILE_PATH = @"C:\Program Files (x86)\Sage\Sage100-1\objets100c.dll";

        private TalriTorInstalledVersionDetector() : base(SPC_FILE_PATH)
        {
        }
    }
}
