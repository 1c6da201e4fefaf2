/*
 * Converts a boolean to a short flag: true gives 1 and false gives 0.
 */
namespace SageFramework2.Tools
{
    internal static class DataConverter
    {
        #region Tools for Generic repository

        internal static short ConvertBoolToShort(bool value)
        {
            return value ? (short)1 : (short)0;
        }

        #endregion
    }
}
