/*
 * Declares a single parameterless StripJs method that implementing models expose and callers
 * invoke only for its side effect.
 */
using Zenmeza.QuestionnaireStudioPro.Models;
using HtmlAgilityPack;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace QuestionnaireStudioPro.Models
{
    public interface IStripJs
    {
        void StripJs();
    }
}
