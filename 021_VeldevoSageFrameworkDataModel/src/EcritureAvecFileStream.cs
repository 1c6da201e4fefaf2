namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// An accounting entry and its file.
    /// </summary>
    public class EcritureAvecFileStream
    {
        public EcritureAvecFileStream(int idEcriture)
        {
            IdEcriture = idEcriture;
        }

        public int IdEcriture { get; set; }
        public DocumentFileStream FileStreamData { get; set; }
    }
}
