/*
 * Stores one AnswerOptionFile row for an answer option through the shared context and returns its
 * key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {
        public async Task<int> AddAnswerFile(string fileNameWithId, string path, string answerOptId)
        {
            AnswerOptionFile answerOptionFile = new AnswerOptionFile();
            answerOptionFile.Name = fileNameWithId;
            answerOptionFile.Path = path;
            // Guid.Parse throws on a null or malformed id, so nothing is saved then.
            answerOptionFile.AnswerOptionId = Guid.Parse(answerOptId);
            _context.AnswerOptionFiles.Add(answerOptionFile);
            await _context.SaveChangesAsync();
            // Read after the save, so a database-generated key is set.
            return answerOptionFile.Id;
        }
    }
}
