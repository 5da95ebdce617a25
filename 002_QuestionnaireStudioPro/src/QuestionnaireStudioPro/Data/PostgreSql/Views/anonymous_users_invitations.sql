-- The passings of the questionnaire by respondents who were not signed in.
SELECT r."Id" AS respondent_id, r."StartDate" AS start_date, r."EndDate" AS end_date, r."IP" AS ip, r."Email" AS email, r."Phone" AS phone
FROM public."Respondents" r
WHERE r."QuestionnaireId" = '@questionnaireId'::uuid AND r."UserId" IS NULL
