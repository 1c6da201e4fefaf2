/*
 * Chooses a journal's reconciliation mode; Aucun is 0, so an unset value means none, followed by
 * CompteTresorerie 1 and Contrepartie 2.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeRapprochementJournal
    {
        [EnumMember]
        Aucun,
        [EnumMember]
        CompteTresorerie,
        [EnumMember]
        Contrepartie,
    }

    #endregion
}
