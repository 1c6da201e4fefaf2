/*
 * Names the custom fields read for an electronic document: the customer's identifier and scheme,
 * the reference, the payment terms and the note text. It also says whether to include the stored
 * file.
 */
namespace Veldevo.SageFramework.DataModel
{
    public class ParametresLectureDocumentPeppol
    {
        public ParametresLectureDocumentPeppol()
        {
        }

        public string NomChampPeppolIDTiers { get; set; }

        public string NomChampPeppolSchemeIdTiers { get; set; }

        public string NomChampReferenceDocument { get; set; }
        public string NomChampConditionPaiementDocument { get; set; }
        
        public bool InclureFichierFileStream { get; set; }
        public string NomChampTxtInCbcNote { get; set; }
    }
}
