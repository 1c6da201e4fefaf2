using System;

namespace Keygen.Services.Helpers
{
    /// <summary>
    /// Licences lie under the machine's common application data folder (C:\ProgramData).
    /// </summary>
    public class ProgramDataRootFolderDefiner : IRootFolderDefiner
    {
        public string GetRootFolder()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        }
    }
}
