/*
 * Edits a questionnaire's report presentation settings and related data. The image helpers read
 * the current request's form fields and uploaded files, so they only work inside a request. They
 * replace or remove the background and watermark files in pathToSave and record the new file name
 * and opacity on the settings model. A separate helper copies changed timespan dates onto the
 * timespan and its user tasks. The action sends the current user an email built from subject and
 * body templates. The helpers change the model and tracked entities but do not save them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Controllers;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Diagnostics;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Localization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Localization;
using Newtonsoft.Json;
using QuestionnaireStudioPro.ModelHelpers;
using QuestionnaireStudioPro.Models.UserTaskViewModels;
using QuestionnaireStudioPro.Services.QuestionnaireValidation;
using Serilog;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class SettingsController : Controller
    {
        private async Task EditQuestionnaireReportPresentationJson(QuestionnairePresentationSettings model, string pathToSave)
        {
            // Removal happens only when this form field equals "yes" and a file name is stored;
            // the file is deleted and the name cleared.
            if (Request.Form["option-backgroundImg-yes"] == "yes" && !string.IsNullOrEmpty(model.BackgroundImgFileName))
            {
                System.IO.File.Delete(Path.Combine(pathToSave, model.BackgroundImgFileName));
                model.BackgroundImgFileName = null;
            }

            // Only the first uploaded file whose form field is named backgroundImg is used.
            var fileBackgroundImg = Request.Form.Files.FirstOrDefault(f => f.Name == "backgroundImg");

            if (fileBackgroundImg != null)
            {
                // The old file is deleted before the new one is written, so replacing an image
                // does not leave the previous file on disk.
                if (!string.IsNullOrEmpty(model.BackgroundImgFileName))
                {
                    System.IO.File.Delete(Path.Combine(pathToSave, model.BackgroundImgFileName));
                }

                var contentDisposition = ContentDispositionHeaderValue.Parse(fileBackgroundImg.ContentDisposition);
                var fileName = contentDisposition.FileName.Trim('"');

                // The extension keeps its dot and uses the last one: "logo.final.png" gives
                // ".png", and the stored name becomes a new GUID followed by ".png". Only the
                // extension of the client's name is kept.
                var extension = fileName.Substring(fileName.LastIndexOf('.'));
                var guid = Guid.NewGuid();

                var fileNameBackgroundImg = guid + extension;

                SaveFileHelper.TryCreateDirectory(pathToSave);

                await SaveFileHelper.SaveAsAsync(fileBackgroundImg, Path.Combine(pathToSave, fileNameBackgroundImg), hostingEnvironment.WebRootPath);

                // Only the bare file name is kept, relative to pathToSave.
                model.BackgroundImgFileName = fileNameBackgroundImg;
            }
        }

        private async Task EditQuestionnaireReportWatermarkJson(double opacityValue, QuestionnairePresentationSettings model, string pathToSave)
        {
            // Zero means the opacity was not supplied, so the stored value is kept.
            if (opacityValue != 0)
            {
                model.WatermarkOpacity = opacityValue;
            }

            // Watermark removal triggers on the value "no", unlike the background check. It also
            // resets the opacity to 0.
            if (Request.Form["option-watermarkImg-yes"] == "no" && !string.IsNullOrEmpty(model.WatermarkImgFileName))
            {
                System.IO.File.Delete(Path.Combine(pathToSave, model.WatermarkImgFileName));
                model.WatermarkImgFileName = null;
                model.WatermarkOpacity = 0;
            }

            var fileWatermarkImg = Request.Form.Files.FirstOrDefault(f => f.Name == "watermarkImg");

            if (fileWatermarkImg != null)
            {
                if (!string.IsNullOrEmpty(model.WatermarkImgFileName))
                {
                    System.IO.File.Delete(Path.Combine(pathToSave, model.WatermarkImgFileName));
                }

                var contentDisposition = ContentDispositionHeaderValue.Parse(fileWatermarkImg.ContentDisposition);
                var fileName = contentDisposition.FileName.Trim('"');

                var extension = fileName.Substring(fileName.LastIndexOf('.'));
                var guid = Guid.NewGuid();

                var fileNameWatermarkImg = guid + extension;

                SaveFileHelper.TryCreateDirectory(pathToSave);

                await SaveFileHelper.SaveAsAsync(fileWatermarkImg, Path.Combine(pathToSave, fileNameWatermarkImg), hostingEnvironment.WebRootPath);

                model.WatermarkImgFileName = fileNameWatermarkImg;
                // A new upload always writes the opacity, including 0.
                model.WatermarkOpacity = opacityValue;
            }
        }

        private async Task UpdateTasksByTimespan(List<QuestionnaireTimespanViewModel> vm)
        {
            // Entries without a TimespanId are skipped.
            var timespanIdsToDo = vm.Where(t => t.TimespanId.HasValue).ToList();
            
            foreach (var item in timespanIdsToDo)
            {
                var timespan = await _context.QuestionnaireTimespans.FirstOrDefaultAsync(t => t.Id == item.TimespanId);

                // Dates are written only when the start or the end differs. If only the end
                // changed, both dates are still overwritten on the timespan and on every user task
                // linked to that timespan.
                if (timespan.StartDate.Value.CompareTo(item.StardDate) != 0 ||
                    timespan.EndDate.Value.CompareTo(item.EndDate) != 0)
                {
                    timespan.StartDate = item.StardDate;
                    timespan.EndDate = item.EndDate;

                    // Tasks are changed as tracked entities only; nothing is saved here.
                    foreach (var task in _context.UserTasks.Where(ut => ut.QuestionnaireTimespansId == item.TimespanId))
                    {
                        task.StartDate = item.StardDate;
                        task.EndDate = item.EndDate;
                    }
                }
            }
        }

        public async Task<IActionResult> EditUserProfile(string emailSubject, string emailBody)
        {
            try
            {
                // This call runs first because the send step below reads
                // ViewData["MailMessageEncoding"], so that entry must exist by then.
                appSettingsService.SetApplicationSettings(this);

                //Установка корретных ForeignID
                var currentUser = await GetCurrentUserAsync();
                // Loads the country and region by their IDs so that template replacement can use
                // them.
                currentUser.Country = _context.Countries.FirstOrDefault(c => c.Id == currentUser.CountryId);
                currentUser.Region = _context.Regions.FirstOrDefault(c => c.Id == currentUser.RegionId);

                // A null subject or body is treated as an empty template.
                emailSubject = MessagePatternHelper.GetReplacedString(emailSubject ?? "", currentUser);
                emailBody =
                    MessagePatternHelper.GetReplacedString(emailBody ?? "",
                        currentUser);

                // The [AbsolutePath] marker is kept and followed by the request's scheme, "://"
                // and host, so later processing still finds the marker.
                emailBody = emailBody.Replace("[AbsolutePath]", "[AbsolutePath]" +
                        HttpContext.Request.Scheme.ToString() +
                        "://" + HttpContext.Request.Host.ToString());

                //Удачная отправка
                await emailSender.SendEmailAsync(currentUser.Email, emailSubject,
                    emailBody, ViewData["MailMessageEncoding"].ToString());

                return Ok();
            }

            //Ошибка
            catch (Exception err)
            {
                // On any failure the error is logged and the exception is returned as the body
                // with status 500.
                Response.StatusCode = 500;
                Log.Error(err, err.Message);
                return new ObjectResult(err);
            }
        }
    }
}
