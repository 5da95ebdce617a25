/*
 * Works out which of a questionnaire's questions apply to a respondent, then returns them as
 * Question objects. GetQuestionsIdsWithoutValidation loads the respondent's stored answers once
 * and passes them to ReadRequiredQuestionsAndLogic, which supplies the candidate questions and
 * their logic conditions. It then walks the questions in OrderId order, keeping questions with no
 * logic rows and asking GetQuestionIdIfShown about the rest. ValidateRequiredQuestions maps the
 * resulting ids back onto the questions cached in QuestionsByQuestionnaire. The nested types are
 * plain data carriers for results, logic rows and unanswered-question positions.
 */
using AspNet.Security.OAuth.Amazon;
using AspNet.Security.OAuth.Dropbox;
using AspNet.Security.OAuth.GitHub;
using AspNet.Security.OAuth.Instagram;
using AspNet.Security.OAuth.LinkedIn;
using AspNet.Security.OAuth.Paypal;
using AspNet.Security.OAuth.Reddit;
using AspNet.Security.OAuth.Vimeo;
using AspNet.Security.OAuth.Vkontakte;
using AspNet.Security.OAuth.Yahoo;
using AspNet.Security.OAuth.Yandex;
using Microsoft.AspNetCore.Antiforgery;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using EnyimMemcachedCore;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.ManageViewModels;
using Zenmeza.QuestionnaireStudioPro.Models.PassingViewModels;
using Zenmeza.QuestionnaireStudioPro.Services;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Authentication.Facebook;
using Microsoft.AspNetCore.Authentication.Google;
using Microsoft.AspNetCore.Authentication.MicrosoftAccount;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Primitives;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QuestionnaireStudioPro.Models;
using System.Security.Claims;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class PassingController : Controller
    {
        private async Task<List<Question>> ValidateRequiredQuestions(Guid questionnaireId, int respondentId)
        {
            List<Guid> QuestionsIds = await GetQuestionsIdsWithoutValidation(questionnaireId, respondentId);
            // The final Contains test applies to every question, so only questions whose id is in
            // QuestionsIds are returned. Their order follows the cached QuestionsByQuestionnaire
            // collection, not the OrderId sort used when the ids were collected.
            return QuestionsByQuestionnaire[questionnaireId].Where(x => ((x.ResponseType == ResponseType.MatrixResponseType && !_context.Logic.Any(l => l.QuestionId == x.Id)) || QuestionsIds.Contains(x.Id)) && QuestionsIds.Contains(x.Id)).ToList();
        }

        private async Task<List<Guid>> GetQuestionsIdsWithoutValidation(Guid questionnaireId, int respondentId)
        {
            // Loaded once and shared by both helper calls below, so the answers are read
            // only once per call.
            List<RespondentQuestion> respondentQuestions = _context.RespondentQuestions.Where(x => x.RespondentId == respondentId).ToList();

            var requiredQuestionsAndLogic = await ReadRequiredQuestionsAndLogic(questionnaireId, respondentQuestions);

            var Questions = requiredQuestionsAndLogic.questions;

            var Conditions = requiredQuestionsAndLogic.conditions;

            var QuestionsIds = new List<Guid>();

            if (Questions.Any())
            {
                List<Guid> ConditionIds = Conditions.Select(x => x.QuestionId).ToList();

                List<RespondentQuestion> Session = respondentQuestions;

                // The sort makes ids get added in display order, so the returned id list follows
                // OrderId.
                Questions = Questions.OrderBy(x => x.OrderId).ToList();

                for (int i = 0; i < Questions.Count; i++)
                {
                    // Section breaks are skipped, so their ids never appear in the result.
                    if (Questions[i].SectionBreak)
                        continue;

                    // A question is considered if no logic row refers to it, or if its rows
                    // appear anywhere in the condition list (first match at any position).
                    // Questions whose rows begin later are considered here as well.
                    if (!ConditionIds.Contains(Questions[i].Id) || ConditionIds.IndexOf(Questions[i].Id) >= 0)
                    {
                        // FindIndex gives the first logic row for this question. It is -1 when the
                        // question has no logic rows.
                        int Index = Conditions.FindIndex(x => x.QuestionId == Questions[i].Id);
                        if (Index != -1)
                        {
                            // Only the contiguous run of rows starting at Index is taken. For
                            // condition QuestionIds [A, A, B, A], question A gets Index 0 and a
                            // two-row run, and the later A row is left out.
                            QuestionnaireLogic[] ConditionsOneQuestion = Conditions.Skip(Index).TakeWhile(x => x.QuestionId == Questions[i].Id).ToArray();

                            var QuestionsIdsCondition = GetQuestionIdIfShown(ConditionsOneQuestion, Session);
                            // A matrix question is kept only if a Logic row exists for it. Only
                            // the first id that GetQuestionIdIfShown returns is added.
                            if (QuestionsIdsCondition != null)
                                if (Questions[i].ResponseType != ResponseType.MatrixResponseType || _context.Logic.Any(x => x.QuestionId == Questions[i].Id))
                                    QuestionsIds.Add(QuestionsIdsCondition[0]);
                        }
                        else
                        {
                            // A question with no logic rows is always included, provided it is not
                            // a section break.
                            QuestionsIds.Add(Questions[i].Id);
                        }
                    }
                }
            }

            // Returns an empty list when ReadRequiredQuestionsAndLogic yields no questions.
            return QuestionsIds;
        }

        /// <summary>
        /// Runs a database query on the Logic set for any row whose QuestionId equals this
        /// question's id.
        /// </summary>
        private bool HasLogicForQuestion(Question question)
        {
            return _context.Logic.Any(x => x.QuestionId == question.Id);
        }

        /// <summary>
        /// Bundles a result payload with a count and an ordering flag. QuestionData is typed as
        /// object, so callers must know its real type.
        /// </summary>
        public class QuestionResult
        {
            public object QuestionData;

            public int Total;

            public bool RandomOrder;
        }

        /// <summary>
        /// Holds one logic rule as text: the pair, the "when" and "then" actions, and a page or
        /// question jump target.
        /// </summary>
        public class LogicTable
        {
            public string Pair;

            public string ActionWhen;

            public string ActionThen;

            public int PageToJump;

            public string QuestionToJump;
        }

        /// <summary>
        /// The getters are declared readonly, so reading a property cannot mutate a copy of the
        /// struct.
        /// </summary>
        public struct UnansweredQuestionPositionsResponse
        {
            public bool ShowPositions { readonly get; set; }
            public bool RedirectToFirst { readonly get; set; }
            public UnansweredQuestionInfo[] UnansweredQuestions { readonly get; set; }
            public string ViewMode { readonly get; set; }
        }

        /// <summary>
        /// Identifies one unanswered question by id, together with its position and page id.
        /// </summary>
        public struct UnansweredQuestionInfo
        {
            public Guid QuestionId { readonly get; set; }
            public int Position { readonly get; set; }
            public int PageId { readonly get; set; }
        }
    }
}
