/*
 * Holds one attached file: its id, description, name, MIME type, and its whole content as bytes.
 */
namespace Veldevo.SageFramework.DataModel
{
    public class PeppolFichierFileStreamInfo
    {
        public string Id { get; set; }

        public string Description { get; set; }

        public string NomFichier { get; set; }

        public string TypeMime { get; set; }

        public byte[] Donnees { get; set; }
    }
}
