-- Applied after Schema.sql (the EF model's create script): what the application needs that the
-- model does not create.

-- Quartz.NET job store (AdoJobStore, table prefix qrtz_).
CREATE TABLE qrtz_job_details (
    sched_name TEXT NOT NULL,
    job_name TEXT NOT NULL,
    job_group TEXT NOT NULL,
    description TEXT NULL,
    job_class_name TEXT NOT NULL,
    is_durable BOOL NOT NULL,
    is_nonconcurrent BOOL NOT NULL,
    is_update_data BOOL NOT NULL,
    requests_recovery BOOL NOT NULL,
    job_data BYTEA NULL,
    PRIMARY KEY (sched_name, job_name, job_group)
);

CREATE TABLE qrtz_triggers (
    sched_name TEXT NOT NULL,
    trigger_name TEXT NOT NULL,
    trigger_group TEXT NOT NULL,
    job_name TEXT NOT NULL,
    job_group TEXT NOT NULL,
    description TEXT NULL,
    next_fire_time BIGINT NULL,
    prev_fire_time BIGINT NULL,
    priority INTEGER NULL,
    trigger_state TEXT NOT NULL,
    trigger_type TEXT NOT NULL,
    start_time BIGINT NOT NULL,
    end_time BIGINT NULL,
    calendar_name TEXT NULL,
    misfire_instr SMALLINT NULL,
    job_data BYTEA NULL,
    PRIMARY KEY (sched_name, trigger_name, trigger_group),
    FOREIGN KEY (sched_name, job_name, job_group) REFERENCES qrtz_job_details (sched_name, job_name, job_group)
);

CREATE TABLE qrtz_simple_triggers (
    sched_name TEXT NOT NULL,
    trigger_name TEXT NOT NULL,
    trigger_group TEXT NOT NULL,
    repeat_count BIGINT NOT NULL,
    repeat_interval BIGINT NOT NULL,
    times_triggered BIGINT NOT NULL,
    PRIMARY KEY (sched_name, trigger_name, trigger_group),
    FOREIGN KEY (sched_name, trigger_name, trigger_group) REFERENCES qrtz_triggers (sched_name, trigger_name, trigger_group) ON DELETE CASCADE
);

CREATE TABLE qrtz_simprop_triggers (
    sched_name TEXT NOT NULL,
    trigger_name TEXT NOT NULL,
    trigger_group TEXT NOT NULL,
    str_prop_1 TEXT NULL,
    str_prop_2 TEXT NULL,
    str_prop_3 TEXT NULL,
    int_prop_1 INTEGER NULL,
    int_prop_2 INTEGER NULL,
    long_prop_1 BIGINT NULL,
    long_prop_2 BIGINT NULL,
    dec_prop_1 NUMERIC NULL,
    dec_prop_2 NUMERIC NULL,
    bool_prop_1 BOOL NULL,
    bool_prop_2 BOOL NULL,
    time_zone_id TEXT NULL,
    PRIMARY KEY (sched_name, trigger_name, trigger_group),
    FOREIGN KEY (sched_name, trigger_name, trigger_group) REFERENCES qrtz_triggers (sched_name, trigger_name, trigger_group) ON DELETE CASCADE
);

CREATE TABLE qrtz_cron_triggers (
    sched_name TEXT NOT NULL,
    trigger_name TEXT NOT NULL,
    trigger_group TEXT NOT NULL,
    cron_expression TEXT NOT NULL,
    time_zone_id TEXT,
    PRIMARY KEY (sched_name, trigger_name, trigger_group),
    FOREIGN KEY (sched_name, trigger_name, trigger_group) REFERENCES qrtz_triggers (sched_name, trigger_name, trigger_group) ON DELETE CASCADE
);

CREATE TABLE qrtz_blob_triggers (
    sched_name TEXT NOT NULL,
    trigger_name TEXT NOT NULL,
    trigger_group TEXT NOT NULL,
    blob_data BYTEA NULL,
    PRIMARY KEY (sched_name, trigger_name, trigger_group),
    FOREIGN KEY (sched_name, trigger_name, trigger_group) REFERENCES qrtz_triggers (sched_name, trigger_name, trigger_group) ON DELETE CASCADE
);

CREATE TABLE qrtz_calendars (
    sched_name TEXT NOT NULL,
    calendar_name TEXT NOT NULL,
    calendar BYTEA NOT NULL,
    PRIMARY KEY (sched_name, calendar_name)
);

CREATE TABLE qrtz_paused_trigger_grps (
    sched_name TEXT NOT NULL,
    trigger_group TEXT NOT NULL,
    PRIMARY KEY (sched_name, trigger_group)
);

CREATE TABLE qrtz_fired_triggers (
    sched_name TEXT NOT NULL,
    entry_id TEXT NOT NULL,
    trigger_name TEXT NOT NULL,
    trigger_group TEXT NOT NULL,
    instance_name TEXT NOT NULL,
    fired_time BIGINT NOT NULL,
    sched_time BIGINT NOT NULL,
    priority INTEGER NOT NULL,
    state TEXT NOT NULL,
    job_name TEXT NULL,
    job_group TEXT NULL,
    is_nonconcurrent BOOL NOT NULL,
    requests_recovery BOOL NULL,
    PRIMARY KEY (sched_name, entry_id)
);

CREATE TABLE qrtz_scheduler_state (
    sched_name TEXT NOT NULL,
    instance_name TEXT NOT NULL,
    last_checkin_time BIGINT NOT NULL,
    checkin_interval BIGINT NOT NULL,
    PRIMARY KEY (sched_name, instance_name)
);

CREATE TABLE qrtz_locks (
    sched_name TEXT NOT NULL,
    lock_name TEXT NOT NULL,
    PRIMARY KEY (sched_name, lock_name)
);

CREATE INDEX idx_qrtz_t_next_fire_time ON qrtz_triggers (next_fire_time);
CREATE INDEX idx_qrtz_t_state ON qrtz_triggers (trigger_state);
CREATE INDEX idx_qrtz_ft_trig_inst_name ON qrtz_fired_triggers (instance_name);

-- The licence's report limit (Services/License/LicenseValidator.GetReportsNumber) counts a user's
-- reports through the projects of the companies the user owns.
CREATE TABLE "Companies" (
    "Id" uuid NOT NULL,
    "CompanyOwner" uuid NOT NULL,
    "CompanyType" integer NOT NULL,
    CONSTRAINT "PK_Companies" PRIMARY KEY ("Id")
);
CREATE TABLE "Projects" (
    "Id" uuid NOT NULL,
    "CompanyId" uuid NOT NULL,
    CONSTRAINT "PK_Projects" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_Projects_Companies_CompanyId" FOREIGN KEY ("CompanyId") REFERENCES "Companies" ("Id") ON DELETE CASCADE
);
ALTER TABLE "Reports" ADD COLUMN "ProjectId" uuid, ADD COLUMN "IsDeleted" boolean NOT NULL DEFAULT false, ADD COLUMN "ReportTypeId" uuid;

-- The roles the authorization policies are built on (UserRolesKeys).
INSERT INTO "AspNetRoles" ("Id", "Discriminator", "Name", "NormalizedName", "ConcurrencyStamp", "IsAutoAssignable")
SELECT gen_random_uuid()::text, 'ApplicationRole', r, upper(r), gen_random_uuid()::text, false
FROM unnest(ARRAY['Administrator', 'Companion', 'HelpDesk', 'Author', 'Bookkeeper', 'Accountant', 'Director', 'Economist', 'Admin', 'RoleAdmin', 'TasksManagers', 'Guest']) AS r;
-- The administrators hold the privilege the user administration actions ask for (SecuredOperation).
INSERT INTO "AspNetRoleClaims" ("RoleId", "ClaimType", "ClaimValue")
SELECT "Id", 'Privilege', '$MANAGE_$QUESTIONNAIRE' FROM "AspNetRoles" WHERE "Name" = 'Administrator';

-- The application's name, which the account mails put in their subject and text.
INSERT INTO "ApplicationSettings" ("SettingName", "SettingValue", "LastModifiedByUserId", "LastModifiedDate")
VALUES ('AppName', 'Questionnaire Studio', '00000000-0000-0000-0000-000000000000', now());

-- Startup reads the external login providers ("{Provider}IsActive", "{Provider}Id",
-- "{Provider}Secret") by name from "Settings"; the portal settings page stores them as rows of
-- ApplicationSettings under the same names.
CREATE VIEW "Settings" AS
SELECT "SettingName" AS "Name", "SettingValue" AS "Value" FROM "ApplicationSettings";

-- snake_case twins that the respondent data managers (Data/Respondents, Data/RespondentsExtendedAnswers)
-- write through: simple views, so PostgreSQL inserts and updates the tables beneath them.
CREATE VIEW respondents AS
SELECT "Id" AS id, "UserId" AS user_id, "QuestionnaireId" AS questionnaire_id, "StartDate" AS start_date,
       "EndDate" AS end_date, "IP" AS ip, "Country" AS country, "Region" AS region, "City" AS city,
       "Location" AS location, "TotalPoints" AS total_points, "FinalType" AS final_type,
       "TimeoutAt" AS timeout_at, "IsSigned" AS is_signed, "SignCode" AS sign_code, "Phone" AS phone,
       "Email" AS email, "SignDate" AS sign_date, "CountAttempt" AS count_attempt,
       "ExpertId" AS expert_id, "ExpertComment" AS expert_comment, "ReviewStatus" AS review_status,
       "ReviewDate" AS review_date
FROM "Respondents";
-- The insert does not name review_status.
ALTER VIEW respondents ALTER COLUMN review_status SET DEFAULT 0;

CREATE VIEW respondents_extended_answers AS
SELECT "Id" AS id, "RecordId" AS record_id, "ExtendedQuestionId" AS extended_question_id,
       "AnswerValue" AS answer_value, "AnswerId" AS answer_id, "Date" AS date
FROM "RespondentExtendedAnswers";

-- The answers of a respondent's extended records and the extended questions, as the run page's getter
-- of an extended question reads them (QuestionsInfoGetter.GetExtendedQuestion).
CREATE VIEW respondents_records AS
SELECT a."Id" AS id, a."AnswerValue" AS answer_value, a."ExtendedQuestionId" AS question_id, r."RespondentId" AS respondent_id
FROM "RespondentExtendedAnswers" a
JOIN "RespondentExtendedRecords" r ON r."Id" = a."RecordId";

CREATE VIEW questionnaires_extended_questions AS
SELECT "Id" AS id FROM "ExtendedQuestions";

-- The migrations in src/QuestionnaireStudioPro/Migrations are not used to build the schema: every
-- migration id in the build is recorded as applied, so Database.Migrate() at start finds nothing
-- pending. Keep this list in step with the migrations that compile.
CREATE TABLE IF NOT EXISTS "__EFMigrationsHistory" ("MigrationId" character varying(150) NOT NULL, "ProductVersion" character varying(32) NOT NULL, CONSTRAINT "PK___EFMigrationsHistory" PRIMARY KEY ("MigrationId"));
INSERT INTO "__EFMigrationsHistory" ("MigrationId", "ProductVersion") VALUES
    ('20181225125304_DeployDB', '10.0.15'),
    ('20181225125429_DeployDB_script', '10.0.15'),
    ('20190110131849_addRowForBackgrountImage', '10.0.15'),
    ('20190221124639_RemoveHTMLTagsFromSingleQuestionView', '10.0.15'),
    ('20190315133552_AddFiledsToViews', '10.0.15'),
    ('20190322111040_addUserAnswerValue', '10.0.15'),
    ('20190322125755_editforViews', '10.0.15'),
    ('20190404144622_addFieldForCountAttempt', '10.0.15'),
    ('20190408131419_fixAccessRightsfunction', '10.0.15'),
    ('20190411075618_addRespondentMantrixAnswerView', '10.0.15'),
    ('20190419121424_trytoadddefaulval', '10.0.15'),
    ('20190529131517_changeScale_maxMin_dataType', '10.0.15'),
    ('20190617143933_updateViews', '10.0.15'),
    ('20190718091628_AddedTableForAllowedFileTypesInQuestion', '10.0.15'),
    ('20190719114549_filling_CustomFileFormats', '10.0.15'),
    ('20190725121752_updateRespondentAnswersView', '10.0.15'),
    ('20190726105634_AddColumnToQuestions_FileSize', '10.0.15'),
    ('20190802141208_AddColumnToExtendedQuestions_MaxFileSize', '10.0.15'),
    ('20190814124506_updateStimulsoftWithTabkeView', '10.0.15'),
    ('20191010172650_AlterCategory', '10.0.15'),
    ('20191101134606_RemoveForeignKeyInFolders', '10.0.15'),
    ('20191111125144_maxMinDateFieldsForQuestion', '10.0.15'),
    ('20191119145504_TransferDataFromInputmaskToTheMinMaxField', '10.0.15'),
    ('20191202132339_updateDefaultCustomFileFormats', '10.0.15'),
    ('20191204131743_addOpenOfficeExtensionAsDefault', '10.0.15'),
    ('20200203104012_AddCascadeForRespondentMatrixAnswers', '10.0.15'),
    ('20200212135426_deleteUnrelatedDataFromRespondentMatrixAnswers', '10.0.15'),
    ('20200325145035_fixinputview', '10.0.15'),
    ('20200409085944_add_questionnaire_restriction_retriesCount', '10.0.15'),
    ('20200416094729_add_questionnaire_name_urls_table', '10.0.15'),
    ('20200417130135_remove_NameUrl_field_from_Questionnaire', '10.0.15'),
    ('20200420065950_add_field_to_QuestionnaireNameUrl', '10.0.15'),
    ('20200519074625_AddedManualExpertise', '10.0.15'),
    ('20200519140655_UserSerialNumber', '10.0.15'),
    ('20200520091232_AlterRespondentFilesView', '10.0.15'),
    ('20200520164715_SetDefaultRegisterSettings', '10.0.15'),
    ('20200521115253_SendNotificationToRespondents', '10.0.15'),
    ('20200522041215_AddedSubjectToNotificationSettings', '10.0.15'),
    ('20200611113935_DefaultSettingsForAuthPanel', '10.0.15'),
    ('20200629073005_LMSFiledsInQuestionnaire', '10.0.15'),
    ('20210610132824_folderreportnameurl', '10.0.15'),
    ('20210721113413_repaircities', '10.0.15'),
    ('20211124123631_AddReportRedirect', '10.0.15'),
    ('20220207111347_DropRespondentAnswersReview', '10.0.15'),
    ('20220208171915_DropAllViews', '10.0.15'),
    ('20220208174850_CreateTablesInsteadViews', '10.0.15'),
    ('20220209145236_AddIndexesForTableViews', '10.0.15'),
    ('20220217141519_AddNumberRangeInInputQuestion', '10.0.15'),
    ('20220217141631_addNewFieldToQuestionnairePresentationSettings', '10.0.15'),
    ('20220419130403_addFilteringDataFieldToReports', '10.0.15'),
    ('20220817114954_fix_for_accessrightsbyuser_function', '10.0.15'),
    ('20220825085244_AddingRightAnswerIntoQuestion', '10.0.15'),
    ('20220930145119_AddNewFieldsToAppSettings', '10.0.15'),
    ('20230831114321_RaiseFilesFromBuildDirectory', '10.0.15'),
    ('20231128082759_QuestionPositionsModel', '10.0.15'),
    ('20231211094048_RemoveUseServerRenderFromReport', '10.0.15'),
    ('20240408095623_addRespondentQuestions', '10.0.15'),
    ('20240425134826_RespondentReviewStatus', '10.0.15'),
    ('20240503133156_UpdatedUserTask', '10.0.15'),
    ('20240503141614_AddDescriptionUserTask', '10.0.15'),
    ('20240506133043_ClearCountriesRegionsCities', '10.0.15'),
    ('20240515094711_cronQuestionnaireLastStart', '10.0.15'),
    ('20240520143415_respondentreviewdate', '10.0.15'),
    ('20240523114856_dropFlatTable', '10.0.15'),
    ('20240626190540_addedusertaskrole', '10.0.15'),
    ('20240627111428_isolationsExtend', '10.0.15'),
    ('20240627111506_generateIsolations', '10.0.15'),
    ('20240627122546_addViewsToActivatedQuestionnairesIsolations', '10.0.15'),
    ('20240704090209_AddTasksManagersRole', '10.0.15'),
    ('20240712082939_quartzTables', '10.0.15'),
    ('20240718094341_addQSTimeSpansToUserTask', '10.0.15'),
    ('20240723095432_userTasksCascadeDeleteOnTimespanDelete', '10.0.15'),
    ('20240724115550_updateTasksTimespansRelation', '10.0.15'),
    ('20240729123419_removeCascadeDeleteOnTimespanDelete', '10.0.15'),
    ('20240819134102_addWatermarkToPresentationSettings', '10.0.15'),
    ('20240902073050_Add-Extentions-Schema', '10.0.15'),
    ('20241105150527_UpdateLockoutEnabled', '10.0.15'),
    ('20241127143406_AddDaDataInput', '10.0.15'),
    ('20241217121715_removeUserTaskIdFromTimespans', '10.0.15'),
    ('20241218040938_AddVirtualPathToFolderAndReport', '10.0.15'),
    ('20241218082538_CalucateVirtualPathForFoldersAndReports', '10.0.15'),
    ('20241220105320_addCascadeDelForQAccssesRolesAndQRoleAssigment', '10.0.15'),
    ('20241227120106_removesuperuser2', '10.0.15'),
    ('20250210141559_AddSpreadsheet', '10.0.15'),
    ('20250214113205_AddSpreadsheetSize', '10.0.15'),
    ('20250513110627_RemoveAutoAssignmentForARoleTechnicians', '10.0.15'),
    ('20250721140120_AddScaleDate', '10.0.15'),
    ('20250818132840_AddUserRegistrationType', '10.0.15'),
    ('20251020130836_AddLastAppliedVersionToReport', '10.0.15'),
    ('20260305161437_TransformationFileDescription', '10.0.15'),
    ('20260316151139_ChangeStatusToStringInsteadOfEnum', '10.0.15'),
    ('20260330001932_RenameTransformationFileToTransformation', '10.0.15'),
    ('20260330085807_ConnectionStringPropertiesToTransformation', '10.0.15'),
    ('20260609013228_AddRoleDataEngeneers', '10.0.15');
