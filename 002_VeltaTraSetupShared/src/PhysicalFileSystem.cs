/*
 * Implements IFileSystem by forwarding each call to the System.IO File and Directory methods, with
 * two additions: CopyFile overwrites an existing destination, and DeleteDirectory resets the
 * attributes of every file in the tree before deleting.
 */
using System.IO;

namespace VeltaTra.Setup.Shared
{
    /// <summary>The file system of the machine the installation runs on.</summary>
    public sealed class PhysicalFileSystem : IFileSystem
    {
        public bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }

        public void CopyFile(string source, string destination)
        {
            File.Copy(source, destination, true);
        }

        public void DeleteDirectory(string path)
        {
            // Read-only files would make the delete fail.
            foreach (var file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
            {
                File.SetAttributes(file, FileAttributes.Normal);
            }
            // The recursive delete also removes subdirectories, while the attributes of the
            // directories themselves are left as they are.
            Directory.Delete(path, true);
        }

        public byte[] ReadAllBytes(string path)
        {
            return File.ReadAllBytes(path);
        }

        public void WriteAllBytes(string path, byte[] content)
        {
            File.WriteAllBytes(path, content);
        }
    }
}
