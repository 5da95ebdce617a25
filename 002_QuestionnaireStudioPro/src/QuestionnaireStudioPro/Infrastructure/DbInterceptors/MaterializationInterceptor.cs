using Microsoft.EntityFrameworkCore.Diagnostics;

using QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Infrastructure.DbInterceptors;

public class MaterializationInterceptor: IMaterializationInterceptor
{
	public object InitializedInstance(MaterializationInterceptionData materializationData, object instance)
	{
		if (instance is IStripJs)
		{
			IStripJs s = (IStripJs)instance;
			s.StripJs();

			return s;
		}

		return instance;
	}
}
