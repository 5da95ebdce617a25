-- The questionnaire's own properties.
SELECT q."Id" AS questionnaire_id, q."Title" AS title, q."Type" AS questionnaire_type, q."Status" AS status, q."PageCount" AS page_count,
       q."CreationDate" AS creation_date, q."PublishedDate" AS published_date, q."Description" AS description
FROM public."Questionnaires" q
WHERE q."Id" = '@questionnaireId'::uuid
