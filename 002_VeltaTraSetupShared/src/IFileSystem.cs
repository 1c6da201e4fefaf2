namespace VeltaTra.Setup.Shared
{
    /// <summary>
    /// The file system operations the installation needs.
    /// </summary>
    public interface IFileSystem
    {
        /// <summary>
        /// Paths are passed through as given; no member here combines or normalises them.
        /// </summary>
        bool FileExists(string path);
        bool DirectoryExists(string path);
        void CreateDirectory(string path);
        void CopyFile(string source, string destination);

        /// <summary>Deletes a directory, its subdirectories and the files in them.</summary>
        void DeleteDirectory(string path);

        byte[] ReadAllBytes(string path);
        /// <summary>
        /// PhysicalFileSystem replaces any existing file, and the parent directory must already
        /// exist.
        /// </summary>
        void WriteAllBytes(string path, byte[] content);
    }
}
