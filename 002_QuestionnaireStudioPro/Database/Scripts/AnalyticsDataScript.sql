-- Refreshes the analytics data kept in materialized views (the analytics pages make one for each questionnaire from its answers).
DO $$
DECLARE
    analytics_view record;
BEGIN
    FOR analytics_view IN SELECT schemaname, matviewname FROM pg_matviews WHERE schemaname = 'public' LOOP
        EXECUTE format('REFRESH MATERIALIZED VIEW %I.%I', analytics_view.schemaname, analytics_view.matviewname);
    END LOOP;
END $$;
