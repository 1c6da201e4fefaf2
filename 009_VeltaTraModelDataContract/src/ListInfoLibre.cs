using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Liste des informations libres d'un objet.
    /// </summary>
    [CollectionDataContract(Namespace = ServiceContractsInfos.NameSpace, ItemName = "InfoLibre")]
    public class ListInfoLibre : List<InfoLibre>
    {
    }
}
