/*
 * Two task states; Active is zero and therefore the default.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public enum UserTaskStatus
    {
        Active, Сompleted
    }
}
