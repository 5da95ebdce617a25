-- Counts that describe the questionnaire's data.
SELECT '@questionnaireId'::uuid AS questionnaire_id,
       (SELECT count(*) FROM public."Questions" q WHERE q."QuestionnaireId" = '@questionnaireId'::uuid) AS questions_count,
       (SELECT count(*) FROM public."Respondents" r WHERE r."QuestionnaireId" = '@questionnaireId'::uuid) AS respondents_count,
       (SELECT max(r."EndDate") FROM public."Respondents" r WHERE r."QuestionnaireId" = '@questionnaireId'::uuid) AS last_answer_date
