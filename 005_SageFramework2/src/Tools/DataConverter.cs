/*
 * Maps a bool to a short holding 1 for true and 0 for false.
 */
namespace SageFramework2.Tools
{
    internal static class DataConverter
    {
        internal static short ConvertBoolToShort(bool value)
        {
            return (short)(value ? 1 : 0);
        }
    }
}
