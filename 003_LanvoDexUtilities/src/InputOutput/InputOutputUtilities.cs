/*
 * Forwards folder checks, folder creation, file deletion and overwriting copies straight to
 * System.IO, adding no checks.
 */
using System.IO;

namespace LanvoDex.Utilities.InputOutput
{
    public static class InputOutputUtilities
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static void CreateDirectory(string path)
        {
            // Missing parent folders are created too, and an existing folder is left as it is.
            Directory.CreateDirectory(path);
        }

        public static void DeleteFile(string path)
        {
            // A file that does not exist is not an error here; File.Delete then does nothing.
            File.Delete(path);
        }

        /// <summary>
        /// Overwrites the destination when it exists.
        /// </summary>
        public static void CopyFile(string source, string destination)
        {
            File.Copy(source, destination, true);
        }
    }
}
