/*
 * Declares an extension method on any object that accepts a target file path.
 */
namespace Veldevo.SageFramework.Common.Helper
{
    public static class DebugExporter
    {
        public static void ExportToJsonFile(this object o, string filePath)
        {
        }        
    }
}
