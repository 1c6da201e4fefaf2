/*
 * Holds the XML namespace shared by the [DataContract] enums; changing it changes their names on
 * the wire.
 */
namespace VeltaTra.Model
{
    public static class ServiceContractsInfos
    {
        public const string NameSpace = "http://www.veldevo.lu/VeltaTra";
    }
}
