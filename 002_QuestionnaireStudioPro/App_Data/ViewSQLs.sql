-- The views and relations the analytics of every questionnaire share: one row an answer, with its
-- respondent, whether the respondent finished, and the text of the chosen option.
CREATE OR REPLACE VIEW survey_responses_flat AS
SELECT r."QuestionnaireId",
       r."Id" AS "ResponseId",
       a."QuestionId",
       r."EndDate" > r."StartDate" AS "Completed",
       r."EndDate" AS "DateOfCompletion",
       a."Date" AS "SubmitDate",
       COALESCE(a."AnswerId", a."AnswerValue") AS "AnswerValue",
       o."Id"::text AS "OptionValue",
       o."Text" AS "AnswerText"
FROM "RespondentAnswers" a
JOIN "Respondents" r ON r."Id" = a."RespondentId"
LEFT JOIN "AnswerOptions" o ON o."Id"::text = a."AnswerId";
