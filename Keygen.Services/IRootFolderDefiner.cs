namespace Keygen.Services
{
    /// <summary>
    /// Gives the folder under which the company's licence folder lies.
    /// </summary>
    public interface IRootFolderDefiner
    {
        string GetRootFolder();
    }
}
