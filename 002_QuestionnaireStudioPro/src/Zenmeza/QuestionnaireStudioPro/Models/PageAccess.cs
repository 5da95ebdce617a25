/*
 * Page access levels All, Registered and Roles; All is zero and so the default value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.EntityFrameworkCore;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public enum PageAccess
    {
        All = 0,
        Registered = 1,
        Roles = 2
    }
}
