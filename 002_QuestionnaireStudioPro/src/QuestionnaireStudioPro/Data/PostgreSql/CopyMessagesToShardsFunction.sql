-- Copies the answers ("messages") of a questionnaire into the answers table of its own isolation
-- schema (its shard) and returns the number of rows copied. Run before the questionnaire's views
-- are made, so it only (re)defines the function.
CREATE OR REPLACE FUNCTION copy_messages_to_shards(questionnaire_id uuid)
RETURNS integer
LANGUAGE plpgsql
AS $$
DECLARE
    shard text;
    copied integer;
BEGIN
    SELECT i."DbSchema" INTO shard FROM "QuestionnaireIsolations" i WHERE i."QuestionnaireId" = questionnaire_id;
    IF shard IS NULL THEN
        RETURN 0;
    END IF;
    EXECUTE format('DROP TABLE IF EXISTS %I.answers', shard);
    EXECUTE format('CREATE TABLE %I.answers AS
                    SELECT a."RespondentId", a."QuestionId", a."AnswerId", a."AnswerValue", a."Points", a."Date"
                    FROM public."RespondentAnswers" a
                    JOIN public."Respondents" r ON r."Id" = a."RespondentId"
                    WHERE r."QuestionnaireId" = $1', shard) USING questionnaire_id;
    EXECUTE format('SELECT count(*) FROM %I.answers', shard) INTO copied;
    RETURN copied;
END
$$;
