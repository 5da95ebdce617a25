CREATE EXTENSION IF NOT EXISTS tablefunc;


CREATE TABLE "AccessRights" (
    "Id" serial NOT NULL,
    "ObjectId" uuid NOT NULL,
    "ObjectType" text,
    "UserId" uuid NOT NULL,
    "RoleId" uuid NOT NULL,
    "CanRead" boolean NOT NULL,
    "CanUpdate" boolean NOT NULL,
    "CanDelete" boolean NOT NULL,
    CONSTRAINT "PK_AccessRights" PRIMARY KEY ("Id")
);


CREATE TABLE "ApplicationSettings" (
    "SettingName" text NOT NULL,
    "SettingValue" text,
    "LastModifiedByUserId" uuid NOT NULL,
    "LastModifiedDate" timestamp without time zone NOT NULL,
    CONSTRAINT "PK_ApplicationSettings" PRIMARY KEY ("SettingName")
);


CREATE TABLE "AspNetRoles" (
    "Id" text NOT NULL,
    "Discriminator" character varying(21) NOT NULL,
    "Description" text,
    "IsAutoAssignable" boolean,
    "Name" character varying(256),
    "NormalizedName" character varying(256),
    "ConcurrencyStamp" text,
    CONSTRAINT "PK_AspNetRoles" PRIMARY KEY ("Id")
);


CREATE TABLE "Categories" (
    "Id" serial NOT NULL,
    "Name" text,
    "Image" text,
    "Description" text,
    "ShowInHomePage" boolean NOT NULL,
    "IsHidden" boolean NOT NULL,
    CONSTRAINT "PK_Categories" PRIMARY KEY ("Id")
);


CREATE TABLE "Countries" (
    "Id" serial NOT NULL,
    "Name" text,
    "IsFederation" boolean NOT NULL,
    CONSTRAINT "PK_Countries" PRIMARY KEY ("Id")
);


CREATE TABLE "CustomFileFormats" (
    "Id" uuid NOT NULL,
    "FileType" text,
    "FileFormats" text,
    CONSTRAINT "PK_CustomFileFormats" PRIMARY KEY ("Id")
);


CREATE TABLE "CustomPages" (
    "Id" serial NOT NULL,
    "Name" text,
    "Title" text,
    "Url" text,
    "Content" text,
    "IsPublished" boolean NOT NULL,
    "IsInSiteMap" boolean NOT NULL,
    "IsInMenu" boolean NOT NULL,
    "OrderId" integer NOT NULL,
    "LinkType" integer NOT NULL,
    "MetaTags" text,
    "Keywords" text,
    "Description" text,
    "Access" integer NOT NULL,
    "Roles" text,
    "CreationDate" timestamp without time zone NOT NULL,
    "CreatedByUser" text,
    "ModificationDate" timestamp without time zone NOT NULL,
    "ModifiedByUser" text,
    CONSTRAINT "PK_CustomPages" PRIMARY KEY ("Id")
);


CREATE TABLE "CustomRegistrationForms" (
    "Id" serial NOT NULL,
    "Url" text,
    "IsPrimary" boolean NOT NULL,
    "Fields" text,
    CONSTRAINT "PK_CustomRegistrationForms" PRIMARY KEY ("Id")
);


CREATE TABLE "Documents" (
    "Id" serial NOT NULL,
    "Name" text,
    "FilePath" text,
    "OrderId" integer NOT NULL,
    "Type" integer NOT NULL,
    CONSTRAINT "PK_Documents" PRIMARY KEY ("Id")
);


CREATE TABLE "Folders" (
    "Id" uuid NOT NULL,
    "Name" text,
    "Description" text,
    "NameUrl" text,
    "SeoTitle" text,
    "SeoDescription" text,
    "SeoKeywords" text,
    "CreationDate" timestamp without time zone NOT NULL,
    "UpdateDate" timestamp without time zone NOT NULL,
    "UserId" uuid NOT NULL,
    "LastModifiedByUserId" uuid NOT NULL,
    "ParentId" uuid NOT NULL,
    "QuestionnaireId" uuid NOT NULL,
    "ViewsCount" integer NOT NULL,
    "VirtualPath" text,
    CONSTRAINT "PK_Folders" PRIMARY KEY ("Id")
);


CREATE TABLE "Licenses" (
    "LicenseId" uuid NOT NULL,
    "Product" text,
    "User" text,
    "Email" text,
    "CAL" integer NOT NULL,
    "Edition" text,
    "StartDate" timestamp without time zone NOT NULL,
    "EndDate" timestamp without time zone NOT NULL,
    "ActivationKey" text,
    "Active" boolean NOT NULL,
    CONSTRAINT "PK_Licenses" PRIMARY KEY ("LicenseId")
);


CREATE TABLE "Log" (
    "Id" serial NOT NULL,
    "Date" timestamp without time zone NOT NULL,
    "Type" integer NOT NULL,
    "UserId" text,
    "Message" text,
    CONSTRAINT "PK_Log" PRIMARY KEY ("Id")
);


CREATE TABLE "MobileConfirmationCodes" (
    "Id" serial NOT NULL,
    "Phone" text,
    "Code" integer NOT NULL,
    "CreationDate" timestamp without time zone NOT NULL,
    CONSTRAINT "PK_MobileConfirmationCodes" PRIMARY KEY ("Id")
);


CREATE TABLE "News" (
    "Id" serial NOT NULL,
    "Title" text,
    "Announcement" text,
    "Content" text,
    "MainImage" text,
    "IsPublished" boolean NOT NULL,
    "IsCommentsAllowed" boolean NOT NULL,
    "PublishedAt" timestamp without time zone NOT NULL,
    "ModificationDate" timestamp without time zone NOT NULL,
    "ModificationByUser" text,
    "ViewsCount" integer NOT NULL,
    CONSTRAINT "PK_News" PRIMARY KEY ("Id")
);


CREATE TABLE "NewsCategories" (
    "Id" serial NOT NULL,
    "Name" text,
    CONSTRAINT "PK_NewsCategories" PRIMARY KEY ("Id")
);


CREATE TABLE "Organisation" (
    "Id" serial NOT NULL,
    "Name" text,
    CONSTRAINT "PK_Organisation" PRIMARY KEY ("Id")
);


CREATE TABLE "PageTeamplates" (
    "Id" serial NOT NULL,
    "Name" text,
    "Body" text,
    "CreationDate" timestamp without time zone NOT NULL,
    "CreatedByUser" text,
    "ModificationDate" timestamp without time zone NOT NULL,
    "ModifiedByUser" text,
    CONSTRAINT "PK_PageTeamplates" PRIMARY KEY ("Id")
);


CREATE TABLE "Questionnaires" (
    "Id" uuid NOT NULL,
    "Title" text,
    "PageCount" integer NOT NULL,
    "Type" text,
    "StartAt" timestamp without time zone,
    "Interval" integer,
    "IntervalUnit" integer,
    "LastStart" timestamp without time zone,
    "LastUserId" text,
    "LastUserName" text,
    "LastUserEditTime" timestamp without time zone NOT NULL,
    "PublishedDate" timestamp without time zone,
    "LogoFileName" text,
    "Status" integer NOT NULL,
    "RoleAssigmentMoment" integer NOT NULL DEFAULT 0,
    "LimitationViewing" boolean,
    "LimitationCount" integer,
    "RefreshType" text,
    "RefreshDate" timestamp without time zone,
    "EmailTemplate" text,
    "TestResultType" text,
    "IsBackToQuestion" boolean,
    "Skin" text,
    "Description" text,
    "CreationDate" timestamp without time zone NOT NULL,
    "PhoneSignature" boolean NOT NULL,
    "EmailSignature" boolean NOT NULL,
    "OrganizationId" integer NOT NULL,
    "IsOriginal" boolean NOT NULL,
    CONSTRAINT "PK_Questionnaires" PRIMARY KEY ("Id")
);


CREATE TABLE "SystemsNotifications" (
    "Id" serial NOT NULL,
    "Subject" text,
    "Body" text,
    "FromUserId" text,
    "ToUserId" text,
    "Type" integer NOT NULL,
    "ShowForToUser" boolean NOT NULL,
    "ShowForFromUser" boolean NOT NULL,
    "IsReaded" boolean NOT NULL,
    "CreationDate" timestamp without time zone NOT NULL,
    "ExpirationDate" timestamp without time zone NOT NULL,
    CONSTRAINT "PK_SystemsNotifications" PRIMARY KEY ("Id")
);


CREATE TABLE "AspNetRoleClaims" (
    "Id" serial NOT NULL,
    "RoleId" text NOT NULL,
    "ClaimType" text,
    "ClaimValue" text,
    CONSTRAINT "PK_AspNetRoleClaims" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_AspNetRoleClaims_AspNetRoles_RoleId" FOREIGN KEY ("RoleId") REFERENCES "AspNetRoles" ("Id") ON DELETE CASCADE
);


CREATE TABLE "Regions" (
    "Id" serial NOT NULL,
    "Name" text,
    "IsFederalCity" boolean NOT NULL,
    "CountryId" integer NOT NULL,
    CONSTRAINT "PK_Regions" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_Regions_Countries_CountryId" FOREIGN KEY ("CountryId") REFERENCES "Countries" ("Id") ON DELETE CASCADE
);


CREATE TABLE "AllowFileTypesInQuestions" (
    "Id" uuid NOT NULL,
    "QuestionId" uuid NOT NULL,
    "Question" integer NOT NULL,
    "CustomFileFormatsId" uuid NOT NULL,
    CONSTRAINT "PK_AllowFileTypesInQuestions" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_AllowFileTypesInQuestions_CustomFileFormats_CustomFileForma~" FOREIGN KEY ("CustomFileFormatsId") REFERENCES "CustomFileFormats" ("Id") ON DELETE CASCADE
);


CREATE TABLE "CustomRegistrationRoles" (
    "Id" serial NOT NULL,
    "CustomRegistrationFormId" integer NOT NULL,
    "ApplicationRoleId" text,
    CONSTRAINT "PK_CustomRegistrationRoles" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_CustomRegistrationRoles_AspNetRoles_ApplicationRoleId" FOREIGN KEY ("ApplicationRoleId") REFERENCES "AspNetRoles" ("Id"),
    CONSTRAINT "FK_CustomRegistrationRoles_CustomRegistrationForms_CustomRegis~" FOREIGN KEY ("CustomRegistrationFormId") REFERENCES "CustomRegistrationForms" ("Id") ON DELETE CASCADE
);


CREATE TABLE "Reports" (
    "Id" uuid NOT NULL,
    "Name" text,
    "Description" text,
    "CreationDate" timestamp without time zone NOT NULL,
    "UpdateDate" timestamp without time zone NOT NULL,
    "UserId" uuid NOT NULL,
    "LastModifiedByUserId" uuid NOT NULL,
    "ViewsCount" integer NOT NULL,
    "FolderId" uuid NOT NULL,
    "QuestionnaireId" uuid NOT NULL,
    "VirtualPath" text,
    "NameUrl" text,
    "SeoTitle" text,
    "SeoDescription" text,
    "SeoKeywords" text,
    "FilteringData" text,
    "LastAppliedVersion" text,
    CONSTRAINT "PK_Reports" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_Reports_Folders_FolderId" FOREIGN KEY ("FolderId") REFERENCES "Folders" ("Id") ON DELETE CASCADE
);


CREATE TABLE "NewsDocuments" (
    "Id" serial NOT NULL,
    "DocumentName" text,
    "DocumentFilePath" text,
    "OrderId" integer NOT NULL,
    "NewsId" integer NOT NULL,
    CONSTRAINT "PK_NewsDocuments" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_NewsDocuments_News_NewsId" FOREIGN KEY ("NewsId") REFERENCES "News" ("Id") ON DELETE CASCADE
);


CREATE TABLE "NewsPictures" (
    "Id" serial NOT NULL,
    "ImageFilePath" text,
    "OrderId" integer NOT NULL,
    "NewsId" integer NOT NULL,
    CONSTRAINT "PK_NewsPictures" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_NewsPictures_News_NewsId" FOREIGN KEY ("NewsId") REFERENCES "News" ("Id") ON DELETE CASCADE
);


CREATE TABLE "NewsTags" (
    "Id" serial NOT NULL,
    "TagName" text,
    "NewsId" integer NOT NULL,
    CONSTRAINT "PK_NewsTags" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_NewsTags_News_NewsId" FOREIGN KEY ("NewsId") REFERENCES "News" ("Id") ON DELETE CASCADE
);


CREATE TABLE "NewsEntryCategory" (
    "NewsId" integer NOT NULL,
    "NewsCategoryId" integer NOT NULL,
    CONSTRAINT "PK_NewsEntryCategory" PRIMARY KEY ("NewsId", "NewsCategoryId"),
    CONSTRAINT "FK_NewsEntryCategory_NewsCategories_NewsCategoryId" FOREIGN KEY ("NewsCategoryId") REFERENCES "NewsCategories" ("Id") ON DELETE CASCADE,
    CONSTRAINT "FK_NewsEntryCategory_News_NewsId" FOREIGN KEY ("NewsId") REFERENCES "News" ("Id") ON DELETE CASCADE
);


CREATE TABLE "CronJobs" (
    "Id" uuid NOT NULL,
    "TypeName" text,
    "FriendlyName" text,
    "StartAt" timestamp without time zone NOT NULL,
    "Interval" integer NOT NULL,
    "IntervalUnit" integer NOT NULL,
    "IsEnabled" boolean NOT NULL,
    "LastStart" timestamp without time zone NOT NULL,
    "WriteLog" boolean NOT NULL,
    "SystemJob" boolean NOT NULL,
    "Description" text,
    "QuestionnaireId" uuid,
    CONSTRAINT "PK_CronJobs" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_CronJobs_Questionnaires_QuestionnaireId" FOREIGN KEY ("QuestionnaireId") REFERENCES "Questionnaires" ("Id") ON DELETE CASCADE
);


CREATE TABLE "QuestionnaireAccessRoles" (
    "Id" serial NOT NULL,
    "QuestionnaireId" uuid NOT NULL,
    "IdentityRoleId" text,
    "AllAccess" boolean,
    "CanEdit" boolean,
    "CanExport" boolean,
    "CanViewAnswer" boolean,
    "CanViewLogs" boolean,
    "QuestionnaireEmail" text,
    CONSTRAINT "PK_QuestionnaireAccessRoles" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_QuestionnaireAccessRoles_AspNetRoles_IdentityRoleId" FOREIGN KEY ("IdentityRoleId") REFERENCES "AspNetRoles" ("Id") ON DELETE CASCADE,
    CONSTRAINT "FK_QuestionnaireAccessRoles_Questionnaires_QuestionnaireId" FOREIGN KEY ("QuestionnaireId") REFERENCES "Questionnaires" ("Id") ON DELETE CASCADE
);


CREATE TABLE "QuestionnaireCategories" (
    "Id" serial NOT NULL,
    "CategoryId" integer NOT NULL,
    "QuestionnaireId" uuid NOT NULL,
    CONSTRAINT "PK_QuestionnaireCategories" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_QuestionnaireCategories_Categories_CategoryId" FOREIGN KEY ("CategoryId") REFERENCES "Categories" ("Id") ON DELETE RESTRICT,
    CONSTRAINT "FK_QuestionnaireCategories_Questionnaires_QuestionnaireId" FOREIGN KEY ("QuestionnaireId") REFERENCES "Questionnaires" ("Id") ON DELETE CASCADE
);


CREATE TABLE "QuestionnaireIsolations" (
    "Id" uuid NOT NULL,
    "QuestionnaireId" uuid NOT NULL,
    "DbSchema" text,
    "DbUser" text,
    "DbUserPasswordHash" text,
    "DbServer" text,
    "Database" text,
    CONSTRAINT "PK_QuestionnaireIsolations" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_QuestionnaireIsolations_Questionnaires_QuestionnaireId" FOREIGN KEY ("QuestionnaireId") REFERENCES "Questionnaires" ("Id") ON DELETE CASCADE
);


CREATE TABLE "QuestionnaireNameUrls" (
    "Id" uuid NOT NULL,
    "QuestionnaireId" uuid NOT NULL,
    "Url" text,
    "IsNameUrl" boolean NOT NULL,
    "LifeTimeFrom" timestamp without time zone NOT NULL,
    "LifeTimeTo" timestamp without time zone NOT NULL,
    CONSTRAINT "PK_QuestionnaireNameUrls" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_QuestionnaireNameUrls_Questionnaires_QuestionnaireId" FOREIGN KEY ("QuestionnaireId") REFERENCES "Questionnaires" ("Id") ON DELETE CASCADE
);


CREATE TABLE "QuestionnaireNotificationSettings" (
    "Id" uuid NOT NULL,
    "SendNotificationsOnEmail" boolean NOT NULL,
    "Emails" text,
    "SendNotificationsOnPhone" boolean NOT NULL,
    "Phones" text,
    "SendNotificationsToRespondents" boolean NOT NULL,
    "Message" text,
    "Subject" text,
    CONSTRAINT "PK_QuestionnaireNotificationSettings" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_QuestionnaireNotificationSettings_Questionnaires_Id" FOREIGN KEY ("Id") REFERENCES "Questionnaires" ("Id") ON DELETE CASCADE
);


CREATE TABLE "QuestionnairePresentationSettings" (
    "Id" uuid NOT NULL,
    "ViewMode" text,
    "RandomOrderOfQuestions" integer NOT NULL,
    "BackButtonEnabled" boolean NOT NULL,
    "SkipButtonEnabled" boolean NOT NULL,
    "ShowQuestionsNumber" boolean NOT NULL,
    "ShowMessagesAndCorrectness" boolean NOT NULL,
    "ShowRespondentsCount" boolean NOT NULL,
    "ShowQuestionsCount" boolean NOT NULL,
    "StartText" text,
    "DisqualificationText" text,
    "FinalText" text,
    "TestResultText" text,
    "IsConditionalTestResultTextsEnabled" boolean NOT NULL,
    "ShowTotalResultOnFinish" boolean NOT NULL,
    "ShowAnswersOnFinish" boolean NOT NULL,
    "RedirectToLinkOnFinish" text,
    "RedirectToReportOnFinish" text,
    "ShowRelatedQuestionnaires" boolean NOT NULL,
    "AccessToResult" integer NOT NULL,
    "OfferToUsers" boolean NOT NULL,
    "Skin" text,
    "QuestionnaireCulture" text,
    "AllowToBuy" boolean NOT NULL,
    "Cost" text,
    "RebillAnchore" text,
    "DisableAdds" boolean NOT NULL,
    "BackgroundImgFileName" text,
    "WatermarkImgFileName" text,
    "WatermarkOpacity" double precision NOT NULL,
    "AllowSharing" boolean NOT NULL,
    "AllowCommenting" boolean NOT NULL,
    "AllowIndexing" boolean NOT NULL,
    "Google_code" text,
    "Yandex_code" text,
    "FinalPageSetting" integer,
    "QuestionnaireTime" interval,
    "IsShowPageCount" boolean NOT NULL,
    "TestResultRefreshPeriod" interval,
    "TestResultRefreshInterval" interval,
    "TestResultRefreshPeriodInHours" double precision,
    "TestResultRefreshIntervalInHours" double precision,
    "LogoPreview" text,
    "LogoLink" text,
    "ImageUploadType" text,
    "WatermarkImage" text,
    "WatermarkImageUpload" text,
    "WatermarkLink" text,
    "LogActions" boolean,
    CONSTRAINT "PK_QuestionnairePresentationSettings" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_QuestionnairePresentationSettings_Questionnaires_Id" FOREIGN KEY ("Id") REFERENCES "Questionnaires" ("Id") ON DELETE CASCADE
);


CREATE TABLE "QuestionnaireRestrictionsSettings" (
    "Id" uuid NOT NULL,
    "ConductingTimeSpan" text,
    "MaxRespondents" bigint NOT NULL,
    "IsOnlyRegisteredUsers" boolean NOT NULL,
    "RetriesCount" integer NOT NULL,
    "ReParticipationProtection" text,
    "Password" text,
    "CapchaEnabled" boolean NOT NULL,
    "Countdown" integer NOT NULL,
    "DailyLimitation" boolean,
    "DailyLimitationCount" integer,
    "DailyLimitationTime" text,
    "WeeklyLimitation" boolean,
    "WeeklyLimitationCount" integer,
    "MonthlyLimitation" boolean,
    "MonthlyLimitationCount" integer,
    "SubmittingMaxAttemps" boolean,
    "SubmittingMaxAttempsCount" integer,
    "SubmittingMaxAttemptsPauseDays" integer,
    "SubmittingMaxAttemptsPauseHours" integer,
    "SubmittingMaxAttemptsPauseMinutes" integer,
    "SubmittingBlockPeriods" boolean,
    "SubmittingBlockPeriodsCount" integer,
    "SubmittingBlockPeriodsAction" text,
    "SubmittingBlockPeriodsPauseDays" integer,
    "SubmittingBlockPeriodsPauseHours" integer,
    "SubmittingBlockPeriodsPauseMinutes" integer,
    "SubmissionTime" text,
    "ResponseDuplicateType" text,
    "ResponseDuplicateAction" text,
    "ResponseDuplicateStage" text,
    "ResponseDuplicateAnswer" boolean,
    "ResponseDuplicateAnswerPatterns" text,
    "ResponseCheckStage" text,
    "ResponseCheckAnswer" boolean,
    "ResponseCheckAction" text,
    "ResponseCheckAnswerPatterns" text,
    "ResponseRetakingAction" text,
    "ResponseRetakingCount" integer,
    "ResponseRetakingActionDay" boolean,
    "ResponseRetakingActionWeek" boolean,
    "ResponseRetakingActionMonth" boolean,
    "AttachmentExtensionLimitation" boolean,
    "AttachmentExtensionLimitationAction" text,
    "AttachmentExtensionLimitationPatterns" text,
    "AttachmentOversizedLimitation" boolean,
    "AttachmentOversizedLimitationAction" text,
    "PrivacyConditionRequired" boolean,
    "PrivacyConditionStage" text,
    "PrivacyConditionLink" text,
    "PrivacyConditionLinkDescription" text,
    "PrivacyConditionHtmlPermanentText" text,
    CONSTRAINT "PK_QuestionnaireRestrictionsSettings" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_QuestionnaireRestrictionsSettings_Questionnaires_Id" FOREIGN KEY ("Id") REFERENCES "Questionnaires" ("Id") ON DELETE CASCADE
);


CREATE TABLE "QuestionnaireRoleAssigments" (
    "Id" serial NOT NULL,
    "QuestionnaireId" uuid NOT NULL,
    "ApplicationRoleId" text,
    "Action" integer NOT NULL,
    CONSTRAINT "PK_QuestionnaireRoleAssigments" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_QuestionnaireRoleAssigments_AspNetRoles_ApplicationRoleId" FOREIGN KEY ("ApplicationRoleId") REFERENCES "AspNetRoles" ("Id") ON DELETE CASCADE,
    CONSTRAINT "FK_QuestionnaireRoleAssigments_Questionnaires_QuestionnaireId" FOREIGN KEY ("QuestionnaireId") REFERENCES "Questionnaires" ("Id") ON DELETE CASCADE
);


CREATE TABLE "QuestionnaireSecretKeys" (
    "Id" serial NOT NULL,
    "QuestionnaireId" uuid NOT NULL,
    "Key" text,
    CONSTRAINT "PK_QuestionnaireSecretKeys" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_QuestionnaireSecretKeys_Questionnaires_QuestionnaireId" FOREIGN KEY ("QuestionnaireId") REFERENCES "Questionnaires" ("Id") ON DELETE CASCADE
);


CREATE TABLE "QuestionnaireTags" (
    "Id" serial NOT NULL,
    "TagName" text,
    "QuestionnaireId" uuid NOT NULL,
    "Count" integer NOT NULL,
    CONSTRAINT "PK_QuestionnaireTags" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_QuestionnaireTags_Questionnaires_QuestionnaireId" FOREIGN KEY ("QuestionnaireId") REFERENCES "Questionnaires" ("Id") ON DELETE CASCADE
);


CREATE TABLE "Questions" (
    "Id" uuid NOT NULL,
    "PageId" integer NOT NULL,
    "Type" text,
    "Text" text,
    "OrderId" integer NOT NULL,
    "IsRequired" boolean NOT NULL DEFAULT FALSE,
    "QuestionnaireId" uuid NOT NULL,
    "AnswersRandomOrder" boolean NOT NULL,
    "MaxCheckedCount" integer NOT NULL,
    "MinCheckedCount" integer NOT NULL,
    "AllowUserOption" boolean NOT NULL,
    "IsAnswerCorrectnessUndefined" boolean NOT NULL,
    "IsAnswerRequired" boolean NOT NULL,
    "ScaleMin" real NOT NULL,
    "ScaleMax" real NOT NULL,
    "ScaleStep" real NOT NULL,
    "RightAnswer" real NOT NULL,
    "ScaleMinText" text,
    "ScaleMaxText" text,
    "FileExtensions" text,
    "MaxFileSize" text,
    "Weight" integer NOT NULL,
    "OpenWrongMessage" text,
    "InputMask" text,
    "InputType" text,
    "DaDataInputType" text,
    "From" integer NOT NULL,
    "To" integer NOT NULL,
    "MinDate" text,
    "MaxDate" text,
    "MinDateScale" text,
    "MaxDateScale" text,
    "SpreadsheetConfigurationJson" text,
    "SpreadsheetAnaliticsCells" text,
    "SpreadsheetRowsCount" integer NOT NULL,
    "SpreadsheetColumnsCount" integer NOT NULL,
    "Skin" text,
    "ManualExpertise" boolean NOT NULL,
    "Randomization" boolean,
    "QuestionViewMode" text,
    "Bookmarked" boolean,
    "MinChecked" integer,
    "MaxChecked" integer,
    "Hide_Answer_Option_When_Textbox_Empty" boolean,
    "Hide_Answer_Option_When_Textbox_Empty_Ids" text,
    CONSTRAINT "PK_Questions" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_Questions_Questionnaires_QuestionnaireId" FOREIGN KEY ("QuestionnaireId") REFERENCES "Questionnaires" ("Id") ON DELETE CASCADE
);


CREATE TABLE "Respondents" (
    "Id" serial NOT NULL,
    "UserId" text,
    "QuestionnaireId" uuid NOT NULL,
    "StartDate" timestamp without time zone NOT NULL,
    "EndDate" timestamp without time zone NOT NULL,
    "IP" text,
    "Country" text,
    "Region" text,
    "City" text,
    "Location" text,
    "TotalPoints" double precision NOT NULL,
    "FinalType" text,
    "TimeoutAt" timestamp without time zone NOT NULL,
    "IsSigned" boolean NOT NULL,
    "SignCode" text,
    "Phone" text,
    "Email" text,
    "SignDate" timestamp without time zone NOT NULL,
    "CountAttempt" integer NOT NULL,
    "ExpertId" text,
    "ExpertComment" text,
    "ReviewStatus" integer NOT NULL,
    "ReviewDate" timestamp without time zone,
    CONSTRAINT "PK_Respondents" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_Respondents_Questionnaires_QuestionnaireId" FOREIGN KEY ("QuestionnaireId") REFERENCES "Questionnaires" ("Id") ON DELETE CASCADE
);


CREATE TABLE "TestResultTexts" (
    "Id" serial NOT NULL,
    "QuestionnaireId" uuid NOT NULL,
    "From" double precision,
    "To" double precision,
    "Text" text,
    CONSTRAINT "PK_TestResultTexts" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_TestResultTexts_Questionnaires_QuestionnaireId" FOREIGN KEY ("QuestionnaireId") REFERENCES "Questionnaires" ("Id") ON DELETE CASCADE
);


CREATE TABLE "Cities" (
    "Id" serial NOT NULL,
    "Name" text,
    "IsCapital" boolean NOT NULL,
    "RegionId" integer NOT NULL,
    CONSTRAINT "PK_Cities" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_Cities_Regions_RegionId" FOREIGN KEY ("RegionId") REFERENCES "Regions" ("Id") ON DELETE CASCADE
);


CREATE TABLE "ReportVersions" (
    "Id" uuid NOT NULL,
    "ReportId" uuid NOT NULL,
    "Note" text,
    "Applied" boolean NOT NULL,
    "CreationDate" timestamp without time zone NOT NULL,
    "LastModificationDate" timestamp without time zone NOT NULL,
    "CreationUserId" uuid NOT NULL,
    "LastModificationUserId" uuid NOT NULL,
    CONSTRAINT "PK_ReportVersions" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_ReportVersions_Reports_ReportId" FOREIGN KEY ("ReportId") REFERENCES "Reports" ("Id") ON DELETE CASCADE
);


CREATE TABLE "RandomIntervalQuestions" (
    "Id" uuid NOT NULL,
    "PresentationSettingId" uuid NOT NULL,
    "BeginInterval" integer NOT NULL,
    "EndInterval" integer NOT NULL,
    "RandomSort" boolean NOT NULL,
    "PageId" integer NOT NULL,
    "OrderId" integer NOT NULL,
    CONSTRAINT "PK_RandomIntervalQuestions" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_RandomIntervalQuestions_QuestionnairePresentationSettings_P~" FOREIGN KEY ("PresentationSettingId") REFERENCES "QuestionnairePresentationSettings" ("Id") ON DELETE CASCADE
);


CREATE TABLE "AnswerOptions" (
    "Id" uuid NOT NULL,
    "QuestionId" uuid NOT NULL,
    "Text" text,
    "IsTrueAnswer" boolean NOT NULL,
    "TextA" text,
    "TextB" text,
    "PublicBId" text,
    "Weight" integer NOT NULL,
    "OrderId" integer NOT NULL,
    "Message" text,
    "TableWrongMessage" text,
    "NextQuestionId" uuid,
    CONSTRAINT "PK_AnswerOptions" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_AnswerOptions_Questions_NextQuestionId" FOREIGN KEY ("NextQuestionId") REFERENCES "Questions" ("Id"),
    CONSTRAINT "FK_AnswerOptions_Questions_QuestionId" FOREIGN KEY ("QuestionId") REFERENCES "Questions" ("Id") ON DELETE CASCADE
);


CREATE TABLE "ExtendedQuestions" (
    "Id" uuid NOT NULL,
    "ParentQuestionId" uuid NOT NULL,
    "Type" text,
    "Text" text,
    "InputType" text,
    "InputMask" text,
    "FileExtensions" text,
    "MaxFileSize" text,
    "OrderId" integer NOT NULL,
    CONSTRAINT "PK_ExtendedQuestions" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_ExtendedQuestions_Questions_ParentQuestionId" FOREIGN KEY ("ParentQuestionId") REFERENCES "Questions" ("Id") ON DELETE CASCADE
);


CREATE TABLE "Logic" (
    "Id" serial NOT NULL,
    "QuestionnaireId" uuid NOT NULL,
    "QuestionId" uuid NOT NULL,
    "PageId" integer NOT NULL,
    "EvaluatedAnswer" uuid NOT NULL DEFAULT '00000000-0000-0000-0000-000000000000',
    "EvaluatedValue" text NOT NULL,
    "Operation" text NOT NULL,
    "QuestionToJump" uuid NOT NULL DEFAULT '00000000-0000-0000-0000-000000000000',
    "PageToJump" integer NOT NULL DEFAULT 0,
    "ActionWhen" text NOT NULL,
    "ActionThen" text,
    "EvaluatedAnswerExtendedQuestionId" uuid,
    CONSTRAINT "PK_Logic" PRIMARY KEY ("Id"),
    CONSTRAINT "AK_Logic_ActionWhen_QuestionId_EvaluatedAnswer_EvaluatedValue_~" UNIQUE ("ActionWhen", "QuestionId", "EvaluatedAnswer", "EvaluatedValue", "Operation"),
    CONSTRAINT "FK_Logic_Questions_QuestionId" FOREIGN KEY ("QuestionId") REFERENCES "Questions" ("Id") ON DELETE CASCADE
);


CREATE TABLE "MatrixQuestion" (
    "Id" uuid NOT NULL,
    "QuestionId" uuid NOT NULL,
    "MatrixQuestionViewType" text,
    CONSTRAINT "PK_MatrixQuestion" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_MatrixQuestion_Questions_QuestionId" FOREIGN KEY ("QuestionId") REFERENCES "Questions" ("Id") ON DELETE CASCADE
);


CREATE TABLE "QuestionFiles" (
    "Id" serial NOT NULL,
    "QuestionId" uuid NOT NULL,
    "Name" text,
    "Path" text,
    CONSTRAINT "PK_QuestionFiles" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_QuestionFiles_Questions_QuestionId" FOREIGN KEY ("QuestionId") REFERENCES "Questions" ("Id") ON DELETE CASCADE
);


CREATE TABLE "DnnLMSRespondentData" (
    "Id" serial NOT NULL,
    "RespondentId" integer NOT NULL,
    "DnnUserId" integer NOT NULL,
    "DnnTestId" integer NOT NULL,
    "DnnUserName" text,
    "TestType" text,
    "IsFinished" boolean NOT NULL,
    CONSTRAINT "PK_DnnLMSRespondentData" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_DnnLMSRespondentData_Respondents_RespondentId" FOREIGN KEY ("RespondentId") REFERENCES "Respondents" ("Id") ON DELETE CASCADE
);


CREATE TABLE "RespondedRandomOrderQuestions" (
    "Id" serial NOT NULL,
    "RespondentId" integer NOT NULL,
    "QuestionsOrder" text,
    CONSTRAINT "PK_RespondedRandomOrderQuestions" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_RespondedRandomOrderQuestions_Respondents_RespondentId" FOREIGN KEY ("RespondentId") REFERENCES "Respondents" ("Id") ON DELETE CASCADE
);


CREATE TABLE "RespondentAnswers" (
    "Id" serial NOT NULL,
    "RespondentId" integer NOT NULL,
    "QuestionId" uuid NOT NULL,
    "AnswerId" text,
    "AnswerValue" text,
    "UserOwnAnswer" text,
    "Date" timestamp without time zone NOT NULL,
    "Points" double precision NOT NULL,
    CONSTRAINT "PK_RespondentAnswers" PRIMARY KEY ("Id"),
    CONSTRAINT "AK_RespondentAnswers_QuestionId_RespondentId" UNIQUE ("QuestionId", "RespondentId"),
    CONSTRAINT "FK_RespondentAnswers_Questions_QuestionId" FOREIGN KEY ("QuestionId") REFERENCES "Questions" ("Id") ON DELETE CASCADE,
    CONSTRAINT "FK_RespondentAnswers_Respondents_RespondentId" FOREIGN KEY ("RespondentId") REFERENCES "Respondents" ("Id") ON DELETE CASCADE
);


CREATE TABLE "RespondentExtendedRecords" (
    "Id" serial NOT NULL,
    "Name" text,
    "RespondentId" integer NOT NULL,
    "QuestionId" uuid NOT NULL,
    "Date" timestamp without time zone NOT NULL,
    CONSTRAINT "PK_RespondentExtendedRecords" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_RespondentExtendedRecords_Respondents_RespondentId" FOREIGN KEY ("RespondentId") REFERENCES "Respondents" ("Id") ON DELETE CASCADE
);


CREATE TABLE "RespondentQuestions" (
    "Id" serial NOT NULL,
    "RespondentId" integer NOT NULL,
    "QuestionId" uuid NOT NULL,
    "Position" integer NOT NULL,
    "QuestionWasShown" boolean NOT NULL,
    "QuestionnaireId" uuid,
    "RandomOrder" smallint,
    "Sid" integer,
    CONSTRAINT "PK_RespondentQuestions" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_RespondentQuestions_Questions_QuestionId" FOREIGN KEY ("QuestionId") REFERENCES "Questions" ("Id") ON DELETE CASCADE,
    CONSTRAINT "FK_RespondentQuestions_Respondents_RespondentId" FOREIGN KEY ("RespondentId") REFERENCES "Respondents" ("Id") ON DELETE CASCADE
);


CREATE TABLE "RespondentSpreadsheetAnswers" (
    "Id" serial NOT NULL,
    "RespondentId" integer NOT NULL,
    "QuestionId" uuid NOT NULL,
    "CellName" text,
    "CellValue" text,
    "CellComment" text,
    CONSTRAINT "PK_RespondentSpreadsheetAnswers" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_RespondentSpreadsheetAnswers_Questions_QuestionId" FOREIGN KEY ("QuestionId") REFERENCES "Questions" ("Id") ON DELETE CASCADE,
    CONSTRAINT "FK_RespondentSpreadsheetAnswers_Respondents_RespondentId" FOREIGN KEY ("RespondentId") REFERENCES "Respondents" ("Id") ON DELETE CASCADE
);


CREATE TABLE "AspNetUsers" (
    "Id" text NOT NULL,
    "DisplayName" text,
    "ULoginIdentity" text,
    "CreationDate" timestamp without time zone NOT NULL,
    "IsEnabled" boolean NOT NULL,
    "IsManuallyLocked" boolean NOT NULL,
    "Folder" text,
    "FirstName" text,
    "SecondName" text,
    "LastName" text,
    "IsHost" boolean NOT NULL,
    "CountryId" integer,
    "RegionId" integer,
    "CityId" integer,
    "OrganisationId" integer,
    "Date_Birth" timestamp without time zone NOT NULL,
    "Sex" text,
    "Biography" text,
    "Locality" text,
    "Street" text,
    "House" text,
    "Housing" text,
    "Flat" text,
    "Place_of_work" text,
    "Position" text,
    "Website" text,
    "Vk" text,
    "Twitter" text,
    "Skype" text,
    "Linkedin" text,
    "Facebook" text,
    "PhotoPath" text,
    "SerialNumber" text,
    "AuthorizeCode" text,
    "AuthorizeCodeLifeTime" timestamp without time zone NOT NULL,
    "LastActivity" timestamp without time zone NOT NULL,
    "RegistrationType" text,
    "UserName" character varying(256),
    "NormalizedUserName" character varying(256),
    "Email" character varying(256),
    "NormalizedEmail" character varying(256),
    "EmailConfirmed" boolean NOT NULL,
    "PasswordHash" text,
    "SecurityStamp" text,
    "ConcurrencyStamp" text,
    "PhoneNumber" text,
    "PhoneNumberConfirmed" boolean NOT NULL,
    "TwoFactorEnabled" boolean NOT NULL,
    "LockoutEnd" timestamp with time zone,
    "LockoutEnabled" boolean NOT NULL,
    "AccessFailedCount" integer NOT NULL,
    CONSTRAINT "PK_AspNetUsers" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_AspNetUsers_Cities_CityId" FOREIGN KEY ("CityId") REFERENCES "Cities" ("Id"),
    CONSTRAINT "FK_AspNetUsers_Countries_CountryId" FOREIGN KEY ("CountryId") REFERENCES "Countries" ("Id"),
    CONSTRAINT "FK_AspNetUsers_Organisation_OrganisationId" FOREIGN KEY ("OrganisationId") REFERENCES "Organisation" ("Id"),
    CONSTRAINT "FK_AspNetUsers_Regions_RegionId" FOREIGN KEY ("RegionId") REFERENCES "Regions" ("Id")
);


CREATE TABLE "AnswerOptionFiles" (
    "Id" serial NOT NULL,
    "AnswerOptionId" uuid NOT NULL,
    "Name" text,
    "Path" text,
    CONSTRAINT "PK_AnswerOptionFiles" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_AnswerOptionFiles_AnswerOptions_AnswerOptionId" FOREIGN KEY ("AnswerOptionId") REFERENCES "AnswerOptions" ("Id") ON DELETE CASCADE
);


CREATE TABLE "ExtendedAnswerOptions" (
    "Id" uuid NOT NULL,
    "ExtendedQuestionId" uuid NOT NULL,
    "Text" text,
    "OrderId" integer NOT NULL,
    "Weight" integer NOT NULL,
    "IsFixed" boolean NOT NULL,
    CONSTRAINT "PK_ExtendedAnswerOptions" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_ExtendedAnswerOptions_ExtendedQuestions_ExtendedQuestionId" FOREIGN KEY ("ExtendedQuestionId") REFERENCES "ExtendedQuestions" ("Id") ON DELETE CASCADE
);


CREATE TABLE "RespondentMatrixAnswers" (
    "Id" serial NOT NULL,
    "RespondentId" integer NOT NULL,
    "QuestionId" uuid NOT NULL,
    "ExtendedQuestionId" uuid NOT NULL,
    "AnswerOptionId" uuid NOT NULL,
    "AnswerValue" text,
    "Date" timestamp without time zone NOT NULL,
    CONSTRAINT "PK_RespondentMatrixAnswers" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_RespondentMatrixAnswers_ExtendedQuestions_ExtendedQuestionId" FOREIGN KEY ("ExtendedQuestionId") REFERENCES "ExtendedQuestions" ("Id") ON DELETE CASCADE,
    CONSTRAINT "FK_RespondentMatrixAnswers_Questions_QuestionId" FOREIGN KEY ("QuestionId") REFERENCES "Questions" ("Id") ON DELETE CASCADE,
    CONSTRAINT "FK_RespondentMatrixAnswers_Respondents_RespondentId" FOREIGN KEY ("RespondentId") REFERENCES "Respondents" ("Id") ON DELETE CASCADE
);


CREATE TABLE "RespondentAnswerExpertReviews" (
    "Id" serial NOT NULL,
    "Comment" text,
    "Points" double precision NOT NULL,
    "Date" timestamp without time zone NOT NULL,
    "Status" integer NOT NULL,
    "ExpertId" text,
    "RespondentAnswerId" integer NOT NULL,
    CONSTRAINT "PK_RespondentAnswerExpertReviews" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_RespondentAnswerExpertReviews_RespondentAnswers_RespondentA~" FOREIGN KEY ("RespondentAnswerId") REFERENCES "RespondentAnswers" ("Id") ON DELETE CASCADE
);


CREATE TABLE "RespondentExtendedAnswers" (
    "Id" serial NOT NULL,
    "RecordId" integer NOT NULL,
    "ExtendedQuestionId" uuid NOT NULL,
    "AnswerValue" text,
    "AnswerId" text,
    "Date" timestamp without time zone NOT NULL,
    CONSTRAINT "PK_RespondentExtendedAnswers" PRIMARY KEY ("Id"),
    CONSTRAINT "AK_RespondentExtendedAnswers_RecordId_ExtendedQuestionId" UNIQUE ("RecordId", "ExtendedQuestionId"),
    CONSTRAINT "FK_RespondentExtendedAnswers_ExtendedQuestions_ExtendedQuestio~" FOREIGN KEY ("ExtendedQuestionId") REFERENCES "ExtendedQuestions" ("Id") ON DELETE CASCADE,
    CONSTRAINT "FK_RespondentExtendedAnswers_RespondentExtendedRecords_RecordId" FOREIGN KEY ("RecordId") REFERENCES "RespondentExtendedRecords" ("Id") ON DELETE CASCADE
);


CREATE TABLE "AspNetUserClaims" (
    "Id" serial NOT NULL,
    "UserId" text NOT NULL,
    "ClaimType" text,
    "ClaimValue" text,
    CONSTRAINT "PK_AspNetUserClaims" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_AspNetUserClaims_AspNetUsers_UserId" FOREIGN KEY ("UserId") REFERENCES "AspNetUsers" ("Id") ON DELETE CASCADE
);


CREATE TABLE "AspNetUserLogins" (
    "LoginProvider" text NOT NULL,
    "ProviderKey" text NOT NULL,
    "ProviderDisplayName" text,
    "UserId" text NOT NULL,
    CONSTRAINT "PK_AspNetUserLogins" PRIMARY KEY ("LoginProvider", "ProviderKey"),
    CONSTRAINT "FK_AspNetUserLogins_AspNetUsers_UserId" FOREIGN KEY ("UserId") REFERENCES "AspNetUsers" ("Id") ON DELETE CASCADE
);


CREATE TABLE "AspNetUserRoles" (
    "UserId" text NOT NULL,
    "RoleId" text NOT NULL,
    CONSTRAINT "PK_AspNetUserRoles" PRIMARY KEY ("UserId", "RoleId"),
    CONSTRAINT "FK_AspNetUserRoles_AspNetRoles_RoleId" FOREIGN KEY ("RoleId") REFERENCES "AspNetRoles" ("Id") ON DELETE CASCADE,
    CONSTRAINT "FK_AspNetUserRoles_AspNetUsers_UserId" FOREIGN KEY ("UserId") REFERENCES "AspNetUsers" ("Id") ON DELETE CASCADE
);


CREATE TABLE "AspNetUserTokens" (
    "UserId" text NOT NULL,
    "LoginProvider" text NOT NULL,
    "Name" text NOT NULL,
    "Value" text,
    CONSTRAINT "PK_AspNetUserTokens" PRIMARY KEY ("UserId", "LoginProvider", "Name"),
    CONSTRAINT "FK_AspNetUserTokens_AspNetUsers_UserId" FOREIGN KEY ("UserId") REFERENCES "AspNetUsers" ("Id") ON DELETE CASCADE
);


CREATE TABLE "QuestionnaireAuthors" (
    "Id" serial NOT NULL,
    "UserId" text NOT NULL,
    "QuestionnaireId" uuid NOT NULL,
    "AccessLevel" integer NOT NULL,
    "IsCreator" boolean NOT NULL,
    CONSTRAINT "PK_QuestionnaireAuthors" PRIMARY KEY ("Id"),
    CONSTRAINT "AK_QuestionnaireAuthors_QuestionnaireId_UserId_AccessLevel" UNIQUE ("QuestionnaireId", "UserId", "AccessLevel"),
    CONSTRAINT "FK_QuestionnaireAuthors_AspNetUsers_UserId" FOREIGN KEY ("UserId") REFERENCES "AspNetUsers" ("Id") ON DELETE CASCADE,
    CONSTRAINT "FK_QuestionnaireAuthors_Questionnaires_QuestionnaireId" FOREIGN KEY ("QuestionnaireId") REFERENCES "Questionnaires" ("Id") ON DELETE CASCADE
);


CREATE TABLE transformations (
    "Id" uuid NOT NULL DEFAULT (gen_random_uuid()),
    "UserId" text NOT NULL,
    "Name" character varying(255) NOT NULL,
    "Type" character varying(50) NOT NULL,
    "DbTableName" character varying(255) NOT NULL,
    "DataSource" character varying(255) NOT NULL,
    "Status" text NOT NULL,
    "RowCount" integer NOT NULL,
    "ErrorReportPath" character varying(500),
    "CreatedAt" timestamp without time zone NOT NULL DEFAULT (timezone('utc', now())),
    "UpdatedAt" timestamp without time zone NOT NULL,
    "Description" text,
    "TablesCount" integer NOT NULL,
    "DbSchema" text,
    "DbUser" text,
    "DbUserPasswordHash" text,
    "DbServer" text,
    "Database" text,
    CONSTRAINT "PK_transformations" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_transformations_AspNetUsers_UserId" FOREIGN KEY ("UserId") REFERENCES "AspNetUsers" ("Id") ON DELETE RESTRICT
);


CREATE TABLE "TwoFactorAuthenticationCodes" (
    "Id" serial NOT NULL,
    "Code" text,
    "UserId" text,
    CONSTRAINT "PK_TwoFactorAuthenticationCodes" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_TwoFactorAuthenticationCodes_AspNetUsers_UserId" FOREIGN KEY ("UserId") REFERENCES "AspNetUsers" ("Id") ON DELETE CASCADE
);


CREATE TABLE "UserTasks" (
    "Id" serial NOT NULL,
    "ParentId" integer,
    "CreatedUserId" text,
    "UserId" text,
    "Title" text,
    "Description" text,
    "CreationDate" timestamp without time zone NOT NULL,
    "StartDate" timestamp without time zone NOT NULL,
    "EndDate" timestamp without time zone NOT NULL,
    "Status" integer NOT NULL,
    "QuestionnaireTimespansId" integer,
    CONSTRAINT "PK_UserTasks" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_UserTasks_AspNetUsers_CreatedUserId" FOREIGN KEY ("CreatedUserId") REFERENCES "AspNetUsers" ("Id") ON DELETE CASCADE,
    CONSTRAINT "FK_UserTasks_AspNetUsers_UserId" FOREIGN KEY ("UserId") REFERENCES "AspNetUsers" ("Id") ON DELETE CASCADE
);


CREATE TABLE "QuestionnaireTimespans" (
    "Id" serial NOT NULL,
    "QuestionnaireId" uuid NOT NULL,
    "StartDate" timestamp without time zone,
    "EndDate" timestamp without time zone,
    "UserTaskId" integer,
    CONSTRAINT "PK_QuestionnaireTimespans" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_QuestionnaireTimespans_Questionnaires_QuestionnaireId" FOREIGN KEY ("QuestionnaireId") REFERENCES "Questionnaires" ("Id") ON DELETE CASCADE,
    CONSTRAINT "FK_QuestionnaireTimespans_UserTasks_UserTaskId" FOREIGN KEY ("UserTaskId") REFERENCES "UserTasks" ("Id") ON DELETE CASCADE
);


CREATE TABLE "UserTasksRoles" (
    "Id" serial NOT NULL,
    "UserTaskId" integer NOT NULL,
    "RoleId" text,
    CONSTRAINT "PK_UserTasksRoles" PRIMARY KEY ("Id"),
    CONSTRAINT "FK_UserTasksRoles_AspNetRoles_RoleId" FOREIGN KEY ("RoleId") REFERENCES "AspNetRoles" ("Id"),
    CONSTRAINT "FK_UserTasksRoles_UserTasks_UserTaskId" FOREIGN KEY ("UserTaskId") REFERENCES "UserTasks" ("Id") ON DELETE CASCADE
);


INSERT INTO "ApplicationSettings" ("SettingName", "LastModifiedByUserId", "LastModifiedDate", "SettingValue")
VALUES ('DatabaseVersion', '00000000-0000-0000-0000-000000000000', TIMESTAMP '-infinity', '1002 2019-09-13');


CREATE INDEX "IX_AllowFileTypesInQuestions_CustomFileFormatsId" ON "AllowFileTypesInQuestions" ("CustomFileFormatsId");


CREATE INDEX "IX_AnswerOptionFiles_AnswerOptionId" ON "AnswerOptionFiles" ("AnswerOptionId");


CREATE INDEX "IX_AnswerOptions_NextQuestionId" ON "AnswerOptions" ("NextQuestionId");


CREATE INDEX "IX_AnswerOptions_QuestionId" ON "AnswerOptions" ("QuestionId");


CREATE INDEX "IX_AspNetRoleClaims_RoleId" ON "AspNetRoleClaims" ("RoleId");


CREATE UNIQUE INDEX "RoleNameIndex" ON "AspNetRoles" ("NormalizedName");


CREATE INDEX "IX_AspNetUserClaims_UserId" ON "AspNetUserClaims" ("UserId");


CREATE INDEX "IX_AspNetUserLogins_UserId" ON "AspNetUserLogins" ("UserId");


CREATE INDEX "IX_AspNetUserRoles_RoleId" ON "AspNetUserRoles" ("RoleId");


CREATE INDEX "EmailIndex" ON "AspNetUsers" ("NormalizedEmail");


CREATE INDEX "IX_AspNetUsers_CityId" ON "AspNetUsers" ("CityId");


CREATE INDEX "IX_AspNetUsers_CountryId" ON "AspNetUsers" ("CountryId");


CREATE INDEX "IX_AspNetUsers_OrganisationId" ON "AspNetUsers" ("OrganisationId");


CREATE INDEX "IX_AspNetUsers_RegionId" ON "AspNetUsers" ("RegionId");


CREATE UNIQUE INDEX "UserNameIndex" ON "AspNetUsers" ("NormalizedUserName");


CREATE INDEX "IX_Cities_RegionId" ON "Cities" ("RegionId");


CREATE UNIQUE INDEX "IX_CronJobs_QuestionnaireId" ON "CronJobs" ("QuestionnaireId");


CREATE INDEX "IX_CustomRegistrationRoles_ApplicationRoleId" ON "CustomRegistrationRoles" ("ApplicationRoleId");


CREATE INDEX "IX_CustomRegistrationRoles_CustomRegistrationFormId" ON "CustomRegistrationRoles" ("CustomRegistrationFormId");


CREATE INDEX "IX_DnnLMSRespondentData_RespondentId" ON "DnnLMSRespondentData" ("RespondentId");


CREATE INDEX "IX_ExtendedAnswerOptions_ExtendedQuestionId" ON "ExtendedAnswerOptions" ("ExtendedQuestionId");


CREATE INDEX "IX_ExtendedQuestions_ParentQuestionId" ON "ExtendedQuestions" ("ParentQuestionId");


CREATE INDEX "IX_Logic_QuestionId" ON "Logic" ("QuestionId");


CREATE INDEX "IX_MatrixQuestion_QuestionId" ON "MatrixQuestion" ("QuestionId");


CREATE INDEX "IX_NewsDocuments_NewsId" ON "NewsDocuments" ("NewsId");


CREATE INDEX "IX_NewsEntryCategory_NewsCategoryId" ON "NewsEntryCategory" ("NewsCategoryId");


CREATE INDEX "IX_NewsPictures_NewsId" ON "NewsPictures" ("NewsId");


CREATE INDEX "IX_NewsTags_NewsId" ON "NewsTags" ("NewsId");


CREATE INDEX "IX_QuestionFiles_QuestionId" ON "QuestionFiles" ("QuestionId");


CREATE INDEX "IX_QuestionnaireAccessRoles_IdentityRoleId" ON "QuestionnaireAccessRoles" ("IdentityRoleId");


CREATE INDEX "IX_QuestionnaireAccessRoles_QuestionnaireId" ON "QuestionnaireAccessRoles" ("QuestionnaireId");


CREATE INDEX "IX_QuestionnaireAuthors_UserId" ON "QuestionnaireAuthors" ("UserId");


CREATE INDEX "IX_QuestionnaireCategories_CategoryId" ON "QuestionnaireCategories" ("CategoryId");


CREATE INDEX "IX_QuestionnaireCategories_QuestionnaireId" ON "QuestionnaireCategories" ("QuestionnaireId");


CREATE UNIQUE INDEX "IX_QuestionnaireIsolations_QuestionnaireId" ON "QuestionnaireIsolations" ("QuestionnaireId");


CREATE INDEX "IX_QuestionnaireNameUrls_QuestionnaireId" ON "QuestionnaireNameUrls" ("QuestionnaireId");


CREATE INDEX "IX_QuestionnaireRoleAssigments_ApplicationRoleId" ON "QuestionnaireRoleAssigments" ("ApplicationRoleId");


CREATE INDEX "IX_QuestionnaireRoleAssigments_QuestionnaireId" ON "QuestionnaireRoleAssigments" ("QuestionnaireId");


CREATE UNIQUE INDEX "IX_QuestionnaireSecretKeys_QuestionnaireId" ON "QuestionnaireSecretKeys" ("QuestionnaireId");


CREATE INDEX "IX_QuestionnaireTags_QuestionnaireId" ON "QuestionnaireTags" ("QuestionnaireId");


CREATE INDEX "IX_QuestionnaireTimespans_QuestionnaireId" ON "QuestionnaireTimespans" ("QuestionnaireId");


CREATE UNIQUE INDEX "IX_QuestionnaireTimespans_UserTaskId" ON "QuestionnaireTimespans" ("UserTaskId");


CREATE INDEX "IX_Questions_QuestionnaireId" ON "Questions" ("QuestionnaireId");


CREATE INDEX "IX_RandomIntervalQuestions_PresentationSettingId" ON "RandomIntervalQuestions" ("PresentationSettingId");


CREATE INDEX "IX_Regions_CountryId" ON "Regions" ("CountryId");


CREATE INDEX "IX_Reports_FolderId" ON "Reports" ("FolderId");


CREATE INDEX "IX_ReportVersions_ReportId" ON "ReportVersions" ("ReportId");


CREATE INDEX "IX_RespondedRandomOrderQuestions_RespondentId" ON "RespondedRandomOrderQuestions" ("RespondentId");


CREATE INDEX "IX_RespondentAnswerExpertReviews_RespondentAnswerId" ON "RespondentAnswerExpertReviews" ("RespondentAnswerId");


CREATE INDEX "IX_RespondentAnswers_QuestionId" ON "RespondentAnswers" ("QuestionId");


CREATE INDEX "IX_RespondentAnswers_RespondentId" ON "RespondentAnswers" ("RespondentId");


CREATE INDEX "IX_RespondentExtendedAnswers_ExtendedQuestionId" ON "RespondentExtendedAnswers" ("ExtendedQuestionId");


CREATE INDEX "IX_RespondentExtendedRecords_RespondentId" ON "RespondentExtendedRecords" ("RespondentId");


CREATE INDEX "IX_RespondentMatrixAnswers_ExtendedQuestionId" ON "RespondentMatrixAnswers" ("ExtendedQuestionId");


CREATE INDEX "IX_RespondentMatrixAnswers_QuestionId" ON "RespondentMatrixAnswers" ("QuestionId");


CREATE INDEX "IX_RespondentMatrixAnswers_RespondentId" ON "RespondentMatrixAnswers" ("RespondentId");


CREATE UNIQUE INDEX "IX_RespondentQuestions_QuestionId_RespondentId" ON "RespondentQuestions" ("QuestionId", "RespondentId");


CREATE INDEX "IX_RespondentQuestions_RespondentId" ON "RespondentQuestions" ("RespondentId");


CREATE INDEX "IX_Respondents_Id" ON "Respondents" ("Id");


CREATE INDEX "IX_Respondents_QuestionnaireId" ON "Respondents" ("QuestionnaireId");


CREATE INDEX "IX_RespondentSpreadsheetAnswers_QuestionId" ON "RespondentSpreadsheetAnswers" ("QuestionId");


CREATE INDEX "IX_RespondentSpreadsheetAnswers_RespondentId" ON "RespondentSpreadsheetAnswers" ("RespondentId");


CREATE INDEX "IX_TestResultTexts_QuestionnaireId" ON "TestResultTexts" ("QuestionnaireId");


CREATE INDEX "IX_transformations_UserId" ON transformations ("UserId");


CREATE INDEX "IX_TwoFactorAuthenticationCodes_UserId" ON "TwoFactorAuthenticationCodes" ("UserId");


CREATE INDEX "IX_UserTasks_CreatedUserId" ON "UserTasks" ("CreatedUserId");


CREATE INDEX "IX_UserTasks_UserId" ON "UserTasks" ("UserId");


CREATE INDEX "IX_UserTasksRoles_RoleId" ON "UserTasksRoles" ("RoleId");


CREATE INDEX "IX_UserTasksRoles_UserTaskId" ON "UserTasksRoles" ("UserTaskId");


