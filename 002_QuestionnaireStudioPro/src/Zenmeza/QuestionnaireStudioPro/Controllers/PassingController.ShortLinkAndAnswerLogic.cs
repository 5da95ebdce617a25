/*
 * Lets a respondent open a questionnaire anonymously through a short link, and evaluates branching
 * rules against the respondent's answers. ShortLink looks up the short-link record, checks its
 * validity window and redirects to an action for the linked questionnaire; if that fails, it
 * redirects to a fallback. Start only redirects onward with the questionnaire id. The GetLogicBy
 * helpers take a current result string and a list of rules. Each returns that string unchanged
 * unless it equals a sentinel, and otherwise derives a page jump, question jump or plain action
 * from the rules, with GetLogicByAnswerValue handing matched rules to ChooseLogic.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Newtonsoft.Json;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Services.AppSettings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using System.Text.Json;


namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class PassingController : Controller
    {
        /// <summary>
        /// Resolves the last path segment of a short URL to a questionnaire and redirects there, so
        /// one public link can stand for a questionnaire id.
        /// </summary>
        [HttpGet]
        [Route("/load/{questionnaireNameUrl}")]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [SuppresXFrameOptionFilter]
        public IActionResult ShortLink([FromRoute] string questionnaireNameUrl)
        {
            // Any exception is logged and answered with an empty 500 response instead of reaching
            // the client.
            try
            {
                // Application settings are applied to this controller before anything else so that
                // both redirect branches carry them.
                appSettingsService.SetApplicationSettings(this);
                // AsEnumerable makes the Where run in memory over every row, using exact,
                // case-sensitive string equality; if several rows share the Url, FirstOrDefault
                // takes the first one returned.
                var nameUrl = _context.QuestionnaireNameUrls.AsEnumerable().Where(x => x.Url == questionnaireNameUrl).FirstOrDefault();
                if (nameUrl != null) {
                    // Both bounds are exclusive and use local server time, so a link is not yet
                    // live at the exact instant of LifeTimeFrom and is already dead at LifeTimeTo.
                    if (nameUrl.LifeTimeFrom < DateTime.Now && nameUrl.LifeTimeTo > DateTime.Now)
                    {
                        // The link may point at a questionnaire that no longer exists, so a null
                        // result falls through to the fallback redirect.
                        var q = _context.Questionnaires.FirstOrDefault(i => i.Id == nameUrl.QuestionnaireId);
                        if (q != null)
                        {
                            // The request path is rewritten to the prefix plus the short name
                            // before redirecting, so any code later in this request sees the
                            // short-link path rather than the original one.
                            HttpContext.Request.Path = ResourceStrings.Get(109567) + questionnaireNameUrl;
                            // The route values carry both the questionnaire id and that same
                            // prefixed path to the target action.
                            return RedirectToAction(ResourceStrings.Get(109577), new IdAndPathPair<Guid, string>(q.Id, ResourceStrings.Get(109567) + questionnaireNameUrl));
                        }
                    }
                }
                // Reached for an unknown Url, a link outside its lifetime, or a link whose
                // questionnaire is missing.
                return RedirectToAction(ResourceStrings.Get(109940), ResourceStrings.Get(109922));
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Redirects to a single action with only questionnaireId in the route values; the outcome
        /// is the same whatever NameUrl holds, and licenseValidator is not consulted.
        /// </summary>
        [HttpGet]
        [Route("/start/{questionnaireId}")]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [SuppresXFrameOptionFilter]
        public async Task<IActionResult> Start(Guid questionnaireId, [FromServices] Zenmeza.QuestionnaireStudioPro.Services.License.LicenseValidator licenseValidator, string? NameUrl = null)
        {
            if (NameUrl != null)
            {
                return RedirectToAction(ResourceStrings.Get(106468), new {questionnaireId = questionnaireId});
            }

            return RedirectToAction(ResourceStrings.Get(106468), new { questionnaireId = questionnaireId });
        }



        /// <summary>
        /// Computes a djb2-style hash of the upper-cased text and returns it as a decimal string,
        /// so inputs that differ only in letter case hash the same.
        /// </summary>
        private string rpHash(string value)
        {
            // Null or empty input yields a fixed resource string rather than a hash.
            if (string.IsNullOrEmpty(value))
            {
                return ResourceStrings.Get(113101);
            }

            // Arithmetic is on int, so in the default unchecked context long inputs wrap around
            // and the result can be negative.
            var hash = 5381;

            value = value.ToUpper();

            for (var i = 0; i < value.Length; i++)
            {
                // Each step is hash*33 plus the character code; for "a" it becomes "A" (65),
                // giving 5381*33+65 = 177638, returned as "177638".
                hash = ((hash << 5) + hash) + value[i];
            }
            return hash.ToString();
        }

        /// <summary>
        /// Evaluates rules against a comma-separated list of chosen options, yielding a page-jump
        /// string, a question-jump string or a plain action string.
        /// </summary>
        [HttpGet]
        [Route("/run/{questionnaireId}")]

        private string GetLogicByUserAnswerOption(string useranswerOption, List<QuestionnaireLogic> logics, string oldValue, string viewMode)
        {
            // Evaluation runs only while oldValue is still the sentinel, so a result produced by
            // an earlier evaluator is passed through untouched.
            if (oldValue != ResourceStrings.Get(113092))
                return oldValue;
            // Rules are read in list order. In the "matched" and "not matched" branches a later
            // hit overwrites an earlier one, so the last match wins. The third branch returns at
            // the first rule it can act on.
            foreach (var item in logics)
            {
                string actionWhen = item.ActionWhen;
                if (actionWhen == ResourceStrings.Get(112662))
                {
                    // The selection is split on commas and compared as exact strings. "3,7"
                    // matches EvaluatedAnswer 7, but "3, 7" does not, because the second token is
                    // " 7". A page jump applies only in one view mode and is the prefix followed
                    // by PageToJump.
                    if (useranswerOption.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(106583) && viewMode == ResourceStrings.Get(107325))
                        oldValue = ResourceStrings.Get(107063) + item.PageToJump.ToString();
                    // A question jump is tied to a different view mode than a page jump, so a rule
                    // can hit for one mode and be ignored in the other.
                    if (useranswerOption.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(119930) && viewMode == ResourceStrings.Get(119849))
                        oldValue = ResourceStrings.Get(119866) + item.QuestionToJump.ToString();
                    // For these two actions the result is the action text itself, with no target
                    // number.
                    if (useranswerOption.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(120592))
                        oldValue = ResourceStrings.Get(120592);
                    if (useranswerOption.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(120493))
                        oldValue = ResourceStrings.Get(120493);
                }
                else if (actionWhen == ResourceStrings.Get(113299))
                {
                    // This is the negated form, which fires when the rule's option is absent from
                    // the selection; an empty selection therefore satisfies every such rule.
                    if (!useranswerOption.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(106583) && viewMode == ResourceStrings.Get(107325))
                        oldValue = ResourceStrings.Get(107063) + item.PageToJump.ToString();
                    if (!useranswerOption.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(119930) && viewMode == ResourceStrings.Get(119849))
                        oldValue = ResourceStrings.Get(119866) + item.QuestionToJump.ToString();
                    if (!useranswerOption.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(120592))
                        oldValue = ResourceStrings.Get(120592);
                    if (!useranswerOption.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(120493))
                        oldValue = ResourceStrings.Get(120493);
                }
                else if (actionWhen == ResourceStrings.Get(108042))
                {
                    // This branch fires regardless of the answer; a rule whose action fits neither
                    // the view mode nor the plain actions is skipped and the loop continues.
                    if (item.ActionThen == ResourceStrings.Get(106583) && viewMode == ResourceStrings.Get(107325))
                        return ResourceStrings.Get(107063) + item.PageToJump.ToString();
                    if (item.ActionThen == ResourceStrings.Get(119930) && viewMode == ResourceStrings.Get(119849))
                        return ResourceStrings.Get(119866) + item.QuestionToJump.ToString();
                    if (item.ActionThen == ResourceStrings.Get(120592))
                        return ResourceStrings.Get(120592);
                    if (item.ActionThen == ResourceStrings.Get(120493))
                        return ResourceStrings.Get(120493);
                }
            }
            // If nothing matched, the sentinel is returned, letting the caller tell "no rule
            // applied" from a real result.
            return oldValue;
        }
        /// <summary>
        /// Evaluates rules against comma-separated answer option ids. It uses the same three branch
        /// kinds and the same last-match and first-return behaviour as the user-option evaluator,
        /// but with its own sentinel, condition, action, view-mode and prefix keys.
        /// </summary>
        private string GetLogicByAnswerOption(string answerOptionId, List<QuestionnaireLogic> logics, string oldValue, string viewMode)
        {
            // Any non-sentinel input is returned as is, so only the first evaluator that produces
            // a result decides.
            if (oldValue != ResourceStrings.Get(119636))
                return oldValue;
            foreach (var item in logics)
            {
                string actionWhen = item.ActionWhen;
                if (actionWhen == ResourceStrings.Get(122116))
                {
                    // Matching is by exact token after splitting on commas, so the id format must
                    // agree with EvaluatedAnswer.ToString().
                    if (answerOptionId.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(122318) && viewMode == ResourceStrings.Get(122553))
                        oldValue = ResourceStrings.Get(121184) + item.PageToJump.ToString();
                    if (answerOptionId.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(121208) && viewMode == ResourceStrings.Get(120921))
                        oldValue = ResourceStrings.Get(121000) + item.QuestionToJump.ToString();
                    if (answerOptionId.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(120961))
                        oldValue = ResourceStrings.Get(120961);
                    if (answerOptionId.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(120965))
                        oldValue = ResourceStrings.Get(120965);
                }
                else if (actionWhen == ResourceStrings.Get(122363))
                {
                    if (!answerOptionId.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(122318) && viewMode == ResourceStrings.Get(122553))
                        oldValue = ResourceStrings.Get(121184) + item.PageToJump.ToString();
                    if (!answerOptionId.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(121208) && viewMode == ResourceStrings.Get(120921))
                        oldValue = ResourceStrings.Get(121000) + item.QuestionToJump.ToString();
                    if (!answerOptionId.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(120961))
                        oldValue = ResourceStrings.Get(120961);
                    if (!answerOptionId.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(120965))
                        oldValue = ResourceStrings.Get(120965);
                }
                else if (actionWhen == ResourceStrings.Get(122357))
                {
                    // The first rule here with an applicable action ends the evaluation at once.
                    if (item.ActionThen == ResourceStrings.Get(122318) && viewMode == ResourceStrings.Get(122553))
                        return ResourceStrings.Get(121184) + item.PageToJump.ToString();
                    if (item.ActionThen == ResourceStrings.Get(121208) && viewMode == ResourceStrings.Get(120921))
                        return ResourceStrings.Get(121000) + item.QuestionToJump.ToString();
                    if (item.ActionThen == ResourceStrings.Get(120961))
                        return ResourceStrings.Get(120961);
                    if (item.ActionThen == ResourceStrings.Get(120965))
                        return ResourceStrings.Get(120965);
                }
            }
            return oldValue;
        }
        /// <summary>
        /// Evaluates rules against a single typed answer, as text, as a number or as a date. It
        /// returns at the first rule whose test passes, with the outcome built by ChooseLogic.
        /// </summary>
        private string GetLogicByAnswerValue(string answerValue, List<QuestionnaireLogic> logics, string oldValue, string viewMode)
        {
            if (oldValue != ResourceStrings.Get(121440))
                return oldValue;
            foreach (var item in logics)
            {
                string actionWhen = item.ActionWhen;
                if (actionWhen == ResourceStrings.Get(121521))
                {
                    string operation = item.Operation;
                    if (operation == ResourceStrings.Get(121491))
                    {
                        // Both sides are lower-cased and trimmed, so " Yes" equals "yes"; a null
                        // EvaluatedValue or answerValue throws here.
                        if (item.EvaluatedValue.ToLower().Trim() == answerValue.ToLower().Trim())
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(116602))
                    {
                        if (answerValue.ToLower().Trim().StartsWith(item.EvaluatedValue.ToLower().Trim()))
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(115369))
                    {
                        if (answerValue.ToLower().Trim().Contains(item.EvaluatedValue.ToLower().Trim()))
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(115377))
                    {
                        if (answerValue.ToLower().Trim().EndsWith(item.EvaluatedValue.ToLower().Trim()))
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                }
                else if (actionWhen == ResourceStrings.Get(121480))
                {
                    // Both values are parsed on every numeric rule before the operation is known.
                    double numeric, numberAnswerUser;
                    try
                    {
                        // Dots are turned into commas before double.Parse, which follows the
                        // current culture, so "2.5" is parsed as the text "2,5" and the meaning
                        // depends on that culture's separators.
                        numeric = double.Parse(item.EvaluatedValue.Replace('.', ','));
                        numberAnswerUser = double.Parse(answerValue.Replace('.', ','));
                    }
                    catch (Exception ex)
                    {
                        // A parse failure in any rule ends the whole evaluation and returns
                        // oldValue, so later rules are never tried.
                        Serilog.Log.Error(ex, ex.Message);
                        return oldValue;
                    }
                    string operation = item.Operation;
                    if (operation == ResourceStrings.Get(121491))
                    {
                        // The rule value sits on the left of each comparison here, so for the key
                        // used at the next test, rule 10 and answer 12 fire because 10 < 12,
                        // meaning the answer is greater.
                        if (numeric == numberAnswerUser)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(115381))
                    {
                        if (numeric != numberAnswerUser)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(115356))
                    {
                        if (numeric < numberAnswerUser)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(117748))
                    {
                        if (numeric <= numberAnswerUser)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(128478))
                    {
                        if (numeric > numberAnswerUser)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(128465))
                    {
                        if (numeric >= numberAnswerUser)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                }
                else if (actionWhen == ResourceStrings.Get(121487))
                {
                    // Date tests put the answer on the left, yet each operation key reads the same
                    // as in the numeric block; the key tested third fires when the answer is
                    // later, just as the numeric one fires when the answer is larger.
                    DateTime evaluatedDate, answerDate;
                    try
                    {
                        // DateTime.Parse follows the current culture; a failure on either value
                        // ends evaluation with oldValue.
                        evaluatedDate = DateTime.Parse(item.EvaluatedValue);
                        answerDate = DateTime.Parse(answerValue);
                    }
                    catch (Exception ex)
                    {
                        Serilog.Log.Error(ex, ex.Message);
                        return oldValue;
                    }
                    string operation = item.Operation;
                    if (operation == ResourceStrings.Get(121491))
                    {
                        if (answerDate == evaluatedDate)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(115381))
                    {
                        if (answerDate != evaluatedDate)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(115356))
                    {
                        if (answerDate > evaluatedDate)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(117748))
                    {
                        if (answerDate >= evaluatedDate)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(128478))
                    {
                        if (answerDate < evaluatedDate)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(128465))
                    {
                        if (answerDate <= evaluatedDate)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                }
            }
            return oldValue;
        }
        /// <summary>
        /// Turns a matched rule into a result string. Page and question jumps apply only in their
        /// own view modes, while the two plain actions apply in any mode.
        /// </summary>
        private string ChooseLogic(QuestionnaireLogic logic, string oldValue, string viewMode)
        {
            if (logic.ActionThen == ResourceStrings.Get(128036) && viewMode == ResourceStrings.Get(128004))
                return ResourceStrings.Get(130475) + logic.PageToJump.ToString();
            if (logic.ActionThen == ResourceStrings.Get(130253) && viewMode == ResourceStrings.Get(130264))
                return ResourceStrings.Get(129381) + logic.QuestionToJump.ToString();
            if (logic.ActionThen == ResourceStrings.Get(129783))
                return ResourceStrings.Get(129783);
            if (logic.ActionThen == ResourceStrings.Get(129739))
                return ResourceStrings.Get(129739);
            // When no case fits, oldValue comes back. GetLogicByAnswerValue returns that directly,
            // so a matched but inapplicable rule stops evaluation with the sentinel.
            return oldValue;
        }
        private bool HasLogic(List<Question> questions)
        {
            // Yields false for an empty list and true as soon as one question passes
            // HasLogicForQuestion.
            return questions.Any(HasLogicForQuestion);
        }

        /// <summary>
        /// Converts each string to an int in order, so ["4","12"] becomes [4, 12]. Convert.ToInt32
        /// gives 0 for a null entry and throws on non-numeric or out-of-range text.
        /// </summary>
        List<int> StringListToIntList(List<string> list)
        {
            List<int> newlist = new List<int>();
            list.ForEach(delegate (string item)
            {
                newlist.Add(Convert.ToInt32(item));
            });
            return newlist;
        }
    }
}
