/*
 * Pairs a TypeDocument with its Libelle text, without contract attributes or notifications.
 */
namespace VeltaTra.Model.DataContract
{
    public class DocumentTypeLibelle
    {
        public TypeDocument TypeDocument { get; set; }
        public string Libelle { get; set; }
    }
}
