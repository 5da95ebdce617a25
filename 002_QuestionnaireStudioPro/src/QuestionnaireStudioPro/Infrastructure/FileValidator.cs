/*
 * Checks a file path against a root directory: one method rejects extensions found in a fixed
 * blocklist, and the other confirms that the path resolves inside the root.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace QuestionnaireStudioPro.Infrastructure
{
    public class FileValidator
    {
        private readonly HashSet<string> NotAllowedExtensionSet;

        private string filePath;
        private string rootPath;

        public FileValidator(string filePath, string rootPath)
        {
            this.filePath = filePath;
            this.rootPath = rootPath;
            NotAllowedExtensionSet = new HashSet<string>() {"exe", "bat", "sh", "msi", "py", "cmd", "5" ,"com", "cgi", "dll",
                "aspx", "asp", "hta", "phtml", "php", "cfm", "jsp", "htm", "html", "xhtml", "svg", "js"};
        }

        public bool IsFileExtensionAllowed()
        {
            // The extension is compared without its dot and in lower case, so "Run.EXE" is blocked
            // just like "run.exe".
            string extension = Path.GetExtension(filePath)?.TrimStart('.').ToLower();
            return !NotAllowedExtensionSet.Contains(extension);
        }

        public bool IsBasePathRoot()
        {
            char[] separators = { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
            string fullFilePath = Path.GetFullPath(filePath);
            string fullRootPath = Path.GetFullPath(rootPath).TrimEnd(separators);
            // Both paths are made absolute first, so ".." segments are resolved before comparing.
            // The appended separator keeps a sibling such as /data/root2 from matching the root
            // /data/root, and the ordinal comparison is case-sensitive.
            return string.Equals(fullFilePath.TrimEnd(separators), fullRootPath, StringComparison.Ordinal)
                || fullFilePath.StartsWith(fullRootPath + Path.DirectorySeparatorChar, StringComparison.Ordinal);
        }
    }
}
