-- The report schedule of a questionnaire: its scheduled job and the next start after the last one.
-- Run at every status change, so it only (re)defines the function.
CREATE OR REPLACE FUNCTION questionnaire_report_schedule(questionnaire_id uuid)
RETURNS TABLE (job_id uuid, is_enabled boolean, last_start timestamp, next_start timestamp)
LANGUAGE sql STABLE
AS $$
    SELECT j."Id",
           j."IsEnabled",
           j."LastStart",
           greatest(j."StartAt", j."LastStart") +
               CASE j."IntervalUnit"
                   WHEN 0 THEN make_interval(secs => j."Interval" / 1000.0)
                   WHEN 1 THEN make_interval(secs => j."Interval")
                   WHEN 2 THEN make_interval(mins => j."Interval")
                   WHEN 3 THEN make_interval(hours => j."Interval")
                   WHEN 4 THEN make_interval(days => j."Interval")
                   WHEN 5 THEN make_interval(weeks => j."Interval")
                   WHEN 6 THEN make_interval(months => j."Interval")
                   ELSE make_interval(years => j."Interval")
               END
    FROM "CronJobs" j
    WHERE j."QuestionnaireId" = questionnaire_id
$$;
