#pragma warning disable 1591

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    using Zenmeza.QuestionnaireStudioPro.Infrastructure;
    using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
    using Zenmeza.QuestionnaireStudioPro.Models;
    using Zenmeza.QuestionnaireStudioPro.Services;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.Extensions.Caching.Memory;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.Options;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading.Tasks;

    public partial class ConstructorController : Controller
    {
    }
}
