using System.IO;
using System.Linq;

namespace LanvoDex.Utilities.Strings
{
    public static class StringUtils
    {
        /// <summary>
        /// Drops the characters that no file name may hold from each part between backslashes,
        /// keeping the parts, and trims the blanks around each part.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            var invalid = Path.GetInvalidFileNameChars();
            var parts = fileName.Split('\\')
                .Select(part => new string(part.Where(c => !invalid.Contains(c)).ToArray()).Trim());
            return string.Join("\\", parts);
        }
    }
}
