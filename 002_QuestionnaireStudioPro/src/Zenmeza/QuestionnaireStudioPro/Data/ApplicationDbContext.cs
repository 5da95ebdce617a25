/*
 * Maps the application's PostgreSQL database through Entity Framework Core. It covers ASP.NET Core
 * Identity users together with questionnaires, questions, respondents and their answers, reports,
 * news, user tasks and transformations. Each instance sets an Npgsql timestamp switch in its
 * constructor and attaches a save-changes interceptor when it is configured. OnModelCreating lets
 * the Identity base build its tables first, then layers on a PostgreSQL extension, serial key
 * columns, column defaults, alternate keys, indexes and relationships. Most relationships cascade
 * deletes from parent to dependents, so deleting a questionnaire removes its questions and,
 * through them, their answer options, logic rules and respondent answers.
 */
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Infrastructure.DbInterceptors;
using QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Data
{
    public class ApplicationDbContext : IdentityDbContext<ApplicationUser>
    {
        /// <summary>
        /// The switch is process-wide, so it affects every Npgsql connection in the process, not
        /// only this context. Npgsql reads it when it sets up its type handling, which means it
        /// must be in place before the first context does timestamp work.
        /// </summary>
        public ApplicationDbContext(DbContextOptions<ApplicationDbContext> options): base(options)
        {
            AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
        }

        /// <summary>
        /// A new interceptor instance is attached on every configuration pass, so each context gets
        /// its own and it takes part in that context's SaveChanges calls.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.AddInterceptors(new SaveChangesInterceptorEmpl());

            base.OnConfiguring(optionsBuilder);
        }

        protected override void OnModelCreating(ModelBuilder builder)
        {
            // The base call has to come first because it defines the Identity tables.
            // ApplicationUser relationships further down, such as two-factor codes, build on that
            // model.
            base.OnModelCreating(builder);
            // Migrations emit a statement that creates this extension when it is missing, so the
            // account that applies migrations needs the right to create extensions.
            builder.HasPostgresExtension("tablefunc");//crosstab

            // Applies model-wide: integer keys generated by the database use PostgreSQL serial
            // columns rather than identity columns.
            builder.UseSerialColumns();
            
            // These database-side defaults fill the column for rows inserted without a value and
            // for existing rows when a migration adds the column.
            builder.Entity<QuestionnaireLogic>()
                .Property(logic => logic.EvaluatedAnswer)
                .HasDefaultValue(Guid.Empty);
            
            builder.Entity<QuestionnaireLogic>()
                .Property(logic => logic.QuestionToJump)
                .HasDefaultValue(Guid.Empty);
            
            // A zero page number is the stored default when no page target is given.
            builder.Entity<QuestionnaireLogic>()
                .Property(logic => logic.PageToJump)
                .HasDefaultValue(0);
            
            // Acts as a unique constraint: two logic rules on one question may not share
            // ActionWhen, answer, value and operation. A second identical rule fails on save, and
            // EF treats these five columns as required.
            builder.Entity<QuestionnaireLogic>().HasAlternateKey(logic => new { logic.ActionWhen, logic.QuestionId, logic.EvaluatedAnswer, logic.EvaluatedValue, logic.Operation });
            // Logic rules depend on their question, so deleting the question deletes its rules,
            // and deleting a questionnaire reaches them through the cascade on questions.
            builder.Entity<QuestionnaireLogic>().HasOne(logic => logic.Question).WithMany(question => question.QuestionnaireLogics).HasForeignKey(logic => (object?)logic.QuestionId).OnDelete(DeleteBehavior.Cascade);
            builder.Entity<Question>().HasOne(question => question.Questionnaire).WithMany(questionnaire => questionnaire.Questions).HasForeignKey(question => (object?)question.QuestionnaireId).OnDelete(DeleteBehavior.Cascade);

            // No foreign key is named, so EF Core's conventions decide which side is the
            // dependent. The cascade then runs from the principal to that dependent.
            builder.Entity<CronJob>().HasOne(job => job.Questionnaire).WithOne(questionnaire => questionnaire.CronJob).OnDelete(DeleteBehavior.Cascade);
            builder.Entity<AnswerOption>().HasOne(answerOption => answerOption.Question).WithMany(question => question.AnswerOptions).HasForeignKey(answeroption => (object?)answeroption.QuestionId).OnDelete(DeleteBehavior.Cascade);
            // Author links cascade from both sides, so deleting either the questionnaire or the
            // user removes the link rows.
            builder.Entity<QuestionnaireAuthors>().HasOne(qa => qa.Questionnaire).WithMany(questionnaire => questionnaire.QuestionnaireAuthors).HasForeignKey(qa => (object?)qa.QuestionnaireId).OnDelete(DeleteBehavior.Cascade);
            builder.Entity<QuestionnaireAuthors>().HasOne(qa => qa.User).WithMany(user => user.QuestionnaireAuthors).HasForeignKey(qa => (object?)qa.UserId).OnDelete(DeleteBehavior.Cascade);
            // One user may appear on a questionnaire once per access level. Two rows with
            // different levels are accepted; a repeat of the same level is rejected.
            builder.Entity<QuestionnaireAuthors>().HasAlternateKey(qa => new { qa.QuestionnaireId, qa.UserId, qa.AccessLevel });
            builder.Entity<QuestionnaireCategories>().HasOne(qac => qac.Questionnaire).WithMany(questionnaire => questionnaire.QuestionnaireCategories).HasForeignKey(qac => (object?)qac.QuestionnaireId).OnDelete(DeleteBehavior.Cascade);
            builder.Entity<QuestionnaireNameUrl>().HasOne(qcr => qcr.Questionnaire).WithMany(questionnaire => questionnaire.QuestionnaireNameUrls).HasForeignKey(qcr => (object?)qcr.QuestionnaireId).OnDelete(DeleteBehavior.Cascade);
            // Restrict, unlike the questionnaire side, means a category still linked to any
            // questionnaire cannot be deleted until those links are removed.
            builder.Entity<QuestionnaireCategories>().HasOne(qac => qac.Category).WithMany(category => category.QuestionnaireCategories).HasForeignKey(qac => (object?)qac.CategoryId).OnDelete(DeleteBehavior.Restrict);
            builder.Entity<QuestionnaireTags>().HasOne(qt => qt.Questionnaire).WithMany(questionnaire => questionnaire.QuestionnaireTags).HasForeignKey(qt => (object?)qt.QuestionnaireId).OnDelete(DeleteBehavior.Cascade);
            // The settings row uses its own Id as the foreign key, so its key equals the
            // questionnaire's key and each questionnaire has at most one such row. The same
            // shared-key pattern is used for restrictions and presentation settings below.
            builder.Entity<QuestionnaireNotificationSettings>().HasOne(qns => qns.Questionnaire).WithOne(questionnaire => questionnaire.QuestionnaireNotificationSettings).HasForeignKey<QuestionnaireNotificationSettings>(qns => qns.Id).OnDelete(DeleteBehavior.Cascade);
            // The secret key row instead holds a separate QuestionnaireId column for its
            // one-to-one link.
            builder.Entity<QuestionnaireSecretKey>().HasOne(qus => qus.Questionnaire).WithOne(questionnaire => questionnaire.QuestionnaireSecretKey).HasForeignKey<QuestionnaireSecretKey>(qus => (object?)qus.QuestionnaireId).OnDelete(DeleteBehavior.Cascade);
            builder.Entity<QuestionnaireRestrictionsSettings>().HasOne(qrs => qrs.Questionnaire).WithOne(questionnaire => questionnaire.QuestionnaireRestrictionsSettings).HasForeignKey<QuestionnaireRestrictionsSettings>(qrs => (object?)qrs.Id).OnDelete(DeleteBehavior.Cascade);
            builder.Entity<QuestionnairePresentationSettings>().HasOne(qps => qps.Questionnaire).WithOne(questionnaire => questionnaire.QuestionnairePresentationSettings).HasForeignKey<QuestionnairePresentationSettings>(qps => (object?)qps.Id).OnDelete(DeleteBehavior.Cascade);

            builder.Entity<Question>().HasMany(q => q.QuestionFiles).WithOne(qf => qf.Question).HasForeignKey(qf => (object?)qf.QuestionId).OnDelete(DeleteBehavior.Cascade);

            // Matrix answers hang off both a question and an extended question, so either deletion
            // removes them. PostgreSQL accepts these multiple cascade paths.
            builder.Entity<Question>().HasMany(q => q.RespondentMatrixAnswers).WithOne(r => r.Question).HasForeignKey(r => (object?)r.QuestionId).OnDelete(DeleteBehavior.Cascade);
            
            builder.Entity<AnswerOption>().HasMany(ao => ao.AnswerOptionFiles).WithOne(aof => aof.AnswerOption).HasForeignKey(aof => (object?)aof.AnswerOptionId).OnDelete(DeleteBehavior.Cascade);

            // Extended questions are children of a question and cascade with it, taking their own
            // answer options and matrix answers along.
            builder.Entity<ExtendedQuestion>().HasOne(p => p.ParentQuestion).WithMany(p => p.ExtendedQuestions).HasForeignKey(p => (object?)p.ParentQuestionId).OnDelete(DeleteBehavior.Cascade);
            builder.Entity<ExtendedQuestion>().HasMany(p => p.RespondentMatrixAnswers).WithOne(p => p.ExtendedQuestion).HasForeignKey(p => (object?)p.ExtendedQuestionId).OnDelete(DeleteBehavior.Cascade);

            builder.Entity<ExtendedAnswerOption>().HasOne(p => p.ExtendedQuestion).WithMany(p => p.ExtendedAnswerOptions).HasForeignKey(p => (object?)p.ExtendedQuestionId).OnDelete(DeleteBehavior.Cascade);

            // Deleting an extended record removes its answers; records themselves cascade from
            // their respondent.
            builder.Entity<RespondentExtendedRecord>().HasMany(r => r.RespondentExtendedAnswers).WithOne(r => r.Record).HasForeignKey(r => (object?)r.RecordId).OnDelete(DeleteBehavior.Cascade);
            
            builder.Entity<QuestionnaireTimespans>().HasOne(q => q.Questionnaire).WithMany(quest => quest.QuestionnaireTimespans).HasForeignKey(q => (object?)q.QuestionnaireId).OnDelete(DeleteBehavior.Cascade);
            
            builder.Entity<UserTask>().HasMany(qt => qt.UserTasksRoles).WithOne(tr => tr.UserTask).HasForeignKey(tr => (object?)tr.UserTaskId).OnDelete(DeleteBehavior.Cascade);
            // The foreign key sits on QuestionnaireTimespans. Deleting the task deletes its
            // timespan row, which is also a child of a questionnaire through the relationship
            // above.
            builder.Entity<UserTask>().HasOne(qt => qt.QuestionnaireTimespans).WithOne(qt => qt.UserTask).HasForeignKey<QuestionnaireTimespans>(qt => (object?)qt.UserTaskId).OnDelete(DeleteBehavior.Cascade);
            // Both links point at Identity users with no inverse collection. Deleting either the
            // creating user or the assigned user deletes the task.
            builder.Entity<UserTask>().HasOne(ut => ut.CreatedUser).WithMany().HasForeignKey(ut => (object?)ut.CreatedUserId).OnDelete(DeleteBehavior.Cascade);
            builder.Entity<UserTask>().HasOne(ut => ut.User).WithMany().HasForeignKey(ut => (object?)ut.UserId).OnDelete(DeleteBehavior.Cascade);

            builder.Entity<UserTask>().HasMany(t => t.UserTasksRoles).WithOne(tr => tr.UserTask).HasForeignKey(tr => (object?)tr.UserTaskId).OnDelete(DeleteBehavior.Cascade);

            // A respondent's plain, extended and matrix answers all cascade from the respondent,
            // which in turn cascades from its questionnaire.
            builder.Entity<Respondent>().HasMany(r => r.RespondentAnswers).WithOne(ra => ra.Respondent).HasForeignKey(ra => (object?)ra.RespondentId).OnDelete(DeleteBehavior.Cascade);
            builder.Entity<Respondent>().HasMany(r => r.RespondentExtendedRecords).WithOne(r => r.Respondent).HasForeignKey(r => (object?)r.RespondentId).OnDelete(DeleteBehavior.Cascade);
            builder.Entity<Respondent>().HasMany(r => r.RespondentMatrixAnswers).WithOne(ra => ra.Respondent).HasForeignKey(ra => (object?)ra.RespondentId).OnDelete(DeleteBehavior.Cascade);
            builder.Entity<Respondent>().HasIndex(rs => (object?)rs.Id);
            
            // Allows one answer row per respondent per question, so saving a second answer for the
            // same pair fails. The QuestionId index supports loading every answer to one question.
            builder.Entity<RespondentAnswers>().HasAlternateKey(ra => new {ra.QuestionId, ra.RespondentId});
            builder.Entity<RespondentAnswers>().HasIndex(ra => (object?)ra.QuestionId);

            // Likewise allows one extended answer per record per extended question.
            builder.Entity<RespondentExtendedAnswer>().HasAlternateKey(ra => new { ra.RecordId, ra.ExtendedQuestionId });

            // Deleting a questionnaire removes its respondents and, through the respondent
            // cascades, everything they answered.
            builder.Entity<Questionnaire>().HasMany(q => q.Respondents).WithOne(r => r.Questionnaire).HasForeignKey(r => (object?)r.QuestionnaireId).OnDelete(DeleteBehavior.Cascade);
            
            builder.Entity<Question>().HasMany(q => q.RespondentAnswers).WithOne(ra => ra.Question).HasForeignKey(ra => (object?)ra.QuestionId).OnDelete(DeleteBehavior.Cascade);
            builder.Entity<ExtendedQuestion>().HasMany(r => r.RespondentExtendedAnswer).WithOne(ra => ra.ExtendedQuestion).HasForeignKey(ra => (object?)ra.ExtendedQuestionId).OnDelete(DeleteBehavior.Cascade);
            
            // Settings are keyed by name string, so each name exists once. The seeded row below is
            // matched by this key, and changing its value makes the next migration emit an update.
            builder.Entity<ApplicationSetting>().HasKey(p => p.SettingName);

            builder.Entity<Questionnaire>().HasMany(p => p.TestResultTexts).WithOne(p => p.Questionnaire).HasForeignKey(p => (object?)p.QuestionnaireId).OnDelete(DeleteBehavior.Cascade);

            // Role links have no inverse collection; deleting the Identity or application role
            // removes the rows that grant access through it.
            builder.Entity<QuestionnaireAccessRoles>().HasOne(p => p.IdentityRole).WithMany().HasForeignKey(p => (object?)p.IdentityRoleId).OnDelete(DeleteBehavior.Cascade);
            builder.Entity<QuestionnaireRoleAssigment>().HasOne(p => p.ApplicationRole).WithMany().HasForeignKey(p => (object?)p.ApplicationRoleId).OnDelete(DeleteBehavior.Cascade);

            // Questionnaires saved without a role-assignment moment get zero as the database
            // default.
            builder.Entity<Questionnaire>().Property(p => p.RoleAssigmentMoment).HasDefaultValue(0);

            //Создание сложного ключа
            builder.Entity<NewsEntryCategory>().HasKey(p => new { p.NewsId, p.NewsCategoryId });

            // Each news/category pair appears once under the composite key. These two links name
            // no OnDelete, so EF Core's convention for the key's nullability decides the delete
            // behaviour.
            builder.Entity<NewsEntryCategory>().HasOne(p => p.News).WithMany(p => p.NewsEntryCategories).HasForeignKey(p => (object?)p.NewsId);

            builder.Entity<NewsEntryCategory>().HasOne(p => p.NewsCategory).WithMany(p => p.CategoryNewsEntries).HasForeignKey(p => (object?)p.NewsCategoryId);

            builder.Entity<NewsTags>().HasOne(p => p.News).WithMany(p => p.NewsTags).HasForeignKey(p => (object?)p.NewsId).OnDelete(DeleteBehavior.Cascade);

            // New questions default to not required at the database level.
            builder.Entity<Question>()
                .Property(x=>x.IsRequired)
                .HasDefaultValue(false);
            
            //Сидирование БД предустановленными записями
            builder.Entity<ApplicationSetting>().HasData(
                new ApplicationSetting() { SettingName = "DatabaseVersion", SettingValue = "1002 2019-09-13"});

            // Per-respondent question rows cascade from both the question and the respondent. The
            // unique index allows one row per question and respondent pair, and a duplicate insert
            // fails.
            builder.Entity<Question>().HasMany(p => p.RespondentQuestions).WithOne(p => p.Question).HasForeignKey(p => (object?)p.QuestionId).OnDelete(DeleteBehavior.Cascade);
            builder.Entity<Respondent>().HasMany(p => p.RespondentQuestions).WithOne(p => p.Respondent).HasForeignKey(p => (object?)p.RespondentId).OnDelete(DeleteBehavior.Cascade);
            builder.Entity<RespondentQuestion>().HasIndex(p => new { p.QuestionId, p.RespondentId }).IsUnique();

            // Two-factor codes are found through the User navigation by convention and are deleted
            // with their user.
            builder.Entity<ApplicationUser>().HasMany(p => p.TwoFactorAuthenticationCodes).WithOne(p => p.User).OnDelete(DeleteBehavior.Cascade);

            // Transformations get an explicit lower-case table name and column limits, unlike most
            // entities here, which rely on conventions.
            builder.Entity<Transformation>(entity =>
            {
                entity.ToTable("transformations");
                entity.HasKey(e => e.Id);

                // The key is produced by PostgreSQL at insert time, so it is known only after
                // SaveChanges reads it back.
                entity.Property(e => e.Id).HasDefaultValueSql("gen_random_uuid()");

                // Restrict means a user who owns any transformation cannot be deleted until those
                // rows go. This differs from user tasks, which cascade with their users.
                entity.HasOne<ApplicationUser>()
                    .WithMany()
                    .HasForeignKey(e => e.UserId)
                    .OnDelete(DeleteBehavior.Restrict);

                entity.HasIndex(e => e.UserId);

                entity.Property(e => e.Name).IsRequired().HasMaxLength(255);
                entity.Property(e => e.Type).IsRequired().HasMaxLength(50);
                entity.Property(e => e.DbTableName).IsRequired().HasMaxLength(255);
                entity.Property(e => e.DataSource).IsRequired().HasMaxLength(255);
                // The value is stored as text through a string conversion. If Status is an enum,
                // rows hold member names, so renaming a member leaves older rows unreadable.
                entity.Property(e => e.Status).IsRequired().HasConversion<string>();
                entity.Property(e => e.ErrorReportPath).HasMaxLength(500);

                // timezone('utc', now()) returns the current UTC time as a timestamp without time
                // zone, which matches the legacy timestamp behaviour switched on in the
                // constructor.
                entity.Property(e => e.CreatedAt).HasDefaultValueSql("timezone('utc', now())").IsRequired();
            });

            // Deleting a report deletes all of its versions.
            builder.Entity<Report>().HasMany(r => r.Versions).WithOne(v => v.Report).HasForeignKey(v => (object?)v.ReportId).OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// Each DbSet below exposes a table for queries. Where no table name is set, EF Core names
        /// the table after the property, not the entity type.
        /// </summary>
        public DbSet<ReportVersion> ReportVersions { get; set; }
        public DbSet<ApplicationRole> Roles { get; set; }
        public DbSet<ApplicationSetting> ApplicationSettings { get; set; }
        public DbSet<Questionnaire> Questionnaires { get; set; }
        public DbSet<QuestionnaireSecretKey> QuestionnaireSecretKeys { get; set; }
        public DbSet<Question> Questions { get; set; }
        public DbSet<AnswerOption> AnswerOptions { get; set; }
        /// <summary>
        /// By that convention the logic rules live in a table named after this property, Logic.
        /// </summary>
        public DbSet<QuestionnaireLogic> Logic { get; set; }
        public DbSet<QuestionnaireNameUrl> QuestionnaireNameUrls { get; set; }
        public DbSet<QuestionnaireRoleAssigment> QuestionnaireRoleAssigments { get; set; }
        public DbSet<QuestionnairePresentationSettings> QuestionnairePresentationSettings { get; set; }
        public DbSet<TestResultText> TestResultTexts { get; set; }

        public DbSet<QuestionnaireRestrictionsSettings> QuestionnaireRestrictionsSettings { get; set; }


        public DbSet<Respondent> Respondents { get; set; }
        public DbSet<RespondentAnswers> RespondentAnswers { get; set; }

        public DbSet<QuestionnaireAuthors> QuestionnaireAuthors { get; set; }
        
        public DbSet<Category> Categories { get; set; }
        public DbSet<QuestionnaireCategories> QuestionnaireCategories { get; set; }

        public DbSet<QuestionnaireTags> QuestionnaireTags { get; set; }

        public DbSet<QuestionnaireNotificationSettings> QuestionnaireNotificationSettings { get; set; }

        public DbSet<QuestionnaireAccessRoles> QuestionnaireAccessRoles { get; set; }

        public DbSet<QuestionnaireTimespans> QuestionnaireTimespans{ get; set; }

        public DbSet<RandomIntervalQuestions> RandomIntervalQuestions { get; set; }
        
        public DbSet<RespondedRandomOrderQuestionsList> RespondedRandomOrderQuestions { get; set; }

        public DbSet<QuestionFile> QuestionFiles { get; set; }
        
        public DbSet<AnswerOptionFile> AnswerOptionFiles { get; set; }

        public DbSet<CustomFileFormats> CustomFileFormats { get; set; }
        
        public DbSet<AllowFileTypesInQuestion> AllowFileTypesInQuestions { get; set; }

        public DbSet<ExtendedQuestion> ExtendedQuestions { get; set; }
        public DbSet<ExtendedAnswerOption> ExtendedAnswerOptions { get; set; }
        public DbSet<RespondentExtendedRecord> RespondentExtendedRecords { get; set; }
        public DbSet<RespondentExtendedAnswer> RespondentExtendedAnswers { get; set; }

        public DbSet<RespondentMatrixAnswers> RespondentMatrixAnswers { get; set; }

        public DbSet<RespondentSpreadsheetAnswer> RespondentSpreadsheetAnswers { get; set; }
        public DbSet<RespondentQuestion> RespondentQuestions { get; set; }

        public DbSet<Report> Reports { get; set; }
        public DbSet<Folder> Folders { get; set; }
        public DbSet<AccessRight> AccessRights { get; set; }

        public DbSet<License> Licenses { get; set; }

        public DbSet<News> News { get; set; }

        public DbSet<NewsCategory> NewsCategories { get; set; }

        public DbSet<NewsEntryCategory> NewsEntryCategory { get; set; }

        public DbSet<NewsTags> NewsTags { get; set; }

        public DbSet<NewsPicture> NewsPictures { get; set; }

        public DbSet<NewsDocument> NewsDocuments { get; set; }


        public DbSet<City> Cities { get; set; }
        public DbSet<Region> Regions { get; set; }
        public DbSet<Country> Countries { get; set; }


        public DbSet<CustomPage> CustomPages { get; set; }

        public DbSet<UserTask> UserTasks { get; set; }
        public DbSet<UserTaskRole> UserTasksRoles { get; set; }

        /// <summary>
        /// Log entries are likewise stored in a table named after this property.
        /// </summary>
        public DbSet<LogEntry> Log { get; set; }

        public DbSet<DocumentEntry> Documents { get; set; }

        public DbSet<SystemsNotification> SystemsNotifications { get; set; }

        public DbSet<PageTeamplate> PageTeamplates { get; set; }

        public DbSet<MobileConfirmationCode> MobileConfirmationCodes { get; set; }

        public DbSet<DnnLMSRespondentData> DnnLMSRespondentData { get; set; }

        public DbSet<RespondentAnswerExpertReview> RespondentAnswerExpertReviews { get; set; }

        public DbSet<CustomRegistrationForm> CustomRegistrationForms { get; set; }

        public DbSet<CustomRegistrationRoles> CustomRegistrationRoles { get; set; }

        public DbSet<CronJob> CronJobs { get; set; }

        public DbSet<QuestionnaireIsolation> QuestionnaireIsolations { get; set; }
        
        /// <summary>
        /// Declared virtual, so a derived context can override this set.
        /// </summary>
        public virtual DbSet<TwoFactorAuthenticationCode> TwoFactorAuthenticationCodes { get; set; }


        /// <summary>
        /// The table name comes from the explicit mapping in OnModelCreating, not from this
        /// property's name.
        /// </summary>
        public DbSet<Transformation> Transformations { get; set; }
    }
}
