/*
 * Declares a static method taking an object, an optional label and a depth limit of 3 by default.
 */
namespace Veldevo.SageFramework.Common.Helper
{
    public static class DebugObjectWritter
    {
        public static void WritePropertiesInDebugConsole(object obj, string label = null, int maxDepth = 3)
        {
            
        }
    }
}
