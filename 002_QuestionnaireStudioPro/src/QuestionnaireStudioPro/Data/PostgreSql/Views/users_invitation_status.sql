-- The users invited through tasks on the questionnaire's timespans, and whether they have passed it.
SELECT t."Id" AS task_id, t."UserId" AS user_id, u."UserName" AS user_name, t."StartDate" AS start_date, t."EndDate" AS end_date, t."Status" AS task_status,
       EXISTS (SELECT 1 FROM public."Respondents" r WHERE r."QuestionnaireId" = s."QuestionnaireId" AND r."UserId" = t."UserId") AS has_passed
FROM public."UserTasks" t
JOIN public."QuestionnaireTimespans" s ON s."Id" = t."QuestionnaireTimespansId"
LEFT JOIN public."AspNetUsers" u ON u."Id" = t."UserId"
WHERE s."QuestionnaireId" = '@questionnaireId'::uuid
