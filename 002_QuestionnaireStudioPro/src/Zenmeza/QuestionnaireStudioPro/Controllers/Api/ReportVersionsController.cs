/*
 * Exposes JSON endpoints to list, inspect, create, rename, apply and delete saved versions of a
 * report. Every endpoint first calls CheckReportAccess for the report id and, depending on the
 * action, requires its read, update or delete flag before doing anything else. Version rows are
 * stored through ApplicationDbContext, while each version's file is handled by ReportFileManager,
 * keyed by report id, version id and the report owner's user id. Applying a version clears Applied
 * on all of the report's versions, sets it on one, and copies that version's note into the
 * report's LastAppliedVersion; rename and delete then adjust that text. Caught exceptions are
 * logged with Serilog and answered with status 500.
 */
using Microsoft.AspNetCore.Mvc;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Services;
using Serilog;
using System;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Hosting;

namespace Zenmeza.QuestionnaireStudioPro.Controllers.Api
{
    /// <summary>
    /// Only GetVersions uses this prefix, as api/ReportVersions; the other actions use templates
    /// beginning with "/", which ASP.NET Core does not combine with the controller route.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class ReportVersionsController : Controller
    {
        private readonly ApplicationDbContext _context;
        private readonly ReportFileManager _reportFileManager;
        private readonly IHostingEnvironment _env;

        public ReportVersionsController(
            ApplicationDbContext context,
            ReportFileManager reportFileManager,
            IHostingEnvironment env)
        {
            _context = context;
            _reportFileManager = reportFileManager;
            _env = env;
        }

        /// <summary>
        /// Returns all four flags false when the report does not exist, and all true for the
        /// SuperEditor role. Otherwise isOwner only compares the report's UserId with the caller.
        /// The read, update and delete flags come solely from access-right rows, so ownership alone
        /// grants none of them.
        /// </summary>
        private (bool isOwner, bool canRead, bool canUpdate, bool canDelete) CheckReportAccess(Guid reportId)
        {
            // No tracking is used here, so a later tracked query for the same report in this
            // request gets a separate instance.
            var report = _context.Reports.AsNoTracking().FirstOrDefault(r => r.Id == reportId);
            if (report == null)
                return (false, false, false, false);

            // When the name-identifier claim is missing or is not a Guid, this yields Guid.Empty
            // rather than throwing.
            var currentUserId = GetCurrentUserId();
            var isOwner = report.UserId == currentUserId;

            if (User.IsInRole("SuperEditor"))
                return (true, true, true, true);

            // This is a per-user grant. If several rows match, only the first is used.
            var accessRight = _context.AccessRights.AsNoTracking()
                .FirstOrDefault(a => a.ObjectId == reportId && a.UserId == currentUserId);

            // AccessRights.RoleId is compared as a string with Roles.Id. Only the first row whose
            // role name is among the caller's role claims is consulted, even when the caller holds
            // several matching roles.
            var userRoles = User.Claims.Where(c => c.Type == ClaimTypes.Role).Select(c => c.Value).ToList();
            var groupAccessRight = (from how in _context.AccessRights.AsNoTracking()
                                    join r in _context.Roles on how.RoleId.ToString() equals r.Id
                                    where how.ObjectId == reportId && userRoles.Contains(r.Name!)
                                    select how).FirstOrDefault();

            // A flag is granted when either the user row or the role row grants it. For example, a
            // user row with CanRead false and a role row with CanRead true give canRead true. A
            // missing row counts as false.
            bool canRead = accessRight?.CanRead == true || (groupAccessRight?.CanRead ?? false);
            bool canUpdate = accessRight?.CanUpdate == true || (groupAccessRight?.CanUpdate ?? false);
            bool canDelete = accessRight?.CanDelete == true || (groupAccessRight?.CanDelete ?? false);

            return (isOwner, canRead, canUpdate, canDelete);
        }

        /// <summary>
        /// Filtering on both ids means a version id belonging to another report returns 404. The
        /// projection returns only metadata columns, not the whole entity.
        /// </summary>
        [Route("/api/versiondetails")]
        [HttpGet]
        public async Task<IActionResult> GetVersionDetails([FromQuery] Guid reportId, [FromQuery] Guid versionId)
        {
            try
            {
                var access = CheckReportAccess(reportId);
                if (!access.canRead)
                {
                    Log.Warning($"User {GetCurrentUserId()} Attempted to View Version {versionId} of Report {reportId} but did not have read access");
                    return StatusCode(403, "You don't have permission to view this report's versions");
                }

                var version_raw = await _context.ReportVersions
                    .AsNoTracking()
                    .Where(v => v.Id == versionId && v.ReportId == reportId)
                    .Select(v => new { v.Id, v.ReportId, v.Note, v.Applied, v.CreationDate, v.LastModificationDate, v.CreationUserId, v.LastModificationUserId })
                    .FirstOrDefaultAsync();

                if (version_raw == null)
                    return NotFound("Version not found");

                return Ok(version_raw);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return StatusCode(500, "An error occurred while retrieving report versions");
            }
        }

        /// <summary>
        /// Performs only the read-access check. It answers an empty 200 when access is granted and
        /// 403 otherwise.
        /// </summary>
        [Route("/api/viewversion")]
        [HttpGet]
        public IActionResult ViewVersion([FromQuery] Guid reportId, [FromQuery] Guid versionId)
        {
            try
            {
                var access = CheckReportAccess(reportId);
                if (!access.canRead)
                {
                    Log.Warning($"Attempted to View Version {versionId} of Report {reportId} but did not have read access");
                    return StatusCode(403, "You don't have permission to view this report's versions");
                }
                return Ok();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return StatusCode(500, "EncounteredAn error occurred while retrieving report versions");
            }
        }

        /// <summary>
        /// Pages the versions newest first by CreationDate. For example, take=10 and skip=20 return
        /// the 21st to 30th newest versions. The Can block echoes the caller's flags so the client
        /// can decide which actions to offer.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> GetVersions([FromQuery] Guid reportId, [FromQuery]int take = 10, [FromQuery] int skip = 0)
        {
            try
            {
                var access = CheckReportAccess(reportId);
                if (!access.canRead)
                    return StatusCode(403, "You don't have permission to see the report's versions");

                var paginatedVersions_raw = await _context.ReportVersions
                    .Where(v => v.ReportId == reportId)
                    .OrderByDescending(r => r.CreationDate)
                    .Skip(skip)
                    .Take(take)
                    .Select(v => new
                    {
                        v.Id,
                        v.ReportId,
                        v.Note,
                        v.Applied,
                        v.CreationDate,
                        v.LastModificationDate,
                        v.CreationUserId,
                        v.LastModificationUserId
                    })
                    .ToListAsync();
                // This is a separate query over all of the report's versions, so TotalCount
                // ignores skip and take.
                var versionCount = await _context.ReportVersions
                    .Where(r => r.ReportId == reportId)
                    .CountAsync();

                return Ok(new
                {
                    PaginatedVersions = paginatedVersions_raw,
                    TotalCount = versionCount,
                    Can = new
                    {
                        Owner = access.isOwner,
                        Read = access.canRead,
                        Update = access.canUpdate,
                        Delete = access.canDelete
                    }
                });
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                return StatusCode(500, new { Success = false, Message = "An error occurred while retrieving report versions" });
            }
        }

        /// <summary>
        /// Gated on update rather than read. Like ViewVersion, it returns an empty 200 when the
        /// check passes.
        /// </summary>
        [Route("/api/editversion")]
        [HttpGet]
        public IActionResult EditVersion([FromQuery] Guid reportId, [FromQuery] Guid versionId)
        {
            try
            {
                var access = CheckReportAccess(reportId);
                if (!access.canUpdate)
                {
                    Log.Warning($"Attempted to View Version {versionId} of Report {reportId} but did not have delete access");
                    return StatusCode(403, "You don't have permission to edit this report");
                }
                return Ok();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return StatusCode(500, "Encountered an error while retrieving report version for edit");
            }
        }

        /// <summary>
        /// Access is checked against the ReportId in the body before model validation runs. The
        /// server then overwrites Id, both timestamps and both user ids, so client values for these
        /// fields are discarded. Timestamps are local time from DateTime.Now.
        /// </summary>
        [Route("/api/createversion")]
        [HttpPost]
        public IActionResult CreateVersion([FromBody] ReportVersion version)
        {
            try
            {
                var access = CheckReportAccess(version.ReportId);
                if (!access.canUpdate)
                {
                    Log.Warning($"User {GetCurrentUserId()} Attempted to Create a new version but does not have permission  to update the report {version.ReportId}");
                    return StatusCode(403, "You don't have permission to create a version for this report");
                }

                // new Guid throws if the claim is missing or malformed, and that exception is
                // turned into a 500 by the catch below.
                var currentUserId = new Guid(User.FindFirstValue(ClaimTypes.NameIdentifier)!);

                var report = _context.Reports.FirstOrDefault(r => r.Id == version.ReportId);

                if (report == null)
                    return NotFound("Report not found");

                if (!ModelState.IsValid)
                    return BadRequest(ModelState);

                version.Id = Guid.NewGuid();
                version.CreationDate = DateTime.Now;
                version.LastModificationDate = DateTime.Now;
                version.CreationUserId = currentUserId;
                version.LastModificationUserId = currentUserId;

                _context.ReportVersions.Add(version);

                // The row is saved before the file is created. If CreateVersionFile throws, the
                // saved row remains and the client still receives 500.
                _context.SaveChanges();
                // The file is stored under the report owner's id, not the caller's.
                _reportFileManager.CreateVersionFile(version.ReportId, version.Id, report.UserId);

                return Ok(version);
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                return StatusCode(500, "An error occurred while trying to create the version");
            }
        }

        /// <summary>
        /// With ApiController, this complex parameter is bound from the request body even without
        /// FromBody.
        /// </summary>
        [Route("/api/deleteversion")]
        [HttpPost]
        public IActionResult DeleteVersion(ReportVersion version)
        {
            try
            {
                var access = CheckReportAccess(version.ReportId);
                if (!access.canDelete)
                {
                    Log.Warning($"User {GetCurrentUserId()} Attempted to Delete version {version.Id} of report {version.ReportId} but did not have delete access");
                    return StatusCode(403, "You don't have permission to delete this report's versions");
                }

                if (version == null)
                    return NotFound("Report version not found");

                var storedVersion = _context.ReportVersions.FirstOrDefault(v => v.Id == version.Id && v.ReportId == version.ReportId);

                if (storedVersion == null)
                    return NotFound("Report version not found");

                var report = _context.Reports.FirstOrDefault(r => r.Id == version.ReportId);

                if (report == null)
                    return NotFound("Report not found");

                // The Applied flag is taken from the request body, not from storedVersion. When it
                // is true, a marker is appended to the report's LastAppliedVersion text instead of
                // clearing it.
                if (version.Applied)
                    report.LastAppliedVersion += " [[DELETED APPLIED VERSION]]";

                // The file is removed before the row. If the deletion throws, SaveChanges is never
                // reached, so the row and the report text stay unchanged.
                _reportFileManager.DeleteVersionFile(storedVersion.ReportId, storedVersion.Id, report.UserId);

                _context.ReportVersions.Remove(storedVersion);

                _context.SaveChanges();

                return Ok();
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                return StatusCode(500, "Encountered an error while deleting report version");
            }
        }

        /// <summary>
        /// Changes only Note and the modification fields of the stored version. Other fields in the
        /// body are ignored, except Applied, which is used below.
        /// </summary>
        [Route("/api/renameversion")]
        [HttpPost]
        public async Task<IActionResult> RenameVersion([FromBody] ReportVersion version)
        {
            try
            {
                var access = CheckReportAccess(version.ReportId);
                if (!access.canUpdate)
                {
                    Log.Warning($"User {GetCurrentUserId()} Attempted to Rename version {version.Id} of report {version.ReportId} but did not have delete access");
                    return StatusCode(403, "You don't have permission to edit this report");
                }

                var _version = await _context.ReportVersions.FirstOrDefaultAsync(v => v.Id == version.Id && v.ReportId == version.ReportId);

                if (_version == null)
                    return NotFound("Report version not found");

                _version.Note = version.Note;
                _version.LastModificationDate = DateTime.Now;
                // Unlike CreateVersion and ApplyVersion, a missing or malformed claim here records
                // Guid.Empty instead of failing.
                _version.LastModificationUserId = GetCurrentUserId();

                var _report = _context.Reports.FirstOrDefault(r => r.Id == version.ReportId);

                if (_report == null)
                    return NotFound("Report not found");

                // When the request marks the version as applied, the report's LastAppliedVersion
                // is updated so it keeps matching the renamed note.
                if (version.Applied)
                    _report.LastAppliedVersion = _version.Note;

                // The entity is already tracked, so Update marks all of its properties as modified
                // rather than only the changed ones.
                _context.ReportVersions.Update(_version);

                await _context.SaveChangesAsync();

                return Ok(_version);
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                return StatusCode(500, "Encountered an error while Renaming report version");
            }
        }

        [Route("/api/applyversion")]
        [HttpPost]
        public IActionResult ApplyVersion([FromBody] ReportVersion version)
        {
            try
            {
                var access = CheckReportAccess(version.ReportId);
                if (!access.canUpdate)
                {
                    Log.Warning($"User {GetCurrentUserId()} Attempted to Apply version {version.Id} of report {version.ReportId} but did not have delete access");
                    return StatusCode(403, "You don't have permission to edit this report");
                }

                var _version = _context.ReportVersions.FirstOrDefault(v => v.Id == version.Id && v.ReportId == version.ReportId);

                if (_version == null)
                    return NotFound("Report version not found");

                var report = _context.Reports.FirstOrDefault(r => r.Id == _version.ReportId);

                if (report == null)
                    return NotFound("Report not found");

                // This loop also reaches _version itself, because the context returns the same
                // tracked instance. That is why Applied must be set to true after the loop;
                // setting it earlier would be undone.
                foreach (var previouslyApplied in _context.ReportVersions.Where(v => v.ReportId == _version.ReportId))
                    previouslyApplied.Applied = false;

                _version.Applied = true;
                _version.LastModificationDate = DateTime.Now;
                _version.LastModificationUserId = new Guid(User.FindFirstValue(ClaimTypes.NameIdentifier)!);
                report.LastAppliedVersion = _version.Note;

                // The file is applied before SaveChanges. A missing file therefore returns 500
                // with none of the flag, note or modification changes persisted.
                try
                {
                    _reportFileManager.ApplyVersionFile(_version.ReportId, _version.Id, report.UserId);
                }
                catch (System.IO.FileNotFoundException fe)
                {
                    Log.Error(fe, "No file was found to apply, Probably due to corruption");
                    return StatusCode(500, "Error Applying the version, No backup file was found " + fe.Message);
                }

                // One SaveChanges writes the cleared flags, the newly applied version and the
                // report's LastAppliedVersion together, and only after the file step has
                // succeeded.
                _context.SaveChanges();

                return Ok();
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                return StatusCode(500, "Encountered an error while applying report version");
            }
        }

        /// <summary>
        /// Uses TryParse, so an absent or non-Guid name-identifier claim gives Guid.Empty instead
        /// of an exception.
        /// </summary>
        private Guid GetCurrentUserId()
        {
            var userIdString = User.FindFirstValue(ClaimTypes.NameIdentifier);
            if (!Guid.TryParse(userIdString, out Guid userId))
                return Guid.Empty;

            return userId;
        }
    }
}
