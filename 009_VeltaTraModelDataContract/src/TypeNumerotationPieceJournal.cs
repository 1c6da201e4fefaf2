/*
 * Chooses how journal entry numbers are assigned: manual, continuous per journal or per file, or
 * monthly, numbered 0 to 3.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeNumerotationPieceJournal
    {
        [EnumMember]
        Manuelle,
        [EnumMember]
        ContinueJournal,
        [EnumMember]
        ContinueFichier,
        [EnumMember]
        Mensuelle,
    }

    #endregion
}
