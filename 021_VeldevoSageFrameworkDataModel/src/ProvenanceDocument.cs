namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Origin of a document, such as a return, credit note or correction.
    /// </summary>
    public enum ProvenanceDocument
    {
        Normale = 0,
        FactureDeRetour = 1,
        FactureAvoir = 2,
        Ticket = 3,
        Rectificatif = 4,
    }
}
