/*
 * Calls StripJs on every added or modified tracked entity that implements IStripJs just before EF
 * Core saves, on both the sync and async paths. The interception result comes back unchanged, so
 * the save then goes ahead as usual.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;

using QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Infrastructure.DbInterceptors;

public class SaveChangesInterceptorEmpl: SaveChangesInterceptor
{
	public override InterceptionResult<int> SavingChanges(DbContextEventData eventData,
	   InterceptionResult<int> result)
	{
		HandleSaving(eventData);

		return result;
	}

	public override async ValueTask<InterceptionResult<int>> SavingChangesAsync(DbContextEventData eventData,
		InterceptionResult<int> result, CancellationToken cancellationToken = default)
	{
		HandleSaving(eventData);

		return result;
	}

	private void HandleSaving(DbContextEventData eventData)
	{
		foreach (var entry in eventData.Context.ChangeTracker.Entries().ToList())
		{
			// Unchanged, deleted and detached entries are skipped, so loaded rows that were not
			// edited are left as they are.
			if (
				entry.State == EntityState.Added
				|| entry.State == EntityState.Modified
			)
			{
				if (entry.Entity is IStripJs)
				{
					((IStripJs)entry.Entity).StripJs();
				}
			}
		}
	}

}
