/*
 * Holds the namespace string passed to the ServiceContract attributes.
 */
namespace VeltaTra.ServiceContracts
{
    internal static class ServiceContractsInfos
    {
        internal const string NameSpace = "http://www.servicevendor.example/VeltaTra";
    }
}
