/*
 * Turns a URL or a name into a file name, appending an extension only when it has none.
 */
using System;
using System.IO;
using System.Linq;

namespace Mitevex.Core.Util
{
    public class FileNameHelper
    {
        /// <summary>
        /// Takes the text after the last '/', so "files/2/report" with "pdf" gives "report.pdf"; a
        /// URL ending in '/' yields "" and then ".pdf".
        /// </summary>
        public static string FileUrlToUniqueName(string url, string extension)
        {
            var usefulPart = url.Split('/').Last() ?? "";
            return NameToPath(usefulPart, extension);
        }

        public static string NameToPath(string fileName, string extension)
        {
            // The extension is expected without its dot, since the dot is inserted here.
            if (!Path.HasExtension(fileName))
            {
                fileName = fileName + "." + extension;
            }
            return fileName;
        }
    }
}
