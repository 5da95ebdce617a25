/*
 * Lists three access kinds, Read, Update and Delete, numbered zero to two.
 */
using Microsoft.AspNetCore.Mvc.Filters;

namespace QuestionnaireStudioPro.Filters
{
    public enum AccessType
    {
        Read,
        Update,
        Delete
    }
}
