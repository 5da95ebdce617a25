-- The scheduled jobs of the questionnaire.
SELECT j."Id" AS job_id, j."FriendlyName" AS friendly_name, j."StartAt" AS start_at, j."Interval" AS job_interval, j."IntervalUnit" AS interval_unit,
       j."IsEnabled" AS is_enabled, j."LastStart" AS last_start
FROM public."CronJobs" j
WHERE j."QuestionnaireId" = '@questionnaireId'::uuid
