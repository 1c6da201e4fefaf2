/*
 * Singleton file detector bound to the DLL under the shared Common Files folder, with all
 * detection logic inherited. It calls the protected base constructor directly, so its instance is
 * separate from any instance made through the base GetInstance.
 */
namespace SageFramework.Common.OM.Helpers
{
    internal class OMStandardInstalledVersionDetector : OMFileInstalledVersionDetector
    {
        #region Singleton

        private static OMStandardInstalledVersionDetector _instance;

        public static OMStandardInstalledVersionDetector Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new OMStandardInstalledVersionDetector();
                        }
                    }
                }
                return _instance;
            }
        }

        #endregion

        private const string STD_FILE_PATH = @"C:\Program Files (x86)\Common Files\Sage\Objets métiers\objets100c.dll";

        private OMStandardInstalledVersionDetector() : base(STD_FILE_PATH)
        {
        }
    }
}
