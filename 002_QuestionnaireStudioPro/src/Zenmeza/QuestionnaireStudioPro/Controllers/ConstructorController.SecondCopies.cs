/*
 * Handles questionnaire constructor actions: adding and copying pages, moving pages and questions
 * between pages, copying a question with everything attached to it, adding logic, files and
 * extended questions, and returning a question or its files as JSON. Most actions load the
 * questionnaire from _context, change tracked entities through helper methods, and persist
 * everything with one SaveChangesAsync at the end. Helpers that only Add or Update therefore
 * depend on a later save by their caller. Page and question moves check transition logic first and
 * answer BadRequest when a move would break it. After that they shift OrderId values and update
 * the page ids stored in the logic. A new page gets the number PageCount + 1.
 */
namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    // Kept out of the build (README): second copies of ConstructorController members; the built
    // copy, or the copy in ConstructorController.OtherModel.cs, is the other one.
    public partial class ConstructorController : Controller
    {
        /// <summary>
        /// Обрабатывает POST-запрос для добавления новой страницы анкеты.
        /// </summary>
        /// <param name="questionnaireId">Идентификатор анкеты.</param>
        /// <returns>RedirectToActionResult для возврата в конструктор анкеты на новую страницу.</returns>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> AddPage(string questionnaireId)
        {

            //Проверка пользователя
            var user = await this.GetCurrentUserAsync();

            //Получаем анкету из контекста и увеличиваем значения количества страниц на 1
            var questionnaire = _context.Questionnaire.FirstOrDefault(q => q.Id.ToString() == questionnaireId);

            // The editor's last name is recorded, and the count grows by one without adding
            // questions, so with 3 pages the redirect opens the new page 4.
            questionnaire.LastUserName = user.LastName!;
            questionnaire.PageCount++;
            await _context.SaveChangesAsync();

            //Перезагружаем страницу 
            return RedirectToAction("Constructor", "Constructor", new { QId = questionnaireId, type = "Page", pageId = questionnaire.PageCount });

        }

        /// <summary>
        /// Обрабатывает POST-запрос для копирования текущей страницы анкеты на последнюю страницу.
        /// Возвращает на текущую страницу.
        /// </summary>
        /// <param name="questionnaireId">ID анкеты.</param>
        /// <param name="pageId">ID страницы для копирования.</param>
        /// <returns>IActionResult с результатами операции или RedirectToAction при ошибках.</returns>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> CopyCurrentPage(string questionnaireId, int pageId)
        {
            // The id is compared as text with the Guid's string form, so the caller must send it
            // in that same format.
            var questionnaire = await _context.Questionnaire.FirstOrDefaultAsync(q => q.Id.ToString() == questionnaireId);
            if (questionnaire == null)
            {
                // An unknown questionnaire sends the user back to the same page with nothing
                // changed.
                return RedirectToAction("Constructor", "Constructor", new { QId = questionnaireId, type = "Page", pageId });
            }

            var questions = await GetQuestionsForPage(questionnaireId, pageId);
            // The highest question index in the whole questionnaire lets the copies be numbered
            // after every existing question; with PageCount 5 the copies land on page 6.
            var maxIndex = await GetMaxQuestionIndex(questionnaireId);
            var newPage = questionnaire.PageCount + 1;

            // The copies of question and answer files come back separately and are added to the
            // context before the single save, so questions, files and the new page count are
            // stored together.
            var (questionFiles, answerFiles) = await CopyQuestionsToNewPage(questions, newPage, maxIndex);
            await AddNewFilesToContext(questionFiles, answerFiles);
            await IncrementPageCount(questionnaire);
            await _context.SaveChangesAsync();

            // The redirect returns to the page that was copied, not to the new last page.
            return RedirectToAction("Constructor", "Constructor", new { QId = questionnaireId, type = "Page", pageId = pageId});
        }

        /// <summary>
        /// Перемещает страницу вниз и обновляет порядковые номера и вопросы на странице, количество вопросов и индексы логики переходов.
        /// </summary>
        /// <param name="questionnaireId">Идентификатор анкеты.</param>
        /// <param name="oldIndex">Старый порядковый номер страницы.</param>
        /// <param name="newIndex">Новый порядковый номер страницы.</param>
        /// <param name="questionnaire">Объект анкеты.</param>
        /// <param name="user">Объект текущего пользователя.</param>
        /// <returns>Перемещённая страница.</returns>
        private async Task<IActionResult> MovePageDown(string questionnaireId, int oldIndex, int newIndex, Questionnaire questionnaire, ApplicationUser user)
        {
            // Проверяем, можно ли перемещать страницы в анкете относительно логики переходов
            var hasRestrictions = await CheckLogicRestrictions(questionnaireId, oldIndex + 1, newIndex);
            if (hasRestrictions)
                return BadRequest(new { message = "Перемещение страниц недоступно из-за наличия переходов.\r\nВыполните проверку логики и переключателей перехода на странице или удалите переключатели смены страниц.", type = "warning" });

            // Рассчитываем сдвиг для обновления индексов вопросов
            var offset = CalculateSequenceOffset(oldIndex, newIndex);

            // Выполняем перемещение и обновление порядковых номеров вопросов
            await MoveQuestionsAndUpdateIndexes(questionnaireId, oldIndex + 1, newIndex, offset);

            // Запоминаем пользователя, последним изменившего анкету
            questionnaire.LastUserName = user.LastName;
            // One save persists the moved questions, their new indexes and LastUserName together.
            await _context.SaveChangesAsync();

            return Ok();
        }

        /// <summary>
        /// Builds the copy from the original and gives it a new Id before anything else, so each
        /// copied file, answer option, extended question, file type and logic row points at that
        /// Id. Nothing is saved here; the caller's save persists the question and all copies at
        /// once. UpdateQuestionOrderAfterCopy runs once the copy is in the context, so the page's
        /// order is rebuilt with the copy included.
        /// </summary>
        private async Task<Question> CopyQuestionAndRelatedData(Question originalQuestion, string questionnaireId)
        {
            var newQuestion = new Question(originalQuestion)
            {
                Id = Guid.NewGuid()
            };
            _context.Questions.Add(newQuestion);

            await CopyQuestionFiles(originalQuestion.Id, newQuestion.Id);

            await CopyAnswerOptions(originalQuestion.Id, newQuestion.Id);

            await UpdateQuestionOrderAfterCopy(newQuestion.QuestionnaireId.ToString(), newQuestion.PageId);

            await CopyExtendedQuestions(originalQuestion.Id.ToString(), newQuestion.Id);

            await CopyAllowedFileTypes(originalQuestion.Id.ToString(), newQuestion.Id);

            await CopyLogic(originalQuestion.Id.ToString(), newQuestion.Id, originalQuestion.QuestionnaireId);

            return newQuestion;
        }

        private async Task<IActionResult> MoveQuestionForward(Question question, int pageToMoveTo, Questionnaire questionnaire, ApplicationUser user)
        {
            // A move that would break transition logic is refused before any index changes.
            bool isLogicViolated = await IsLogicViolatedForForwardMove(question.Id, pageToMoveTo);
            if (isLogicViolated)
            {
                return BadRequest();
            }

            // Only the newIndex part of the returned tuple is used.
            var newIndex = await GetNewIndexAndQuestionsToUpdate(question, pageToMoveTo, true);
            await UpdateQuestionPageAndOrder(question, pageToMoveTo, newIndex.newIndex);
            await _context.SaveChangesAsync();
            // UpdateLogicPageId runs after the save, so anything it changes is not covered by the
            // save above.
            await UpdateLogicPageId(question.Id, pageToMoveTo);

            return Ok();
        }

        private async Task<IActionResult> MoveQuestionBackward(Question question, int pageToMoveTo, Questionnaire questionnaire, ApplicationUser user)
        {
            var newIndex = await GetNewIndexForBackwardMove(question.QuestionnaireId, pageToMoveTo);
            // The query picks the questions already on the target page at or after the insertion
            // point; the moved question is still on its old page, so it is not among them.
            var questionsBelowNew = questionnaire.Questions.Where(iq => iq.PageId == pageToMoveTo && iq.OrderId >= newIndex);

            // Shifting by one makes room: with newIndex 3 and orders 1 to 4 on the target page,
            // orders 3 and 4 become 4 and 5, and the moved question takes 3.
            await UpdateQuestionOrder(questionsBelowNew.ToList(), 1);
            await UpdateQuestionPageAndOrder(question, pageToMoveTo, newIndex);
            await _context.SaveChangesAsync();
            await UpdateLogicPageId(question.Id, pageToMoveTo);

            (int result, object data) = await LogUpdateQuestionAndReturnValues(question.QuestionnaireId, question);

            // Only the data part of the logging helper's result goes back to the client.
            return Ok(data);
        }

    [HttpPost]
    public async Task<IActionResult> AddLogic(AddLogicViewModel data) {
        try {
            // The posted questionId is matched against the Guid's string form.
            var question = await _context.Question.FirstOrDefaultAsync(f => f.Id.ToString() == data.questionId);
            if (question == null) {
                return this.NotFound(Resources.Constructor.Constructor.Logic_CannotAddLogic);
            }

            var logic = CreateLogic(data, question);
            // The logic is saved at once through AddLogicToDatabase, and an empty JSON object
            // tells the client it succeeded.
            var addedLogic = await AddLogicToDatabase(logic);

            var jo = new JsonEmptyResult();
            return new JsonResult(jo);
        } catch (Exception exc) {
            // Any failure while creating or saving the logic is turned into a response by
            // HandleLogicAdditionError.
            return HandleLogicAdditionError(exc);
        }
    }

    /// <summary>
    /// Unlike the other helpers here, this one saves immediately, so the logic is stored even if
    /// the caller does nothing more.
    /// </summary>
    private async Task<QuestionnaireLogic> AddLogicToDatabase(QuestionnaireLogic logic)
    {
        _context.QuestionnaireLogic.Add(logic);
        await _context.SaveChangesAsync();
        return logic;
    }

    [HttpGet]
    [Route("/api/constructor/getfiles")]
    public async Task<IActionResult> GetFiles(string type, string id) {
        // "Q" returns question files and "A" answer option files; the check is case-sensitive.
        switch (type) {
            case "Q":
                return await GetQuestionFiles(id);
            case "A":
                return await GetAnswerOptionFiles(id);
            default:
                break;
        }

        // An unknown type still gives HTTP 200, with status "Error" in the body.
        var jo = new JsonEmptyResult(); jo["status"] = "Error"; jo["message"] = Resources.Constructor.Constructor.Files_CannotGetFiles;
        return new JsonResult(jo);
    }

    private async Task<IActionResult> GetQuestionFiles(string id) {
        // new Guid throws FormatException on a malformed id, and nothing in this method catches
        // it.
        var files = await _context.QuestionFile.Where(f => f.QuestionId == new Guid(id)).OrderBy(o => o.OrderId).ToArrayAsync();

        // Each file is sent as id, order, name and path, sorted by OrderId.
        var jo = new JsonEmptyResult(); jo["status"] = "Ok"; jo["files"] = new JArray(from q in files select new JObject{
            ["id"] = q.Id,
            ["order"] = q.OrderId,
            ["name"] = q.Name,
            ["path"] = q.Path
        });

        return new JsonResult(jo);
    }

        public async Task<IActionResult> AddFile(string questionnaireId, string fileName, string mimeType, string storagePath, string title)
        {
            var questionnaire = GetQuestionnaire(questionnaireId);
            var currentUser = await GetCurrentUserAsync();
            var fileId = await AddFileToDatabase(fileName, mimeType, storagePath, title);
            // AddFileToDatabase signals failure by returning 0, which becomes a bare 500.
            if (fileId == 0)
            {
                return StatusCode(500);
            }
            // The questionnaire update runs only after the file row is stored.
            await unSharedHelper.UpdateDatabase(_context, questionnaire, currentUser);
            return new ObjectResult(fileId);
        }

		private async Task CopyQuestionFiles(Guid questionId, Guid newQuestionId)
		{
			// The copies are only added to the context; the caller's save writes them.
			var questionFiles = await _context.QuestionFiles.Where(x => x.QuestionId == questionId).ToListAsync();
			var questionFilesCopy = questionFiles.Select(x => QuestionCopyHelper.CreateCopy(x, newQuestionId)).ToList();
			_context.QuestionFiles.AddRange(questionFilesCopy);
		}

        [HttpGet]
        public async Task<IActionResult> CreateExtendedQuestion(string type, string qstId, string questionnaireId)
        {
            // Guid.Parse throws on a malformed qstId before anything is created.
            var qstGuid = Guid.Parse(qstId);
            var extQuestion = CreateExtendedQuestionObject(type, qstGuid);
            // File-type extended questions get extra setup before they are added.
            if (type == QuestionnaireConstants.QuestionnaireExtendedQuestionTypes.File)
            {
                await SetupFileExtendedQuestion(extQuestion);
            }
            _context.ExtendedQuestions.Add(extQuestion);
            await UpdateDatabaseAndQuestionnaire(questionnaireId);

            return new ObjectResult(extQuestion);
        }

		private async Task<ApplicationUser?> GetCurrentUserAsync()
		{
			// Can return null, so callers that read the user's fields assume someone is signed in.
			var currentUser = await userProvider.GetCurrentUser(HttpContext.User);

			return currentUser;
		}

        public async Task<IActionResult> GetQuestion(Guid id)
        {
            // Extended questions, their answer options, the plain answer options and the files are
            // loaded in one query for the response below.
            var question = await _context.Questions.Include(o => o.ExtendedQuestions)
                                     .ThenInclude(o => o.ExtendedAnswerOptions)
                                     .Include(o => o.AnswerOptions)
                                     .Include(o => o.QuestionFiles)
                                     .FirstOrDefaultAsync(o => o.Id == id);

            if (question == null)
                return NotFound();

            // Extended questions and their answer options are sorted by OrderId here, while plain
            // answer options keep query order and carry OrderId for the client.
            return Ok(new
            {
                question.Text,
                questionFiles = GetQuestionFiles(question.QuestionFiles),
                AnswerOptions = question.AnswerOptions.Select(ao => new
                {
                    ao.Id,
                    ao.Text,
                    ao.OrderId
                }),
                question.ManualExpertise,
                question.IsAnswerRequired,
                ExtendedQuestions = question.ExtendedQuestions.OrderBy(ex => ex.OrderId).Select(ex => new
                {
                    ex.Id,
                    ex.Type,
                    ex.Text,
                    ex.OrderId,
                    ex.InputType,
                    ex.InputMask,
                    ex.FileExtensions,
                    ex.MaxFileSize,
                    ExtendedAnswerOptions = ex.ExtendedAnswerOptions.OrderBy(eao => eao.OrderId).Select(eao => new
                    {
                        eao.Id,
                        eao.Text,
                        eao.OrderId
                    })
                })
            });
        }

        public async Task<IActionResult> MovePage(string questionnaireId, int fromIndex, int toIndex)
        {
            Questionnaire questionnaire = GetQuestionnaire(questionnaireId);
            ApplicationUser user = await GetCurrentUserAsync();
            // A user who cannot access the questionnaire gets a 500 with a resource message
            // instead of a 403.
            if (!unSharedHelper.IsAccessable(user, questionnaire))
            {
                Response.StatusCode = 500;
                return new ObjectResult(ResourceStrings.bcoh(26496));
            }

            // A larger fromIndex means moving up; equal indexes take the MovePageDown path.
            if (fromIndex > toIndex)
            {
                return await MovePageUp(questionnaireId, fromIndex, toIndex, questionnaire, user);
            }

            return await MovePageDown(questionnaireId, fromIndex, toIndex, questionnaire, user);
        }

    public async Task<bool> RemoveFileFromDatabase(int id, string Class)
    {
        // Class must be exactly "Question" or "AnswerOption"; any other value removes nothing and
        // returns false.
        if (Class == "Question")
        {
            return await RemoveQuestionFile(id);
        }
        else if (Class == "AnswerOption")
        {
            return await RemoveAnswerOptionFile(id);
        }
        return false;
    }

        /// <summary>
        /// Makes this option the only true answer of its question by clearing IsTrueAnswer on every
        /// sibling. The changes are only tracked, and the caller must save them.
        /// </summary>
        private async Task SetSingleTrueAnswer(AnswerOption possibleAnswer)
        {
            possibleAnswer.IsTrueAnswer = true;
            List<AnswerOption> possibleAnswers = await _context.AnswerOptions.Where(ao => ao.QuestionId == possibleAnswer.QuestionId && ao.Id != possibleAnswer.Id).ToListAsync();
            possibleAnswers.ForEach(ao => { ao.IsTrueAnswer = false; });
            _context.AnswerOptions.UpdateRange(possibleAnswers);
        }
    }
}
