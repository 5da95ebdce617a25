/*
 * Two POST actions save a questionnaire's settings from form data through the shared `_context`
 * database context. `SaveBasicSettings` validates the title and description, replaces or clears
 * the logo file under the web root, and rebuilds the tag and category link rows before passing the
 * questionnaire and current user to `unSharedHelper.UpdateDatabase`. `SavePresentationSettings`
 * loads the stored presentation settings, lets the image helpers process the background and
 * watermark images, copies the bound model's options onto the loaded entity, and rebuilds the
 * random-interval rows before one `SaveChanges`. Both actions answer failures with status 500 and
 * a fixed message after logging the exception.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Localization;
using Newtonsoft.Json;
using QuestionnaireStudioPro.Models;
using Serilog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Controllers;

public partial class SettingsController : Controller
{
#region Settings
    [HttpPost]
    public async Task<IActionResult> SaveBasicSettings()
    {
        try
        {
            // The form `id` is compared against the questionnaire Id rendered as a string, so it
            // must match that text form exactly.
            string id = Request.Form["id"].ToString();
            Questionnaire questionnaire = _context.Questionnaires.FirstOrDefault(x => x.Id.ToString() == id);

            string title = Request.Form["title"].ToString().Trim();
            string description = Request.Form["description"].ToString().Trim();
            // Validation uses trimmed copies, so a title or description made only of spaces is
            // rejected with status 400 and a localized message.
            if (string.IsNullOrEmpty(title))
            {
                Response.StatusCode = 400;
                return new ObjectResult(new { fail = localizer["errorTitleMissing"] });
            }
            if (string.IsNullOrEmpty(description))
            {
                Response.StatusCode = 400;
                return new ObjectResult(new { fail = localizer["errorDescriptionMissing"] });
            }

            questionnaire.Title = Request.Form["title"];
            questionnaire.Description = Request.Form["description"];

            // The client sends the literal text "null" for `LogoFileName` to ask for the current
            // logo to be removed, which deletes the file on disk and clears the stored name.
            if (Request.Form["LogoFileName"] == "null" && !string.IsNullOrEmpty(questionnaire.LogoFileName))
            {
                System.IO.File.Delete(Path.Combine(hostingEnvironment.WebRootPath, _RelativeFolder, "images", questionnaire.LogoFileName));
                questionnaire.LogoFileName = null;
            }

            // An uploaded file replaces any existing logo, and the old file is deleted first. Only
            // the first uploaded file is used.
            if (Request.Form.Files.Count > 0)
            {
                if (!string.IsNullOrEmpty(questionnaire.LogoFileName))
                {
                    System.IO.File.Delete(Path.Combine(hostingEnvironment.WebRootPath, _RelativeFolder, "images", questionnaire.LogoFileName));
                }
                var fileName = ContentDispositionHeaderValue.Parse(Request.Form.Files[0].ContentDisposition).FileName.Trim('"');
                // The extension keeps its dot and the stored name becomes a new GUID plus that
                // extension, e.g. "my.logo.png" gives ".png" and a name like "3f2a…-….png", so
                // uploads never collide with each other or reuse the client's name.
                var extension = fileName.Substring(fileName.LastIndexOf('.'));
                var newLogoFileName = $"{Guid.NewGuid()}{extension}";
                var imageStream = await ImageResizer.GetStream(Request.Form.Files[0]);
                var resizedImage = ImageResizer.Resize(imageStream, 4);
                var path = Path.Combine(hostingEnvironment.WebRootPath, _RelativeFolder, "images", newLogoFileName);

                // The images folder is created if needed before writing, and the resized stream
                // rather than the raw upload is saved.
                SaveFileHelper.TryCreateDirectory(Path.Combine(hostingEnvironment.WebRootPath, _RelativeFolder, "images"));
                await SaveFileHelper.SaveAsAsync(resizedImage, path, hostingEnvironment.WebRootPath);

                questionnaire.LogoFileName = newLogoFileName;
            }

            // Questionnaire Tags
            _context.QuestionnaireTags.RemoveRange(_context.QuestionnaireTags.Where(t => t.QuestionnaireId == questionnaire.Id).ToList()); // remove old records
            // Tags are replaced wholesale: existing rows were removed above, and only the names in
            // the current form value are added back.
            if (!string.IsNullOrEmpty(Request.Form["tags"]))
            {
                List<string> tagNames = Request.Form["tags"].ToString().Split(',').Where(t => t != "Null" && t != "").Distinct().ToList();
                // Duplicates are removed case-insensitively through the upper-cased list, and each
                // survivor keeps its first original spelling. For example, "Math,math,Science"
                // yields the two tags "Math" and "Science", each with Count 1. "Null" entries and
                // empty entries are skipped.
                List<string> upperTagNames = Request.Form["tags"].ToString().ToUpper().Split(',').Where(t => t != "NULL" && t != "").Distinct().ToList();
                List<QuestionnaireTags> questionnaireTags = new List<QuestionnaireTags>();
                foreach (var tag in upperTagNames)
                {
                    QuestionnaireTags qTag = new QuestionnaireTags
                    {
                        TagName = tagNames.FirstOrDefault(t => t.ToUpper() == tag).Trim(),
                        QuestionnaireId = questionnaire.Id,
                        Count = 1
                    };
                    questionnaireTags.Add(qTag);
                }

                _context.QuestionnaireTags.AddRange(questionnaireTags);
            }

            // Questionnaire Categories
            _context.QuestionnaireCategories.RemoveRange(_context.QuestionnaireCategories.Where(c => c.QuestionnaireId == questionnaire.Id).ToList()); // remove old records
            // Categories are likewise replaced. Each comma-separated entry must be an integer id,
            // and a non-numeric entry makes `Convert.ToInt32` throw, which ends in the 500
            // response below.
            if (!string.IsNullOrEmpty(Request.Form["Categories"]))
            {
                string[] categories = Request.Form["Categories"].ToString().Split(',');
                List<QuestionnaireCategories> questionnaireCategories = new List<QuestionnaireCategories>();
                for (int i = 0; i < categories.Length; i++)
                {
                    QuestionnaireCategories qc = new QuestionnaireCategories
                    {
                        QuestionnaireId = questionnaire.Id,
                        CategoryId = Convert.ToInt32(categories[i])
                    };
                    questionnaireCategories.Add(qc);
                }

                _context.QuestionnaireCategories.AddRange(questionnaireCategories);
            }
            
            // Tag and category removals and additions are only tracked on `_context` at this point
            // and are handed to the helper together with the edited questionnaire.
            await unSharedHelper.UpdateDatabase(_context, questionnaire, await GetCurrentUserAsync());

            // The client receives the saved title and the current logo file name, which is null
            // after a removal.
            return new ObjectResult(new { title = questionnaire.Title, logo = questionnaire.LogoFileName });
        }
        catch (Exception ex)
        {
            Response.StatusCode = 500;
            Log.Error(ex, ex.Message);
            return new ObjectResult(new { fail = "An error occurred while saving settings." });
        }
    }

    [HttpPost]
    public async Task<IActionResult> SavePresentationSettings(QuestionnairePresentationSettings model, string time, string intervals)
    {
        try
        {
            var fileBackgroundImgFolder = Path.Combine(hostingEnvironment.WebRootPath, "Files", "background-image");
            var watermarkImgFolder = Path.Combine(hostingEnvironment.WebRootPath, "Files", "watermark");
            // The stored entity is loaded and edited field by field instead of saving the bound
            // model directly. Properties not copied below, such as the image file names, therefore
            // keep the values the image helpers set.
            var qSetting = _context.QuestionnairePresentationSettings.FirstOrDefault(x => x.Id == model.Id);

            await ProcessLogoImg(qSetting, fileBackgroundImgFolder);

            // If parsing fails, `TryParse` leaves `transparency` at 0, which is then passed on to
            // the watermark processing.
            double.TryParse(Request.Form["WatermarkTransparency"], out var transparency);
            await ProcessWatermarkImg(qSetting, transparency, watermarkImgFolder);

            // `time` is read as "hours:minutes", e.g. "01:30" gives 1 h 30 min. "00:00" or an
            // empty value stores null, meaning no time is set.
            if (time != "00:00" && !string.IsNullOrEmpty(time))
            {
                var questionnaireTime = new TimeSpan(int.Parse(time.Split(':')[0]), int.Parse(time.Split(':')[1]), 0);
                model.QuestionnaireTime = questionnaireTime;
            }
            else { model.QuestionnaireTime = null; }

            qSetting.AccessToResult = model.AccessToResult;
            qSetting.AllowCommenting = model.AllowCommenting;
            qSetting.AllowIndexing = model.AllowIndexing;
            qSetting.AllowSharing = model.AllowSharing;
            qSetting.AllowToBuy = model.AllowToBuy;
            qSetting.BackButtonEnabled = model.BackButtonEnabled;
            qSetting.Cost = model.Cost;
            qSetting.DisableAdds = model.DisableAdds;
            qSetting.DisqualificationText = model.DisqualificationText;
            qSetting.FinalText = model.FinalText;
            qSetting.IsConditionalTestResultTextsEnabled = model.IsConditionalTestResultTextsEnabled;
            qSetting.OfferToUsers = model.OfferToUsers;
            qSetting.QuestionnaireCulture = model.QuestionnaireCulture;
            qSetting.RandomOrderOfQuestions = model.RandomOrderOfQuestions;
            qSetting.RebillAnchore = model.RebillAnchore;
            qSetting.RedirectToLinkOnFinish = model.RedirectToLinkOnFinish;
            qSetting.RedirectToReportOnFinish = model.RedirectToReportOnFinish;
            qSetting.ShowAnswersOnFinish = model.ShowAnswersOnFinish;
            qSetting.ShowMessagesAndCorrectness = model.ShowMessagesAndCorrectness;
            qSetting.ShowQuestionsCount = model.ShowQuestionsCount;
            qSetting.ShowQuestionsNumber = model.ShowQuestionsNumber;
            qSetting.ShowRelatedQuestionnaires = model.ShowRelatedQuestionnaires;
            qSetting.ShowRespondentsCount = model.ShowRespondentsCount;
            qSetting.ShowTotalResultOnFinish = model.ShowTotalResultOnFinish;
            qSetting.IsShowPageCount = model.IsShowPageCount;
            qSetting.SkipButtonEnabled = model.SkipButtonEnabled;
            qSetting.QuestionnaireTime = model.QuestionnaireTime;
            qSetting.StartText = model.StartText;
            qSetting.TestResultText = model.TestResultText;
            qSetting.ViewMode = model.ViewMode;
            qSetting.FinalPageSetting = model.FinalPageSetting;

            _context.QuestionnairePresentationSettings.Update(qSetting);

            // All interval rows of this settings record are marked for removal, so the posted
            // `intervals` fully replace them. A null `intervals` leaves none.
            var intervalsForRemoveList = _context.RandomIntervalQuestions.Where(t => t.PresentationSettingId == qSetting.Id);
            foreach (var interval in intervalsForRemoveList)
            {
                _context.RandomIntervalQuestions.Remove(interval);
            }

            if(intervals != null)
            {
                // Rows are separated by "/" and each row is "pageId-begin-end-randomSort". For
                // example, "3-1-5-true/3-6-9-false" creates two rows with `OrderId` 1 and 2.
                var rows = intervals.Split("/");
                for (int i = 0; i < rows.Length; i++)
                {
                    if (!string.IsNullOrEmpty(rows[i]))
                    {
                        var values = rows[i].Split('-');
                        var pageId = values[0];
                        var start = values[1];
                        var end = values[2];
                        var order =values[3];
                        // `OrderId` follows the row's position in the split string, so empty rows
                        // still use up a number: "a//b" gives orders 1 and 3.
                        int currentOrder = i + 1;
                        _context.RandomIntervalQuestions.Add(new RandomIntervalQuestions()
                        {
                            Id = Guid.NewGuid(),
                            PageId = Convert.ToInt32(pageId),
                            PresentationSettingId = qSetting.Id,
                            BeginInterval = Convert.ToInt32(start),
                            EndInterval = Convert.ToInt32(end),
                            RandomSort = Convert.ToBoolean(order),
                            OrderId = currentOrder
                        });
                    }

                }
            }

            // This single call saves the settings update together with the interval removals and
            // additions.
            _context.SaveChanges();
            // Only the background image file name is returned, under the key `logo`, so the client
            // can show the current image.
            return new ObjectResult(new { logo = qSetting.BackgroundImgFileName });
        }
        catch (Exception ex)
        {
            Response.StatusCode = 500;
            Log.Error(ex, ex.Message);
            return new ObjectResult(new { fail = "An error occurred while saving settings." });
        }
    }
    #endregion
}
