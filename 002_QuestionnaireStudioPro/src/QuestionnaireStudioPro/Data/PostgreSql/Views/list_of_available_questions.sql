-- The questions of the questionnaire in display order.
SELECT q."Id" AS question_id, q."PageId" AS page_id, q."OrderId" AS order_id, q."Type" AS question_type, q."Text" AS question_text, q."IsRequired" AS is_required
FROM public."Questions" q
WHERE q."QuestionnaireId" = '@questionnaireId'::uuid
ORDER BY q."OrderId"
