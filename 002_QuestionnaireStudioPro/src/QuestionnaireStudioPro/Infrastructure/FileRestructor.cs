/*
 * Moves files under the web root into a layout rooted at qsmaster/files and then tidies the root.
 * Restructurate runs five transfer steps in turn. Each step copies from an older location into a
 * folder under qsmaster/files and skips names already present at the destination. Every step
 * except the custom-logo one then deletes its source folder, and ClearRootPath finally removes
 * matching entries at the web root. RaiseFilesDirectoryLevel is a separate entry point that copies
 * the whole qsmaster/files tree up to a files folder directly under the web root and then deletes
 * it. The only shared state is the web root path captured at construction.
 */
using Microsoft.AspNetCore.Hosting;
using System;
using System.IO;
using System.Linq;

namespace QuestionnaireStudioPro.Infrastructure
{
    public class FileRestructor
    {
        private string _wwwrootPath;
        public FileRestructor(IWebHostEnvironment webHostEnvironment)
        {
            _wwwrootPath = webHostEnvironment.WebRootPath;            
        }

        /// <summary>
        /// No step catches exceptions, so an I/O failure stops the remaining transfers and the
        /// cleanup. Files already copied stay in place and are skipped when the run is repeated.
        /// </summary>
        public void Restructurate()
        {
            TransferCategoryLogos();
            TransferQuestionnairesLogos();
            TransferCustomLogos();
            TransferUserFiles();
            TransferAnswerFiles();
            ClearRootPath();
        }

        public void RaiseFilesDirectoryLevel()
        {
            // If qsmaster/files does not exist, RaiseFilesDirectory creates the target folder and
            // then throws when it lists the missing source.
            string filesDirectoryPath = Path.Combine(_wwwrootPath, "qsmaster", "files");
            RaiseFilesDirectory(filesDirectoryPath);
            // The source tree is deleted only after the whole recursive copy has finished without
            // an exception.
            Directory.Delete(filesDirectoryPath, true);
        }

        private void RaiseFilesDirectory(string currentDirectory)
        {
            // The search for "files" starts after the qsmaster prefix, so an occurrence inside the
            // web root path is ignored. With web root /srv/wwwroot and
            // /srv/wwwroot/qsmaster/files/user/5, the search starts at index 21 and finds index
            // 22. The substring is files/user/5, which maps to /srv/wwwroot/files/user/5.
            int indexFileFolder = currentDirectory.IndexOf(@"files", Path.Combine(_wwwrootPath, "qsmaster").Length);
            var newCurrentDirectoryPath = Path.Combine(_wwwrootPath, currentDirectory.Substring(indexFileFolder));
            if(!Directory.Exists(newCurrentDirectoryPath))
            {
                Directory.CreateDirectory(newCurrentDirectoryPath);
            }            
            string[] files = Directory.GetFiles(currentDirectory);
            string[] directories = Directory.GetDirectories(currentDirectory);
            foreach(var file in files)
            {
                int indexFileFilePath = file.IndexOf(@"files", Path.Combine(_wwwrootPath, "qsmaster").Length);
                var newFilePath = Path.Combine(_wwwrootPath, file.Substring(indexFileFilePath));
                // Existing targets are overwritten here, unlike in the transfer methods, which
                // keep whatever is already at the destination.
                File.Copy(file, newFilePath, true);
            }
            if (directories.Length == 0)
            {
                return;
            }
            else
            {
                // Depth-first recursion applies the same mapping to every subfolder, so the entire
                // tree is mirrored.
                foreach (var directory in directories)
                {
                    RaiseFilesDirectory(directory);                    
                }
            }
            return;
        }

        private void TransferAnswerFiles()
        {
            // Recursively mirrors sourcePath into destPath, creating subfolders and copying only
            // files that are absent, then deletes sourcePath. A missing source does nothing.
            // Nested calls delete each child folder before the outer Delete removes the rest.
            void Transfer(string sourcePath, string destPath)
            {
                if (!Directory.Exists(sourcePath))
                {
                    return;
                }
                string[] fileSystemEntries = Directory.GetFileSystemEntries(sourcePath);
                foreach (string file in fileSystemEntries)
                {
                    string fileName = Path.GetFileName(file);
                    string destFile = Path.Combine(destPath, fileName);
                    if (Directory.Exists(file))
                    {
                        Directory.CreateDirectory(destFile);
                        Transfer(file, destFile);
                    }
                    else if (!File.Exists(destFile))
                    {
                        File.Copy(file, destFile);
                    }
                }

                Directory.Delete(sourcePath, true);
                return;
            }

            string srcAnswerFileDirectoryPath = Path.Combine(_wwwrootPath, "answer");
            string srcAnswerFileDirectoryPathQsmaster = Path.Combine(_wwwrootPath, "qsmaster", "answer");
            string destPathTemp = Path.Combine(_wwwrootPath, "qsmaster", "files", "answer");

            if (!Directory.Exists(destPathTemp))
            {
                Directory.CreateDirectory(destPathTemp);
            }

            // wwwroot/answer is merged first, so on a clash of relative paths its file is kept,
            // and the qsmaster/answer file disappears when its source folder is deleted.
            Transfer(srcAnswerFileDirectoryPath, destPathTemp);
            Transfer(srcAnswerFileDirectoryPathQsmaster, destPathTemp);
            return;
        }

        private void TransferUserFiles()
        {
            string srcUserFileDirectory = Path.Combine(_wwwrootPath, "user");

            if (!Directory.Exists(srcUserFileDirectory))
            {
                return;
            }
            string[] srcUserDirectories = Directory.GetDirectories(srcUserFileDirectory);            

            foreach (var srcUserDirectory in srcUserDirectories)
            {
                // Stripping the web root leaves a path that starts with a separator, so plain
                // concatenation is used to append it. For example /srv/wwwroot/user/7 becomes
                // /user/7 and then /srv/wwwroot/qsmaster/files/user/7.
                string sourseUser = srcUserDirectory.Replace(_wwwrootPath, "");
                Directory.CreateDirectory(Path.Combine(_wwwrootPath, "qsmaster", "files") + sourseUser);
                string[] unitDirectories = Directory.GetDirectories(srcUserDirectory);

                foreach (var unitDirectory in unitDirectories)
                {
                    string sourseUnit = unitDirectory.Replace(_wwwrootPath, "");                    
                    string newUnitDirectory = Path.Combine(_wwwrootPath, "qsmaster", "files") + sourseUnit;
                    Directory.CreateDirectory(newUnitDirectory);

                    // Only files lying directly inside each unit folder are copied in this loop.
                    string[] userFiles = Directory.GetFiles(unitDirectory);

                    foreach(var userFile in userFiles)
                    {
                        string userFileName = Path.GetFileName(userFile);
                        string newFileInUnitPath = Path.Combine(newUnitDirectory, userFileName);
                        if(!File.Exists(newFileInUnitPath))
                        {
                            File.Copy(userFile, newFileInUnitPath, true);
                        }                        
                    }
                }                
            }

            // Files lying directly in wwwroot/user go to qsmaster/files/user, which is created
            // here in case the loop above made no user folder.
            string userFilesPath = Path.Combine(_wwwrootPath, "qsmaster", "files", "user");
            if (!Directory.Exists(userFilesPath))
            {
                Directory.CreateDirectory(userFilesPath);
            }

            string[] sourceUserFiles = Directory.GetFiles(srcUserFileDirectory);

            foreach (var sourceUserFile in sourceUserFiles)
            {
                string sourceUserFileName = Path.GetFileName(sourceUserFile);
                string newFilePath = Path.Combine(userFilesPath, sourceUserFileName);
                if(!File.Exists(newFilePath))
                {
                    File.Copy(sourceUserFile, newFilePath, true);
                }                
            }

            // The whole source user tree is removed once both copy passes have finished.
            Directory.Delete(srcUserFileDirectory, true);

            return;
        }

        /// <summary>
        /// Moves the named logo images into upload/logo one at a time. A file whose name already
        /// exists at the destination stays where it is, and the source folder itself is kept.
        /// </summary>
        private void TransferCustomLogos()
        {
            string sourceCustomImagesDirectory = Path.Combine(_wwwrootPath, "questionstudio_files", "images");
            if (!Directory.Exists(sourceCustomImagesDirectory))
            {
                return;
            }

            string[] customLogoFilesNames = Directory.GetFiles(sourceCustomImagesDirectory);

            string newCustomLogoPath =Path.Combine(_wwwrootPath, "qsmaster", "files", "upload", "logo");
            if (!Directory.Exists(newCustomLogoPath))
            {
                Directory.CreateDirectory(newCustomLogoPath);
            }

            foreach (string imageFileName in customLogoFilesNames)
            {
                // Contains tests the full path, so a name such as old_logo_qs.png also matches.
                if (imageFileName.Contains(@"logo_qs.png") || imageFileName.Contains(@"logo_qs_mobile.png") || imageFileName.Contains(@"logo_qs_black.png"))
                {
                    string customLogoFileName = Path.GetFileName(imageFileName);
                    string newCustomImagePath = Path.Combine(newCustomLogoPath, customLogoFileName);
                    if (!File.Exists(newCustomImagePath))
                    {
                        File.Copy(imageFileName, newCustomImagePath);
                        File.Delete(imageFileName);
                    }                    
                }                
            }
        }

        private void TransferCategoryLogos()
        {
            string sourceCategoriesDirectory = Path.Combine(_wwwrootPath, "questionstudio_files", "categories");
            if (!Directory.Exists(sourceCategoriesDirectory))
            {
                return;
            }
            // Only top-level files are copied, and the recursive delete below then removes the
            // whole source folder.
            string[] categoryFilesNames = Directory.GetFiles(sourceCategoriesDirectory);

            string newDirPath = Path.Combine(_wwwrootPath, "qsmaster", "files", "upload", "template", "img");
            if (!Directory.Exists(newDirPath))
            {
                Directory.CreateDirectory(newDirPath);
            }

            foreach (string fileName in categoryFilesNames)
            {
                string categoryFileName = Path.GetFileName(fileName);
                string newFilePath = Path.Combine(newDirPath, categoryFileName);
                if (!File.Exists(newFilePath))
                {
                    File.Copy(fileName, newFilePath);
                }
            }
            Directory.Delete(sourceCategoriesDirectory, true);
        }

        private void TransferQuestionnairesLogos()
        {
            string sourceQuestionnaireLogosPath = Path.Combine(_wwwrootPath, "img");
            // Creating a missing img folder lets GetFiles and the later Delete run without
            // throwing, so the folder is gone after every successful call.
            if (!Directory.Exists(sourceQuestionnaireLogosPath))
            {
                Directory.CreateDirectory(sourceQuestionnaireLogosPath);
            }
            string[] questionnaireLogoNames = Directory.GetFiles(sourceQuestionnaireLogosPath);
            string newDirPath = Path.Combine(_wwwrootPath, @"qsmaster", "files", "upload", @"questionnaire", "img");
            if (!Directory.Exists(newDirPath))
            {
                Directory.CreateDirectory(newDirPath);
            }

            foreach (string name in questionnaireLogoNames)
            {
                string logoFileName = Path.GetFileName(name);
                string newPath = Path.Combine(newDirPath, logoFileName);
                if (!File.Exists(newPath))
                {
                    File.Copy(name, newPath);

                }
            }

            Directory.Delete(sourceQuestionnaireLogosPath, true);
        }

        private void ClearRootPath()
        {
            // Only direct children of the web root are examined, each by a case-sensitive EndsWith
            // on its full path.
            string[] NeedExtensionToDelete = {".cs", ".cshtml", ".AspNetCore.Identity.Application"};            

            string[] directories = Directory.GetDirectories(_wwwrootPath);
            foreach (var directory in directories)
            {
                if (NeedExtensionToDelete.Any(x => directory.EndsWith(x)))
                {
                    Directory.Delete(directory, true);
                }
            }

            string[] NeedExtensionToDeleteFiles = { ".gitignore", ".json", ".exe" };

            var files = Directory.GetFiles(_wwwrootPath);
            foreach(var filePath in files)
            {
                // For example, appsettings.json at the web root is removed, while config.JSON or a
                // .json file inside a subfolder is not.
                if(NeedExtensionToDeleteFiles.Any(x => filePath.EndsWith(x)))
                {
                    File.Delete(filePath);
                }
            }
        }
    }
}
