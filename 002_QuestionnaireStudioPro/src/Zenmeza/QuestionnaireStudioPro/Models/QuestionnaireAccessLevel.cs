/*
 * Questionnaire access levels with explicit numbers; Author is zero, so an unset level reads as
 * Author.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Microsoft.EntityFrameworkCore;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public enum QuestionnaireAccessLevel
    {
        Author = 0,
        Full = 1,
        View = 2,
        Expert = 3,
        Analytic = 4
    }
}
