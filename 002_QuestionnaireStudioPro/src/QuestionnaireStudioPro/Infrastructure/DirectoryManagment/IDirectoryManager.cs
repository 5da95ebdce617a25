/*
 * Declares a tree-shaped directory entry and an interface that returns lists of directories,
 * either the inner ones only or all of them recursively.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuestionnaireStudioPro.Infrastructure.DirectoryManagment
{
    public struct DirectoryElement
    {
        public string id;

        public string path;

        public string name;

        public string type;

        /// <summary>
        /// Child entries: a struct cannot hold itself directly, so nesting goes through this
        /// reference-typed list.
        /// </summary>
        public List<DirectoryElement> items;
        public string link;
    };

    public interface IDirectoryManager
    {
        /// <summary>
        /// Get all directories recursively
        /// </summary>
        /// <returns></returns>
        List<ZenmezaDirectory> GetInnerDirectoriesRecursively();

        /// <summary>
        /// Gets all inner directories
        /// </summary>
        /// <returns></returns>
        List<ZenmezaDirectory> GetInnerDirectories();
    }
}
