-- The answer options of the questionnaire's questions, to filter answers by.
SELECT o."Id" AS answer_option_id, q."Id" AS question_id, q."OrderId" AS question_order, o."OrderId" AS option_order, o."Text" AS option_text, o."Weight" AS weight
FROM public."AnswerOptions" o
JOIN public."Questions" q ON q."Id" = o."QuestionId"
WHERE q."QuestionnaireId" = '@questionnaireId'::uuid
