namespace SageFramework2.BL
{
    internal partial class HelperHolder
    {
        /// <summary>
        /// Default values the mappers give the fields of a new record before insertion.
        /// </summary>
        internal static class Constants
        {
            internal const short MappingValue_0 = 0;
            internal const decimal ZeroMoneyValue = 0m;
        }
    }
}
