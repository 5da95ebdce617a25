/*
 * Wraps a DirectoryInfo together with a list of child wrappers and turns that tree into nested
 * DirectoryElement nodes for a tree list. ToTreeListDTO walks ChildDirectories as the caller
 * filled them in, but it reads each folder's files from disk whenever Files is accessed.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;

namespace QuestionnaireStudioPro.Infrastructure.DirectoryManagment
{
	public class ZenmezaDirectory
	{
		private DirectoryInfo dir;
		private List<ZenmezaDirectory> childDirectories;

		public ZenmezaDirectory(DirectoryInfo parent)
		{
			this.Directory = parent;
			this.ChildDirectories = new List<ZenmezaDirectory>();
		}

		public DirectoryInfo Directory
		{
			get
			{
				return this.dir;
			}
			set
			{
				this.dir = value;
			}
		}

		public List<ZenmezaDirectory> ChildDirectories
		{
			get
			{
				return this.childDirectories;
			}
			set
			{
				this.childDirectories = value;
			}
		}

		public List<FileInfo> Files
		{
			get
			{
				// Reads the file system on every access, and ToString reads it again.
				return Directory.GetFiles().ToList();
			}
		}

		public override string ToString()
		{
			return $"{Directory.Name}: {Files.Count}/{(ChildDirectories == null ? 0 : ChildDirectories.Count)}";
		}

		public DirectoryElement ToTreeListDTO(string filter="", string orderBy="asc")
        {
			// Id and path are the full path with the working directory text removed, so
			// C:\app\wwwroot\res\a\x.json becomes \wwwroot\res\a\x.json, and the link carries that
			// same value URL-encoded.
			var files = this.Files.Select(x => new DirectoryElement() { 
				id = x.Directory.FullName.Replace(System.IO.Directory.GetCurrentDirectory(), "") + "\\" + x.Name,
				path = x.Directory.FullName.Replace(System.IO.Directory.GetCurrentDirectory(), "") + "\\" + x.Name,
				name = x.Name,
				type = "Json",
				items = new List<DirectoryElement>(),
				link = "responses?filename=" + HttpUtility.UrlEncode(x.Directory.FullName.Replace(System.IO.Directory.GetCurrentDirectory(), "") + "\\" + x.Name)
			}).ToList();
			if (!string.IsNullOrEmpty(filter))
			{
				filter = filter.ToUpper();
				files = files.Where(x => x.name.ToUpper().Contains(filter) || x.path.ToUpper().Contains(filter)).ToList();
			}

			// With a filter set, a child holding no match comes back with an empty id and is
			// dropped here, so empty branches disappear from the tree.
			var dirs = this.ChildDirectories.Select(x => x.ToTreeListDTO(filter,orderBy)).Where(x=> x.id != string.Empty).ToList();
			files.AddRange(dirs);

			if (!string.IsNullOrEmpty(filter))
			{
				if (files.Count == 0)
				{
					return new DirectoryElement() { id = string.Empty };
				}

				files = files.Where(x => x.id != string.Empty).ToList();
			}

			if (orderBy == "asc")
			{
				// Types sort as strings, so "asc" puts Json files before Directory nodes, each
				// ordered by name A to Z; any other value puts directories first, with names Z to
				// A.
				files = files.OrderByDescending(x => x.type).ThenBy(x => x.name).ToList();
			}
			else
			{
				files = files.OrderBy(x => x.type).ThenByDescending(x => x.name).ToList();
			}

			return new DirectoryElement() { 
				id = this.Directory.FullName.Replace(System.IO.Directory.GetCurrentDirectory(), ""), 
				path = this.Directory.FullName.Replace(System.IO.Directory.GetCurrentDirectory(), ""), 
				name = this.Directory.Name, 
				items = files,
				type = "Directory"
			};
        }

	}
}
