/*
 * Holds a shared French error message saying the process cannot run and pointing users to the
 * error list.
 */
namespace SageFramework.Common.OM
{
    class CONSTANTS
    {
        public static string PROCESS_ERROR_MSG = "Impossible d'exécuter le processus, veuillez consulter la liste d'erreurs !";
    }
}
