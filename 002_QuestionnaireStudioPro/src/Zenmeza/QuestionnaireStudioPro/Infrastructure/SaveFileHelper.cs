using Microsoft.AspNetCore.Http;
using QuestionnaireStudioPro.Infrastructure;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    /// <summary>
    /// Stores uploaded answer files under the web root.
    /// </summary>
    public static class SaveFileHelper
    {
        public static void TryCreateDirectory(string path)
        {
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
        }

        /// <summary>
        /// Writes the upload to the given path, which must lie under rootPath; a path outside it
        /// throws and nothing is written.
        /// </summary>
        public static async Task SaveAsAsync(this IFormFile file, string path, string rootPath)
        {
            var fullPath = Path.GetFullPath(path);
            if (!new FileValidator(fullPath, Path.GetFullPath(rootPath)).IsBasePathRoot())
                throw new InvalidOperationException($"The file path {path} is outside the web root.");

            TryCreateDirectory(Path.GetDirectoryName(fullPath));
            using var stream = new FileStream(fullPath, FileMode.Create);
            await file.CopyToAsync(stream);
        }

        /// <summary>
        /// Saves data already read into a stream (e.g. a resized picture) under the same rule.
        /// </summary>
        public static async Task SaveAsAsync(this Stream data, string path, string rootPath)
        {
            var fullPath = Path.GetFullPath(path);
            if (!new FileValidator(fullPath, Path.GetFullPath(rootPath)).IsBasePathRoot())
                throw new InvalidOperationException($"The file path {path} is outside the web root.");

            TryCreateDirectory(Path.GetDirectoryName(fullPath));
            using var stream = new FileStream(fullPath, FileMode.Create);
            await data.CopyToAsync(stream);
        }
    }
}
