-- The application's messages received by the questionnaire's authors.
SELECT n."Id" AS message_id, n."ToUserId" AS user_id, n."Subject" AS subject, n."Body" AS body, n."IsReaded" AS is_read, n."CreationDate" AS creation_date
FROM public."SystemsNotifications" n
JOIN public."QuestionnaireAuthors" a ON a."UserId" = n."ToUserId"
WHERE a."QuestionnaireId" = '@questionnaireId'::uuid
