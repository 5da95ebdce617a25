using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using FileValidator = QuestionnaireStudioPro.Infrastructure.FileValidator;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    /// <summary>
    /// Writes uploaded files under the web root.
    /// </summary>
    public static class SaveFileHelper
    {
        public static void TryCreateDirectory(string path)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// Saves the upload to path, replacing a file of that name; a path outside rootPath or a
        /// file type the FileValidator refuses throws and nothing is written.
        /// </summary>
        public static async Task SaveAsAsync(IFormFile file, string path, string rootPath)
        {
            var fullPath = Path.GetFullPath(path);
            var validator = new FileValidator(fullPath, Path.GetFullPath(rootPath));

            if (!validator.IsBasePathRoot() || !validator.IsFileExtensionAllowed())
            {
                throw new IOException("The file cannot be saved to " + path);
            }

            using (var stream = new FileStream(fullPath, FileMode.Create))
            {
                await file.CopyToAsync(stream);
            }
        }
    }
}
