/*
 * Lists the subdirectories of a folder under the working directory and wraps each one in a
 * ZenmezaDirectory. GetInnerDirectories returns only the first level, so each ChildDirectories
 * stays the empty list that the constructor sets. GetInnerDirectoriesRecursively fills
 * ChildDirectories all the way down to the leaves.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace QuestionnaireStudioPro.Infrastructure.DirectoryManagment
{
    public class DirectoryManager : IDirectoryManager
    {
        private string catalog;

        /// <summary>
        /// Read once when the instance is created, so a later change of working directory does not
        /// affect this manager.
        /// </summary>
        private string root = Directory.GetCurrentDirectory();

        public DirectoryManager(string catalog = null)
        {
            if (string.IsNullOrEmpty(catalog))
            {
                catalog = "\\wwwroot\\res";
            }

            this.catalog = catalog;
        }

        private string Path
        {
            get
            {
                // Plain concatenation with no separator added, so catalog must begin with a
                // backslash; root C:\app with the default catalog gives C:\app\wwwroot\res.
                return root + catalog;
            }
        }

        public virtual List<ZenmezaDirectory> GetInnerDirectoriesRecursively()
        {
            DirectoryInfo dir = new DirectoryInfo(Path);
            DirectoryInfo[] subdirs = dir.GetDirectories();

            List<ZenmezaDirectory> zenmezaSubdirs;

            zenmezaSubdirs = subdirs.Select(x => new ZenmezaDirectory(x)).ToList();

            // Declared as null first so that the lambda below can call itself through this
            // variable.
            Action<ZenmezaDirectory> applyLayer = null;

            applyLayer = new Action<ZenmezaDirectory>(parent =>
            {
                parent.ChildDirectories = parent.Directory.GetDirectories().Select(x => new ZenmezaDirectory(x)).ToList();

                parent.ChildDirectories.ForEach(applyLayer);
            });

            zenmezaSubdirs.ForEach(applyLayer);

            return zenmezaSubdirs;
        }

        public virtual List<ZenmezaDirectory> GetInnerDirectories()
        {
            DirectoryInfo dir = new DirectoryInfo(Path);
            DirectoryInfo[] subdirs = dir.GetDirectories();

            List<ZenmezaDirectory> zenmezaSubdirs;

            zenmezaSubdirs = subdirs.Select(x => new ZenmezaDirectory(x)).ToList();

            return zenmezaSubdirs;
        }
    }
}
