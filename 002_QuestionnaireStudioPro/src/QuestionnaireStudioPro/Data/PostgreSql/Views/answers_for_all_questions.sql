-- Every answer of every respondent to the questionnaire's questions.
SELECT r."Id" AS respondent_id, r."UserId" AS user_id, r."StartDate" AS start_date, r."EndDate" AS end_date,
       q."Id" AS question_id, q."OrderId" AS question_order, a."AnswerId" AS answer_id, a."AnswerValue" AS answer_value,
       a."UserOwnAnswer" AS user_own_answer, a."Points" AS points, a."Date" AS answer_date
FROM public."RespondentAnswers" a
JOIN public."Respondents" r ON r."Id" = a."RespondentId"
JOIN public."Questions" q ON q."Id" = a."QuestionId"
WHERE r."QuestionnaireId" = '@questionnaireId'::uuid
