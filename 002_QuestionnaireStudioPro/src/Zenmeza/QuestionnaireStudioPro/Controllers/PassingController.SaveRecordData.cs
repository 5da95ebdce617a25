/*
 * Saves the answers posted for one extended-data record of a respondent, covering both form fields
 * and uploaded files, and returns the record's name as JSON. The respondent must belong to the
 * current user and the record to that respondent before anything is written. Form keys and file
 * field names share a colon layout of question id, answer type and answer id, which decides
 * whether a stored answer of the record is updated, created or deleted. Any exception is logged
 * and answered with status 500 and an empty body.
 */
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;

using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

using System.Net.Http.Headers;
using System.Runtime.ExceptionServices;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
	/// <summary>
	/// Контроллер для работы с прохождением анкеты (без модального окна).
	/// </summary>
	public partial class PassingController : Controller
	{

		/// <summary>
		/// Действие (метод) для сохранения ответов записи дополнительных данных.
		/// </summary>
		/// <param name="respondentId"> Id прохождения анкеты.</param>
		/// <param name="recordId">Id записи.</param>
		public async Task<IActionResult> SaveRecordData(Int32 respondentId, Int32 recordId)
		{
			try
			{
				// Anonymous callers get the empty-Guid string as user id, so they only reach
				// respondents stored with that same value.
				var userId = (await GetCurrentUserAsync())?.Id ?? Guid.Empty.ToString();
				Respondent respondent = _context.Respondents.FirstOrDefault(_ => _.Id == respondentId && _.UserId == userId);

				// An unknown respondent or record, or one owned by someone else, ends the request
				// with an empty response and nothing saved.
				if (respondent == null)
				{
					return new EmptyResult();
				}

				RespondentExtendedRecord respondentExtendedRecord = _context.RespondentExtendedRecords.FirstOrDefault(_ => _.Id == recordId && _.RespondentId == respondentId);

				if (respondentExtendedRecord == null)
				{
					return new EmptyResult();
				}

				_context.SaveChanges();

				var notQuestionsKeys = GetNotQuestionsKeys();
				// Keys are expected as "questionId:type:answerId", with an optional fourth part.
				// Keys listed by GetNotQuestionsKeys are skipped by exact match.
				foreach (var key in Request.Form)
				{
					if (notQuestionsKeys.Contains(key.Key))
					{
						continue;
					}

					var values = key.Key.Split(':');

					string answerId = null;
					string answerText = null;

					var value = key.Value.ToString();

					// A four-part key ending in TextFromSelect deletes the record's answer whose
					// Id equals the third part, and its value is not saved.
					if (values.Length == 4 && values[3] == "TextFromSelect")
					{
						var questionAnswer = _context.RespondentExtendedAnswers.FirstOrDefault(_ => _.Id.ToString() == values[2] && _.RecordId == respondentExtendedRecord.Id);
						if (questionAnswer != null)
						{
							await respondentExtendedAnswersDataManager.Destroy(questionAnswer.Id);
						}
						continue;
					}

					// Checkbox and multi-select values are stored as answer ids and anything else
					// as free text. For example, a SelectMultiple value ",3,5," becomes AnswerId
					// "3,5" with AnswerValue null.
					switch (values[1])
					{
						case "TextFromCheckbox":
							answerId = value;
							break;
						case "SelectMultiple":
							answerId = value.Trim(',');
							break;

						default:
							answerText = value;
							break;
					}

					var extendedQuestionId = Guid.Parse(values[0]);

					string answerRecordId = values[2];

					// The third key part is compared with the answer's own Id inside this record.
					// On a miss, a new answer is created for the question named in the first part.
					var questionAnswers = _context.RespondentExtendedAnswers.FirstOrDefault(_ => _.Id.ToString() == answerRecordId && _.RecordId == respondentExtendedRecord.Id);

					if (questionAnswers != null)
					{
						questionAnswers.AnswerValue = answerText;
						questionAnswers.AnswerId = answerId;
						questionAnswers.Date = DateTime.Now;

						await respondentExtendedAnswersDataManager.Update(questionAnswers);
					}
					else
					{
						RespondentExtendedAnswer answer = new RespondentExtendedAnswer
						{
							Date = DateTime.Now,
							AnswerId = answerId,
							AnswerValue = answerText,
							ExtendedQuestionId = extendedQuestionId,
							RecordId = respondentExtendedRecord.Id,
						};

						await respondentExtendedAnswersDataManager.Create(answer);
					}
				}

				foreach (var postedFile in Request.Form.Files)
				{
					// The multipart field name uses the same colon layout as form keys. The
					// client's file name is cut down to its last path segment.
					var inputName = ContentDispositionHeaderValue.Parse(postedFile.ContentDisposition).Name.Trim('"').ToString();
					var values = inputName.Split(':');

					var fileName = Path.GetFileName(ContentDispositionHeaderValue.Parse(postedFile.ContentDisposition).FileName.Trim('"').ToString());

					var extendedQuestion = _context.ExtendedQuestions.FirstOrDefault(_ => _.Id.ToString() == values[0]);

					var allowEntensions = extendedQuestion.FileExtensions.Split(',');

					for (int i = 0; i < allowEntensions.Length; i++)
					{
						allowEntensions[i] = allowEntensions[i].Trim();
					}

					// Allowed extensions come comma-separated from the question and are trimmed.
					// The test is a case-insensitive substring check, so "photo.JPG" passes for an
					// entry "jpg".
					if (allowEntensions.Any(_ =>
					{
						return Path.GetExtension(fileName).ToLower().Contains(_.ToLower());
					}))
					{

						Guid extendedQuestionFile = Guid.Parse(values[0]);

						string answerRecordId = values[2];

						// The stored answer value is "answerId:recordId:questionId_fileName", and
						// the same string is used as the file name inside the uploads folder.
						string fileDirectory =
						answerRecordId +
						":" + respondentExtendedRecord.Id.ToString() + ":" +
					   values[0] + "_" +
						fileName;

						string uploadsDirectory =
								Path.GetFullPath(Path.Combine(hostingEnvironment.WebRootPath, "Uploads", "RespondentAnswers"));

						string filePath =
								Path.GetFullPath(Path.Combine(uploadsDirectory, fileDirectory));

						// A file whose fully resolved path falls outside the uploads folder is
						// skipped without saving or touching the answer.
						if (!filePath.StartsWith(Path.TrimEndingDirectorySeparator(uploadsDirectory) + Path.DirectorySeparatorChar, StringComparison.Ordinal))
						{
							continue;
						}

						var questionAnswer = _context.RespondentExtendedAnswers.FirstOrDefault(_ => _.Id.ToString() == answerRecordId && _.RecordId == respondentExtendedRecord.Id);

						if (questionAnswer != null)
						{
							// A failure while deleting the previous file is held back, so the new
							// file is still written and the answer still updated. It is rethrown
							// afterwards with its original stack and reaches the outer catch as a
							// 500.
							Exception ex = null;
							try
							{
								DeleteAnswerFile(questionAnswer.AnswerValue);
							}
							catch (Exception exp)
							{
								ex = exp;
							}

							questionAnswer.Date = DateTime.Now;
							questionAnswer.AnswerValue = fileDirectory;

							await postedFile.SaveAsAsync(filePath, hostingEnvironment.WebRootPath);
							await respondentExtendedAnswersDataManager.Update(questionAnswer);

							// Если не смогли удалить старый файл при загрузке нового, кидаем эксепшн
							if (ex != null) ExceptionDispatchInfo.Capture(ex).Throw();
						}
						else
						{
							RespondentExtendedAnswer answer = new RespondentExtendedAnswer();
							answer.Date = DateTime.Now;
							answer.AnswerValue = fileDirectory;
							answer.ExtendedQuestionId = extendedQuestionFile;
							answer.RecordId = respondentExtendedRecord.Id;

							await postedFile.SaveAsAsync(filePath, hostingEnvironment.WebRootPath);
							await respondentExtendedAnswersDataManager.Create(answer);
						}
					}
				}

				// On success, the client receives only the record's Name.
				return Json(respondentExtendedRecord.Name);
			}
			catch (Exception ex)
			{
				Serilog.Log.Error(ex,ex.Message);
				Response.StatusCode = 500;
				return new EmptyResult();
			}
		}
	}
}
