-- Drops the shared analytics view that the table-view refresh reads from, before the
-- questionnaire's table views are made again.
DROP VIEW IF EXISTS "_analitics_view";
