/*
 * Calls StripJs on each entity implementing IStripJs as EF Core finishes materializing it, then
 * hands back the same instance.
 */
using Microsoft.EntityFrameworkCore.Diagnostics;

using QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Infrastructure.DbInterceptors;

public class MaterializationInterceptor: IMaterializationInterceptor
{
	public object InitializedInstance(MaterializationInterceptionData materializationData, object instance)
	{
		if (instance is IStripJs)
		{
			IStripJs entity = (IStripJs)instance;
			entity.StripJs();

			return entity;
		}

		return instance;
	}
}
