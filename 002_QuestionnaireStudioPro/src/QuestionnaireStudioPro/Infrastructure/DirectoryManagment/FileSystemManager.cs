/*
 * Narrows the base class's recursive directory listing to directories whose names appear in the
 * configured folders, and keeps that list in the memory cache for ten minutes.
 */
using Microsoft.Extensions.Caching.Memory;

namespace QuestionnaireStudioPro.Infrastructure.DirectoryManagment;

public class FileSystemManager : DirectoryManager
{
	private IMemoryCache memoryCache;
	private string[] folders;

	public FileSystemManager(
	string baseCatalog,
	IMemoryCache memoryCache,
	params string[] folders
	) : base(baseCatalog)
	{
		this.folders = folders;
		this.memoryCache = memoryCache;
	}

	public override List<ZenmezaDirectory> GetInnerDirectoriesRecursively()
	{
		// The key is fixed, so instances sharing this cache get whichever list was stored first
		// until it expires.
		var result = memoryCache.GetOrCreate<List<ZenmezaDirectory>>(
			$"InnerDirectoriesList", e =>
			{
				var directories = this.GetDirectories();

				e.Value = directories;
				e.AbsoluteExpiration = DateTime.Now.AddMinutes(10);

				return directories;
			});

		return result;
	}

	private List<ZenmezaDirectory> GetDirectories()
	{
		// With an empty or null folders array, no directory matches and the list is empty.
		var result = base.GetInnerDirectoriesRecursively()
	.Where(x => folders?.Contains(x.Directory.Name) ?? false)
	.ToList();

		return result;
	}
}
