using System.IO;

namespace LanvoDex.Utilities.FileUtils
{
    public static class FileNameUtils
    {
        /// <summary>
        /// A name that no file holds yet, in the folder of the given path.
        /// </summary>
        public static string GetFileTempName(string path)
        {
            var folder = Path.GetDirectoryName(path);
            string tempPath;
            do
            {
                tempPath = Path.Combine(folder, Path.GetRandomFileName());
            }
            while (File.Exists(tempPath));

            return tempPath;
        }
    }
}
