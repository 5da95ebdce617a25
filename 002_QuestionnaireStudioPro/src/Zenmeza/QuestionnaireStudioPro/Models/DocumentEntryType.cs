/*
 * Separates ordinary document entries from group header entries; Document is zero and GroupHeader
 * is one.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public enum DocumentEntryType
    {
        Document, GroupHeader
    }
}
