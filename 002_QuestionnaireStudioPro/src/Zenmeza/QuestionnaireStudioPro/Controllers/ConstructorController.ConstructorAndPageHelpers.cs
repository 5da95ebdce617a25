using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.ConstructorViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.AspNetCore.Antiforgery;
using QuestionnaireStudioPro.Models;


namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    /// <summary>
    /// Контроллер конструктора анкеты. 
    /// </summary>
    public partial class ConstructorController : Controller
    {
        /// <summary>
        /// Проверяет корректность логики переходов для совпадающих условий. 
        /// Метод проверяет, нет ли уже логики по текущему вопросу с такими же условиями (Question,Condition,Value).        
        /// Если найдено совпадение переходов, возвращается ошибку.
        /// </summary>
        /// <param name="logic">Логика перехода для проверки.</param>
        /// <returns>True, если переход корректен; иначе False.</returns>
        private bool CheckLogicСorrectness(QuestionnaireLogic logic)
        {
            var current = _context.Logic
                .AsNoTracking()
                .Where(l => l.QuestionId == logic.QuestionId && l.QuestionnaireId == logic.QuestionnaireId)
                .ToList();

            var hasSameLogic = current.Any(line =>
                        line.QuestionId == logic.QuestionId &&
                        line.Operation == logic.Operation &&
                        line.EvaluatedValue == logic.EvaluatedValue);

            return !hasSameLogic;
        }


        /// <summary>
        /// Преобразует список файлов в анонимные объекты.
        /// Файлы являются общими для всех типов вопросов.
        /// </summary>
        /// <param name="files">Список файлов вопроса.</param>
        /// <returns>Список анонимных объектов с данными файлов.</returns>
        private List<object> GetQuestionFiles(List<QuestionFile> files)
        {
            return files.Select(f => new
            {
                f.Id,
                f.Name,
                f.Path,
                BaseUrl = "/Files/Uploads/"
            }).ToList<object>();
        }


        /// <summary>
        /// Преобразует список файлов ответов в анонимные объекты.
        /// Файлы ответов являются общими для всех типов вопросов.
        /// </summary>
        /// <param name="files">Список файлов вопроса.</param>
        /// <returns>Список анонимных объектов с данными файлов ответов.</returns>
        private List<object> GetAnswerOptionFiles(List<AnswerOptionFile> files)
        {
            return files.Select(f => new
            {
                f.Id,
                f.Name,
                f.Path,
                BaseUrl = "/Files/Uploads/"
            }).ToList<object>();
        }


        /// <summary>
        /// Обрабатывает GET-запрос для перехода между страницами анкеты и формирует модель представления.
        /// </summary>
        /// <param name="questionnaireId">Идентификатор анкеты.</param>
        /// <param name="pageId">Номер целевой страницы (по умолчанию 1).</param>
        /// <returns>IActionResult с ConstructorViewModel или RedirectToAction при ошибках.</returns>
        [HttpGet]
        [Route("/constructor/{type}/{questionnaireId}/{pageId?}")]
        public async Task<IActionResult> Constructor(string questionnaireId, string type, int pageId = 1)
        {
            var questionnaire = await _context.Questionnaires.FirstOrDefaultAsync(q => q.Id.ToString() == questionnaireId);

            //Проверка пользователя
            var user = await this.GetCurrentUserAsync();
            if (!HasAccessToQuestionnaire(user, questionnaire))
            {
                // Запретить доступ к другим анкетам
                return View(CreateRestrictedAccessViewModel(questionnaire));
            }

            int pageCount = questionnaire.PageCount;

            //Если номер запрашиваемой страницы больше количества страниц
            if (pageId > pageCount)
            {
                //Если это новая анкета
                if (questionnaire.LastUserName == "undefined" && pageCount == pageId - 1)
                {
                    // Генерируем новый целевой ID Страницы
                    pageId = pageCount;
                }
                else
                {
                    //Перенаправляем на последнюю страницу анкеты 
                    return RedirectToAction("Constructor", "Constructor", new { QId = questionnaireId, type = type, pageId = pageCount });
                }

            }

            if (pageId < 1)
            {
                pageId = 1;
            }


            var maxOrderId = await GetMaxOrderId(questionnaireId, pageId);

            return await Constructor(questionnaire, user, pageId, maxOrderId);
        }


        /// <summary>
        /// Проверяет права доступа пользователя до анкеты.
        /// </summary>
        private bool HasAccessToQuestionnaire(ApplicationUser user, Questionnaire questionnaire)
        {
            var questionnaireAccesses = _context.QuestionnaireAuthors
                .Where(x => x.QuestionnaireId == questionnaire.Id && x.UserId == user.Id)
                .ToList();

            return questionnaireAccesses.Any(x => x.AccessLevel == QuestionnaireAccessLevel.Full || x.IsCreator) || User.IsInRole("Admin");
        }


        /// <summary>
        /// Корректирует номер страницы, чтобы он не выходил за разумные пределы.
        /// </summary>
        private int NormalizePageId(int pageId, int pageCount)
        {
            return Math.Clamp(pageId, 1, pageCount);
        }


        /// <summary>
        /// Создаёт ViewModel для случая, когда доступ к анкете ограничен.
        /// </summary>
        private ConstructorViewModel CreateRestrictedAccessViewModel(Questionnaire questionnaire)
        {
            return new ConstructorViewModel
            {
                QuestionnaireTitle = questionnaire.Title,
                QuestionnaireId = questionnaire.Id.ToString(),
                IsUserAccessRestricted = true,
                LastUserName = questionnaire.LastUserName,
                Fileformats = _context.CustomFileFormats.ToList()
            };
        }


        /// <summary>
        /// Получает максимальное значение Id ответа для указанной анкеты и страницы.
        /// </summary>
        private async Task<int> GetMaxOrderId(string questionnaireId, int pageId)
        {
            return await _context.Questions
                        .Where(q => q.QuestionnaireId.ToString() == questionnaireId && q.PageId == pageId)
                        .MaxAsync(q => (int?)q.OrderId) ?? 0;
        }


        /// <summary>
        /// Удаляет все вопросы текущей страницы.
        /// </summary>
        /// <param name="questionnaireId">ID анкеты.</param>
        /// <param name="pageId">ID текущей страницы.</param>
        /// <returns>Выполняет сохранение изменений в контексте.</returns>
        private async Task RemoveQuestionsOnPage(string questionnaireId, int pageId)
        {
            var questionsToDelete = await _context.Questions
                .Where(q => q.QuestionnaireId.ToString() == questionnaireId && q.PageId == pageId)
                .ToListAsync();

            _context.Questions.RemoveRange(questionsToDelete);
            await _context.SaveChangesAsync();
        }


        /// <summary>
        /// Перемещает вопросы на страницу вперёд после удаления текущей страницы.
        /// </summary>
        /// <param name="questionnaireId">ID анкеты.</param>
        /// <param name="pageId">ID текущей страницы.</param>
        /// <returns>Выполняет сохранение изменений в контексте.</returns>
        private async Task UpdateQuestionsAfterPageRemoval(string questionnaireId, int pageId)
        {
            var questionsAfterRemove = await _context.Questions
                .Where(q => q.QuestionnaireId.ToString() == questionnaireId && q.PageId > pageId)
                .ToListAsync();

            foreach (var question in questionsAfterRemove)
            {
                question.PageId--;
            }

            await _context.SaveChangesAsync();
        }


        /// <summary>
        /// Уменьшает количество страниц анкеты.
        /// </summary>
        /// <param name="questionnaire">Anкета.</param>
        private async Task UpdateQuestionnairePageCount(Questionnaire questionnaire)
        {    
            questionnaire.PageCount--;
        }




        /// <summary>
        /// Увеличивает количество страниц анкеты.
        /// </summary>
        /// <param name="questionnaire">Anкета.</param>
        private async Task IncrementPageCount(Questionnaire questionnaire)
        {
            questionnaire.PageCount++;
        }


        /// <summary>
        /// Определяет максимальный порядковый номер для всех вопросов анкеты.
        /// </summary>
        /// <param name="questionnaireId">ID анкеты.</param>
        /// <returns>Максимальный текущий индекс.</returns>
        private async Task<int> GetMaxQuestionIndex(string questionnaireId)
        {
            return await _context.Questions
                        .Where(q => q.QuestionnaireId.ToString() == questionnaireId)
                        .MaxAsync(q => (int?)q.OrderId) ?? 0;
        }


        /// <summary>
        /// Копирует варианты ответов и их связанные файлы для нового вопроса.
        /// </summary>
        /// <param name="answerOptions">Коллекция исходных вариантов ответов.</param>
        /// <param name="newQuestionId">ID нового вопроса.</param>
        private async Task<List<AnswerOptionFile>> CopyAnswerOptions(IEnumerable<AnswerOption> answerOptions, Guid newQuestionId, string questionType)
        {
            var newAnswerOptionFiles = new List<AnswerOptionFile>();

            if(questionType != "Cbx" && questionType != "Rdb")
                return newAnswerOptionFiles;

            foreach (var answer in answerOptions)
            {
                var copiedAnswer = new AnswerOption
                {
                    Text = answer.Text,
                    QuestionId = newQuestionId
                };

                var entry = _context.AnswerOptions.Add(copiedAnswer);
                await _context.SaveChangesAsync();

                var copiedFiles = await _context.AnswerOptionFiles.Where(f => f.AnswerOption.Id == answer.Id).ToListAsync();
                foreach (var file in copiedFiles)
                {
                    var newFile = new AnswerOptionFile
                    {
                        Name = file.Name,
                        Path = file.Path,
                        AnswerOptionId = entry.Entity.Id
                    };
                    newAnswerOptionFiles.Add(newFile);
                }
                await _context.SaveChangesAsync();
            }
            return newAnswerOptionFiles;
        }


        /// <summary>
        /// Копирует записи дополнительных вопросов (Exquestion) для нового вопроса.
        /// </summary>
        /// <param name="oldQuestionId">ID исходного вопроса.</param>
        /// <param name="newQuestionId">ID нового вопроса.</param>
        private async Task CopyExtendedQuestions(Guid oldQuestionId, Guid newQuestionId)
        {
            if (oldQuestionId == Guid.Empty || newQuestionId == Guid.Empty)
                return;
            
            var extendedQuestions = await _context.ExtendedQuestions.Where(q => q.ParentQuestionId == oldQuestionId).ToListAsync();
            if(extendedQuestions.Count == 0)
                return;

            foreach (var exQuestion in extendedQuestions)
            {
                var newExQuestion = new ExtendedQuestion
                {
                    ParentQuestionId = newQuestionId,
                    Text = exQuestion.Text,
                    Type = exQuestion.Type,
                    OrderId = exQuestion.OrderId,
                };

                _context.ExtendedQuestions.Add(newExQuestion);
            }

            await _context.SaveChangesAsync();
        }


        /// <summary>
        /// Добавляет все файлы вопроса и ответов в контекст для последующего сохранения.
        /// </summary>
        /// <param name="questionFiles">Список файлов вопроса.</param>
        /// <param name="answerFiles">Список файлов ответов.</param>
        /// <returns>Выполняет сохранение изменений в контексте.</returns>
        private async Task AddNewFilesToContext(List<QuestionFile> questionFiles, List<AnswerOptionFile> answerFiles)
        {   
            _context.QuestionFiles.AddRange(questionFiles);
            _context.AnswerOptionFiles.AddRange(answerFiles);

            await _context.SaveChangesAsync();
        }


        /// <summary>
        /// Вычисляет начальный порядковый номер для страницы.
        /// </summary>
        /// <param name="questionsAll">Список всех вопросов, попадающих в диапазон перемещения.</param>
        /// <param name="newIndex">Новый индекс страницы.</param>
        /// <returns>Начальный порядковый номер страницы.</returns>
        private async Task<int> CalculateStartIndex(List<Question> questionsAll, int newIndex)
        {
            return questionsAll.Count(q => q.PageId == newIndex);
        }


        /// <summary>
        /// Вычисляет начальный порядковый номер для страницы при перемещении вниз.
        /// </summary>
        /// <param name="questionsAll">Список всех вопросов, попадающих в диапазон перемещения.</param>
        /// <param name="oldIndex">Старый индекс страницы.</param>
        /// <param name="newIndex">Новый индекс страницы.</param>
        /// <returns>Начальный порядковый номер страницы.</returns>
        private async Task<int> CalculateStartIndexDown(List<Question> questionsAll, int oldIndex, int newIndex)
        {
            var countBefore = questionsAll.Count(q => q.PageId == oldIndex);
            var countAfter = questionsAll.Count(q => q.PageId == newIndex);

            return countAfter + countBefore - Math.Min(countBefore, countAfter);
        }


        /// <summary>
        /// Обновляет порядковые номера для перемещённых вопросов.
        /// </summary>
        /// <param name="questionsAll">Список всех вопросов, попадающих в диапазон перемещения.</param>
        /// <param name="oldIndex">Старый индекс страницы.</param>
        /// <param name="newIndex">Новый индекс страницы.</param>
        /// <param name="offset">Смещение порядковых номеров страниц.</param>
        /// <param name="startIndex">Начальный порядковый номер страницы.</param>
        private async Task UpdateQuestionIndexes(List<Question> questionsAll, int oldIndex, int newIndex, int offset, int startIndex)
        {
            foreach (var question in questionsAll)
            {
                if (question.PageId == newIndex)
                {
                    question.PageId = offset < 0 ? question.PageId + 1 : question.PageId - 1;
                }
                else if (question.PageId != oldIndex)
                {
                    question.OrderId = question.OrderId + startIndex;
                    question.PageId = newIndex;
                    startIndex--;
                }
            }

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Копирует записи допустимых типов файлов (AllowedFileType) для нового вопроса.
        /// </summary>
        /// <param name="oldQuestionId">ID исходного вопроса.</param>
        /// <param name="newQuestionId">ID нового вопроса.</param>
        /// <param name="questionType">Тип вопроса (например, "fileUpload" или "ranking").</param>
        /// <returns>Выполняет сохранение изменений в контексте.</returns>
        private async Task CopyAllowedFileTypes(Guid oldQuestionId, Guid newQuestionId, string questionType)
        {
            if ((questionType != "fileUpload" && questionType != "ranking")
                || oldQuestionId == Guid.Empty || newQuestionId == Guid.Empty)
                return;

            var allowedFileTypes = await _context.AllowFileTypesInQuestions.Where(t => t.QuestionId == oldQuestionId).ToListAsync();
            if(allowedFileTypes.Count == 0)
                return;

            var copiedAllowedFileTypes = allowedFileTypes.Select(t => new AllowFileTypesInQuestion
            {
                QuestionId = newQuestionId,
                CustomFileFormatsId = t.CustomFileFormatsId,
            }).ToList();

            await _context.AllowFileTypesInQuestions.AddRangeAsync(copiedAllowedFileTypes);
            await _context.SaveChangesAsync();
        }
    }
}
