-- The views of this questionnaire's isolation schema, as its database user sees them.
SELECT v.table_name::text AS view_name
FROM information_schema.views v
WHERE v.table_schema = 'qs_schema_' || replace('@questionnaireId', '-', '_')
