/*
 * Log entry categories numbered 2 to 13. No member is zero, so an unset default matches no name,
 * and the explicit numbers keep stored values stable.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public enum LogEventType
    {
        LoginAttempt = 2,
        News = 3,
        CustomPage = 4,
        NotFound = 5,
        Exception = 6,
        AccessAttempt = 7,
        UserDelete = 8,
        SMSC = 9,
        Questionnaire = 10,
        UserImprotExport = 11,
        AnaliticsPro = 12,
        Scheduler = 13
    }
}
