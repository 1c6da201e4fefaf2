using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Single-method contract that returns the file's general preferences as one object.
    /// </summary>
    public interface IPreferenceManager
    {
        /// <summary>
        /// Retourne les préférences générales du dossier.
        /// </summary>
        /// <returns></returns>
        Preferences GetPreferences();
    }
}
