/*
 * Builds the per-question data a respondent's form is rendered from, in three ways: all questions
 * of a questionnaire, one question by id, or the questions on one page. Each public method loads
 * Question rows through the shared ApplicationDbContext, then sends every question to a handler
 * picked by its Type string. Each handler returns an anonymous object mixing question fields with
 * that respondent's saved answer, if any. The current user is held for the whole instance and is
 * used to replace text patterns in question text.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Data.QuestionPosition;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;

using QuestionnaireStudioPro.ModelHelpers;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.ModelHelpers
{
    public partial class QuestionsInfoGetter
    {
        /// <summary>
        /// Shared by every query here; the page-mode query and the handlers' answer lookups run on
        /// it.
        /// </summary>
        ApplicationDbContext _context;
        /// <summary>
        /// Can be null; GetQuestionsInfoAllModeData checks for this before loading the country and
        /// region.
        /// </summary>
        ApplicationUser currentUser;
        private readonly IMemoryCache memoryCache;

        private readonly RespondentQuestionsDataManager questionsDataSource;

        public QuestionsInfoGetter(ApplicationDbContext dbContext, IMemoryCache cache, ApplicationUser applicationUser)
        {
            _context = dbContext;
            currentUser = applicationUser;
            memoryCache = cache;
            questionsDataSource = new RespondentQuestionsDataManager();

        }
        /// <summary>
        /// A respondentId of 0 means no respondent, and the handlers then look up answers for id 0.
        /// </summary>
        public async Task<List<Object>> GetQuestionsInfoAllMode(Guid questionnaireId, int AnswersRandomOrder, int respondentId = 0)
        {
            List<Question> questionsToDisplay = null;

            // Projects into new Question objects, so only the listed fields and the trimmed
            // option, file and matrix lists are filled. The filter keeps questions whose view mode
            // is "all", plus "un_viewed" or "viewed" ones that are not bookmarked; any other mode
            // is dropped.
            questionsToDisplay = await _context.Questions
                .AsNoTracking()
                .Where(q => q.QuestionnaireId == questionnaireId)
                .Where(q => q.QuestionViewMode == "all" || (q.QuestionViewMode == "un_viewed" && q.Bookmarked == false) || (q.QuestionViewMode == "viewed" && q.Bookmarked == false))
                .Select(q => new Question
                {
                    Id = q.Id,
                    Text = q.Text,
                    OrderId = q.OrderId,
                    Type = q.Type,
                    IsAnswerRequired = q.IsAnswerRequired,
                    MaxFileSize = q.MaxFileSize,
                    FileExtensions = q.FileExtensions,
                    AllowUserOption = q.AllowUserOption,
                    InputMask = q.InputMask,
                    AnswerOptions = q.AnswerOptions.Select(ao => new AnswerOption { Id = ao.Id, Text = ao.Text, OrderId = ao.OrderId }).ToList(),
                    QuestionFiles = q.QuestionFiles.Select(qf => new QuestionFile { Id = qf.Id, Name = qf.Name, Path = qf.Path }).ToList(),
                    MinChecked = q.MinChecked,
                    MaxChecked = q.MaxChecked,
                    MinCheckedCount = q.MinCheckedCount,
                    MaxCheckedCount = q.MaxCheckedCount,
                    MatrixQuestions = q.MatrixQuestions.Select(mq => new MatrixQuestion { Id = mq.Id, MatrixQuestionViewType = mq.MatrixQuestionViewType }).ToList(),

                })
                .OrderBy(q => q.OrderId)
                .ToListAsync();

            // Both an empty result and a null list become an ArgumentException rather than an
            // empty list.
            if (questionsToDisplay == null || questionsToDisplay.Count == 0) throw new ArgumentException("Questionnaire has no questions");

            foreach (var q in questionsToDisplay)
            {
                q.Text = MessagePatternHelper.GetReplacedString(q.Text, currentUser);
            }

            // Question text has already had patterns replaced once above, and the helper runs the
            // replacement on each question again.
            return GetQuestionsInfoAllModeData(questionsToDisplay, respondentId);
        }

        /// <summary>
        /// A question Type with no entry here makes the indexer throw KeyNotFoundException. Keys
        /// use the default case-sensitive comparer, so "Radio" does not match "radio". Several
        /// types share one handler: radio and combobox, checkbox, tCheckbox and tImage, and scale
        /// and scaleCheckbox.
        /// </summary>
        private Func<Question, int, object> GetMethodByQuestionType(string questionType)
        {
            // The map is built anew on each call, once per question.
            var methods = new Dictionary<string, Func<Question,int, object>>()
            {
                {"date", GetQDateData },
                {"radio", GetQSingleData },
                {"combobox", GetQSingleData },
                {"checkbox", GetQMultyData },
                {"table", GetQTableData },
                {"dropdown", GetQAutocompleteData },
                {"text", GetQInputData },
                {"daData", GetQDaDataInputData },
                {"short", GetQDropdownData },
                {"scale", GetQScaleData },
                {"scaleCheckbox", GetQScaleData },
                {"nps", GetQNpsData },
                {"rating", GetQRatingData },
                {"tRadio", GetTSingleData },
                {"tCombobox", GetTSingleData },
                {"tCheckbox", GetQMultyData },
                {"tImage", GetQMultyData },
                {"tText", GetTOpenData },
                {"tTable", GetTTableData },
                {"extended",GetExtendedQuestion },
                {"matrix",GetMatrixQuestion },
                {"scaleTwoSlide",GetQScaleTwoSlidesData },
                {"file",GetQFileData },
                {"spreadsheetQuestion",GetQSpreadsheetData }
            };
            return methods[questionType];
        }

        private List<Object> GetQuestionsInfoAllModeData(List<Question> questionsList, int respondentId)
        {
            var questionsInfo = new List<Object>();
            // Country and Region are set before the loop, which passes currentUser to
            // GetReplacedString for every question; FirstOrDefault leaves either one null when no
            // row matches.
            if (currentUser != null)
            {
                currentUser.Country = _context.Countries.FirstOrDefault(x => x.Id == currentUser.CountryId);
                currentUser.Region = _context.Regions.FirstOrDefault(x => x.Id == currentUser.RegionId);
            }
            foreach (var question in questionsList)
            {
                question.Text = MessagePatternHelper.GetReplacedString(question.Text, currentUser);
                var methodHandler = GetMethodByQuestionType(question.Type);
                // Results keep the input order, which the caller has already sorted by OrderId.
                var questionInfo = methodHandler(question, respondentId);
                questionsInfo.Add(questionInfo);
            }


            return questionsInfo;
        }

        /// <summary>
        /// Unlike all mode, this loads full entities with answer options and their next questions,
        /// two levels deep, plus question files. It loads every question of the questionnaire and
        /// then selects the single one in memory. The questionnaire id is compared as a string
        /// against the Guid's string form.
        /// </summary>
        public async Task<object> GetQuestionInfoQuestionsMode(Guid questionId, string questionnaireId, int respondentId = 0)
        {
           
            List<Question> Questions = await _context.Questions
                                        .Where(q => q.QuestionnaireId.ToString() == questionnaireId)
                                        .Include(q => q.AnswerOptions).ThenInclude(q=>q.NextQuestion)
                                            .ThenInclude(q => q.AnswerOptions)
                                             .ThenInclude(q => q.NextQuestion)
                                             .Include(q => q.QuestionFiles)
                                        .AsNoTracking()
                                        .ToListAsync();

            // FirstOrDefault gives null if questionId is not among the loaded questions.
            var question = Questions.FirstOrDefault(q => q.Id == questionId);

            question.Text = MessagePatternHelper.GetReplacedString(question.Text, currentUser);

            var methodHandler = GetMethodByQuestionType(question.Type);

            return methodHandler(question, respondentId);
        }

        public async Task<List<Object>> GetQuestionsInfoPageMode(Guid questionnaireId, int pageId, int respondentId = 0)
        {
            // AsSingleQuery fetches the question rows and all included collections in one SQL
            // query. This query does not use AsNoTracking, so the context tracks the loaded
            // entities.
            List<Question> Questions = await _context.Questions
                                        .Where(q => q.QuestionnaireId == questionnaireId && q.PageId == pageId)
                                        .Include(q => q.AnswerOptions).ThenInclude(q => q.NextQuestion)
                                            .ThenInclude(q => q.AnswerOptions)
                                             .ThenInclude(q => q.NextQuestion)
                                             .Include(q => q.QuestionFiles)
                                        .AsSingleQuery()
                                        .OrderBy(q => q.OrderId)
                                        .ToListAsync();

            // Text patterns are not replaced in page mode; the handlers get the text as stored.
            return GetQuestionInfoPageModeData(Questions, respondentId);

        }

        /// <summary>
        /// Only "text" questions with input mask "nonnumeric" qualify; GetQSingleData reports the
        /// result as nonnumericTextBoxes.
        /// </summary>
        private bool NonNumericTextBoxesCondition(Question q) => q.Type == "text" && q.InputMask == "nonnumeric";
        private List<Object> GetQuestionInfoPageModeData(List<Question> questionsToDisplay, int respondentId)
        {
            var questionsInfo = new List<Object>();
            foreach (var question in questionsToDisplay)
            {
                var methodHandler = GetMethodByQuestionType(question.Type);
                var questionInfo = methodHandler(question, respondentId);
                questionsInfo.Add(questionInfo);
            }


            return questionsInfo;
        }


        private RespondentAnswers GetRespondentAnswer(Guid questionId, int respondentId)
        {
            // Returns null when the respondent has no answer row. If several rows match,
            // FirstOrDefault has no ordering, so which one is returned is not fixed.
            return _context.RespondentAnswers.Where(ra => ra.QuestionId == questionId && ra.RespondentId == respondentId).FirstOrDefault();
        }

        private List<object> GetFiles(IEnumerable<QuestionFile> files)
        {

            // Returns null, not an empty list, when there are no files; Count() runs through the
            // sequence once before the projection runs through it again.
            return files.Count() == 0 ? null : files.Select(qf => new { qf.Id, qf.Name, qf.Path }).ToList<object>();
        }
        private List<object> GetFiles(IEnumerable<AnswerOptionFile> files)
        {

            return files.Count() == 0 ? null : files.Select(qf => new { qf.Id, qf.Name, qf.Path }).ToList<object>();
        }


        /// <summary>
        /// Used for radio, combobox, tRadio-like single-choice rendering via the type map.
        /// </summary>
        private object GetQSingleData(Question question, int respondentId)
        {
            var answer = GetRespondentAnswer(question.Id, respondentId);
            var random = new Random();
            // Options are sorted by OrderId. CheckedOptionValue prefers the respondent's own typed
            // answer when it is non-empty and otherwise falls back to AnswerValue; it is null when
            // there is no answer. answerId is 0 when nothing is saved.
            return new
            {
                question.Id,
                question.OrderId,
                type = question.Type,
                text = question.Text,
                question_files = question.QuestionFiles,
                input_mask = question.InputMask,
                isAnswerRequired = question.IsAnswerRequired,
                options = question.AnswerOptions.OrderBy(ao => ao.OrderId).Select(ao => new
                {
                    ao.Id,
                    ao.Text,
                    ao.AnswerOptionFiles
                }).ToList<object>(),
                CheckedOptionId = answer?.AnswerId,
                CheckedOptionValue = answer is not null ? !String.IsNullOrEmpty(answer.UserOwnAnswer) ? answer.UserOwnAnswer : answer.AnswerValue : null,
                question.AllowUserOption,
                nonnumericTextBoxes = NonNumericTextBoxesCondition(question),
                answerId = answer?.Id ?? 0
            };
        }
        /// <summary>
        /// Handles checkbox, tCheckbox and tImage. The output fields MaxChecked and MinChecked
        /// carry the question's MaxCheckedCount and MinCheckedCount, not its MaxChecked and
        /// MinChecked. Unlike the single-choice data, each option also carries its OrderId.
        /// </summary>
        private object GetQMultyData(Question question, int respondentId)
        {
            var answer = GetRespondentAnswer(question.Id, respondentId);
            var random = new Random();
            return new
            {
                question.Id,
                question.OrderId,
                type = question.Type,
                text = question.Text,
                question_files = question.QuestionFiles,
                isAnswerRequired = question.IsAnswerRequired,
                MaxChecked = question.MaxCheckedCount,
                MinChecked = question.MinCheckedCount,
                options = question.AnswerOptions.OrderBy(ao => ao.OrderId).Select(ao => new
                {
                    ao.Id,
                    ao.Text,
                    ao.OrderId,
                    ao.AnswerOptionFiles
                }).ToList<object>(),
                CheckedOptionId = answer?.AnswerId,
                CheckedOptionValue = answer is not null ? !String.IsNullOrEmpty(answer.UserOwnAnswer) ? answer.UserOwnAnswer : answer.AnswerValue : null,
                question.AllowUserOption,
                answerId = answer?.Id ?? 0
            };
        }



        private object GetQFileData(Question question, int respondentId)
        {
            var answer = GetRespondentAnswer(question.Id, respondentId);
            // Keeps the text after the first underscore of the stored value. For example,
            // "ab12_report.pdf" has '_' at index 4, so the substring starts at 5 and gives
            // "report.pdf". A value with no underscore gives IndexOf -1, so the substring starts
            // at 0 and the whole string is kept. Without an answer, answervalue is null.
            var answervalue = answer?.AnswerValue.Substring(answer.AnswerValue.IndexOf('_') + 1);

            // The file name is rebuilt as "{respondentId}_({questionId})_{name}". For respondent 7
            // it becomes "7_(<question guid>)_report.pdf" under the files root and the
            // respondents' answer directory. When there is no answer, the path is an empty string.
            var filePath = answer != null ? Path.Combine(QSPDirectory.QSProFilesRootPath, QSPDirectory.RespondentsAnswerDirectory, $"{respondentId}_({question.Id})_{answervalue}") : string.Empty;

            return new
            {
                question.Id,
                question.OrderId,
                type = question.Type,
                text = question.Text,
                question_files = question.QuestionFiles,
                isAnswerRequired = question.IsAnswerRequired,
                maxSize= question.MaxFileSize,
                extensions= question.FileExtensions,
                answerFile= answervalue,
                filePath,
                answerId = answer?.Id ?? 0
            };
        }


    }
}
