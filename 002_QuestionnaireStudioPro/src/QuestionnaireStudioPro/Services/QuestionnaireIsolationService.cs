/*
 * Gives each questionnaire its own PostgreSQL schema and login user, records them in a
 * QuestionnaireIsolation row, installs a fixed set of read views into that schema, and builds a
 * connection string for the isolated user. CreateIsolationAsync generates a password, creates the
 * schema, the user and the grant, and only then saves the row with the password stored encrypted.
 * Later calls decrypt that stored password to recreate the user or to fill in the connection
 * string. Each method opens its own short-lived context from the factory, and the remove and drop
 * methods expect the row to already exist.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using QuestionnaireStudioPro.Data.PostgreSql;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Services.AppSettings;
using Encryptor = QuestionnaireStudioPro.Infrastructure.Encryption;

namespace QuestionnaireStudioPro.Services;

public class QuestionnaireIsolationService
{
    private readonly PgSchemasManager _schemasManager;
    private readonly PgUsersManager   _usersManager;
    private readonly PgViewsManager   _pgViewsManager;
    private readonly ApplicationDbContextFactory _applicationDbContextFactory;
    private readonly IConfiguration              _configuration;

    public QuestionnaireIsolationService(PgSchemasManager schemasManager, PgUsersManager usersManager, PgViewsManager pgViewsManager)
    {
        _schemasManager = schemasManager;
        _usersManager = usersManager;
        _pgViewsManager = pgViewsManager;
        // The context factory and configuration are obtained here directly, so only the three
        // PostgreSQL managers come from the caller.
        _applicationDbContextFactory = new ApplicationDbContextFactory();
        _configuration = ConfigurationContext.Instance.Configuration;
    }
        
    public async Task<QuestionnaireIsolation?> GetIsolationAsync(Guid questionnaireId)
    {
        using var ctx = _applicationDbContextFactory.CreateDbContext();
        return await ctx.QuestionnaireIsolations.AsNoTracking().FirstOrDefaultAsync(x => x.QuestionnaireId == questionnaireId);
    }

    public async Task<QuestionnaireIsolation> CreateIsolationAsync(Guid questionnaireId)
    {
        using var ctx = _applicationDbContextFactory.CreateDbContext();
        // Hyphens become underscores so the names hold only letters, digits and underscores, e.g.
        // 1b4e28ba-2fa1-11d2-883f-0016d3cca427 yields schema
        // qs_schema_1b4e28ba_2fa1_11d2_883f_0016d3cca427.
        var guidString = questionnaireId.ToString().Replace('-', '_');

        using var postgresConn = ctx.Database.GetDbConnection();

        // The plain password goes only to the new database user; the row keeps the form encrypted
        // with QS2_ENCRYPTION_KEY, so the same key is needed for every later Decrypt.
        var newPassword = SecretKeyGenerator.Generate();
        var password = new Encryptor(_configuration["QS2_ENCRYPTION_KEY"]!).Encrypt(newPassword);

        // Takes the first ';' segment containing "Host" (case-sensitive) and keeps the text after
        // its last '=', so "Host=db1;Database=qs" gives "db1"; throws if no segment matches.
        var host = _configuration["ConnectionStrings:QuestionnaireStudioPostgreSql"]!.Split(";")
            .First(x => x.Contains("Host")).Split("=").Last();
        
        var newModel = new QuestionnaireIsolation()
        {
            DbSchema = "qs_schema_" + guidString,
            DbUser = "qs_user_" + guidString,
            QuestionnaireId = questionnaireId,
            DbUserPasswordHash = password,
            Database = postgresConn.Database,
            DbServer = host
        };

        // Schema and user must exist before the grant. The row is added only after all three
        // succeed, so a failure here leaves database objects with no row recorded.
        await _schemasManager.Create(newModel.DbSchema);
        await _usersManager.Create(newModel.DbUser, newPassword);
        await _schemasManager.ProvideAccess(newModel.DbSchema, newModel.DbUser);

        await ctx.QuestionnaireIsolations.AddAsync(newModel);
        await ctx.SaveChangesAsync();
            
        return newModel;
    }
        
    public async Task CreateUsersAndSchemasInIsolationAsync(Guid questionnaireId)
    {
        using var ctx = _applicationDbContextFactory.CreateDbContext();
        var isolation =
            ctx.QuestionnaireIsolations.FirstOrDefault(x => x.QuestionnaireId == questionnaireId);
        // With no row yet, the full isolation is created and the method returns, without adding
        // views in this branch.
        if (isolation is null)
        {
            await CreateIsolationAsync(questionnaireId);
            return;
        }

        // The stored password is decrypted and reused, so the recreated user keeps the credentials
        // that GetIsolatedConnectionString will later produce.
        var password = new Encryptor(_configuration["QS2_ENCRYPTION_KEY"]!).Decrypt(isolation.DbUserPasswordHash);

        await _schemasManager.Create(isolation.DbSchema);
        await _usersManager.Create(isolation.DbUser, password);
        await _schemasManager.ProvideAccess(isolation.DbSchema, isolation.DbUser);

        await AddViewsToIsolationAsync(isolation.QuestionnaireId);

        await ctx.SaveChangesAsync();
    }

    public async Task AddViewsToIsolationAsync(Guid questionnaireId)
    {
        // GetIsolationAsync uses its own no-tracking context; a missing isolation is created
        // first, so views always have a schema and user to target.
        var isolation = await GetIsolationAsync(questionnaireId);
        if (isolation is null)
        {
            isolation = await CreateIsolationAsync(questionnaireId);
        }

        var supportedViews = GetSupportedViews(isolation.QuestionnaireId);
        foreach (var view in supportedViews)
        {
            // Keys are view names and values are their SQL; each view is created and then granted
            // read to the isolation user, in dictionary order.
            await _pgViewsManager.AddView(isolation.DbSchema, view.Key, view.Value);
            await _pgViewsManager.GiveReadPermission(isolation.DbSchema, view.Key, isolation.DbUser);
        }
    }

    public async Task RemoveViewsFromIsolationAsync(Guid questionnaireId)
    {
        var isolation = await GetIsolationAsync(questionnaireId);

        // Read permission is revoked before each view is dropped, the reverse of the add order.
        var supportedViews = GetSupportedViews(isolation!.QuestionnaireId);
        foreach (var view in supportedViews)
        {
            await _pgViewsManager.RevokeReadPermission(isolation.DbSchema, view.Key, isolation.DbUser);
            await _pgViewsManager.DropView(isolation.DbSchema, view.Key);
        }
    }

    private Dictionary<string, string> GetSupportedViews(Guid questionnaireId)
    {
        var readViewSql = new Func<string, string>(sqlFileName =>
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "PostgreSql", "Views",
                sqlFileName);
            var sql = File.ReadAllText(path).Replace("@questionnaireId", questionnaireId.ToString());
            return sql;
        });

        var views = new Dictionary<string, string>
        {
            { "list_of_available_user_views", readViewSql("list_of_available_user_views.sql") },
            { "list_of_available_questions", readViewSql("list_of_available_questions.sql") },
            { "questionnaire_model_properties", readViewSql("questionnaire_model_properties.sql") },
            { "answers_for_all_questions", readViewSql("answers_for_all_questions.sql") },
            { "users_invitation_status", readViewSql("users_invitation_status.sql") },
            { "question_variants_to_filter_by", readViewSql("question_variants_to_filter_by.sql") },
            { "anonymous_users_invitations", readViewSql("anonymous_users_invitations.sql") },
            { "questionnaire_schedules", readViewSql("questionnaire_schedules.sql") },
            { "metadata", readViewSql("metadata.sql") },
            { "app_message_recivied", readViewSql("app_message_recivied.sql") },
        };

        return views;
    }

    public async Task<QuestionnaireIsolation> DropIsolationAsync(Guid questionnaireId)
    {
        using var ctx = _applicationDbContextFactory.CreateDbContext();
            
        var isolation =
            await ctx.QuestionnaireIsolations.FirstOrDefaultAsync(x => x.QuestionnaireId == questionnaireId);

        // The schema is dropped before the user is deleted, and the row is removed only after both
        // calls return.
        await _schemasManager.Drop(isolation!.DbSchema);
        await _usersManager.Delete(isolation.DbUser);
        
        ctx.QuestionnaireIsolations.Remove(isolation);
        await ctx.SaveChangesAsync();

        return isolation;
    }

    /// <summary>
    /// The configured connection string serves as a template whose {{host}}, {{db}}, {{username}},
    /// {{password}} and {{schema}} markers are filled from the row.
    /// </summary>
    public string GetIsolatedConnectionString(QuestionnaireIsolation isolation)
    {
        var password = new Encryptor(_configuration["QS2_ENCRYPTION_KEY"]!).Decrypt(isolation.DbUserPasswordHash);

        var connString = _configuration["ConnectionStrings:QuestionnaireStudioPostgreSql"]!;
        var host = isolation.DbServer;
        
        var splittedConnString = _configuration["ConnectionStrings:QuestionnaireStudioPostgreSql"]!.Split(";").ToList();
        // An empty DbServer or Database falls back to the value parsed from the matching "Host" or
        // "Database" segment of the same configured string.
        if (string.IsNullOrEmpty(isolation.DbServer))
        {
            host = splittedConnString.First(x => x.Contains("Host")).Split("=").Last();
        }
        var db = isolation.Database;
        if (string.IsNullOrEmpty(isolation.Database))
        {
            db = splittedConnString.First(x => x.Contains("Database")).Split("=").Last();
        }

        var isolatedConnString = connString
            .Replace("{{host}}", host)
            .Replace("{{db}}", db)
            .Replace("{{username}}", isolation.DbUser)
            .Replace("{{password}}", password)
            .Replace("{{schema}}", isolation.DbSchema);

        return isolatedConnString;
    }
}
