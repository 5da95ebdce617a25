/*
 * Builds the reports counter view, which compares a user's report count with the license limit.
 * LicenseValidator returns long.MaxValue to mean no limit, and in that case the widget is hidden
 * without querying the database. Otherwise the current user's reports for the license in
 * Global.MyLicenseIdKey are counted, leaving out deleted reports and quick reports. The count and
 * the limit then go to the view with Display true.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace QuestionnaireStudioPro.ViewComponents;

public class ReportsCounter : ViewComponent
{
    private readonly LicenseValidator _licenseValidator;
    
    private readonly UserManager<ApplicationUser> userManager;
    private readonly ApplicationDbContext _context;

    public ReportsCounter(LicenseValidator licenseValidator, ApplicationDbContext context, UserManager<ApplicationUser> userManager)
    {
        _licenseValidator = licenseValidator;
        this.userManager = userManager;
        _context = context;
    }
    
    public IViewComponentResult Invoke()
    {
        var licenseLimitInfo = _licenseValidator.GetReportsLimitCount();

        if (licenseLimitInfo == long.MaxValue)
        {
            return View(new ReportLitimInfo()
            {
                Display =false,
                
            });
        }
        
        
        // Guid.Parse throws if there is no signed-in user id or it isn't a GUID, and the same
        // holds for the license key.
        Guid userId =Guid.Parse( userManager.GetUserId(HttpContext.User));
        Guid licenseId = Guid.Parse(Global.MyLicenseIdKey);
        
        // FromSqlInterpolated sends the interpolated values as parameters, and EF Core composes
        // Count over the raw query.
        long licenseCount = _context.Reports.FromSqlInterpolated($@"
    SELECT * FROM ""Reports"" 
    WHERE ""UserId"" = {userId} AND ""LicenseId"" = {licenseId} AND ""IsDeleted"" = False AND ""IsQuickReport"" = False
").Count();


        return View(new ReportLitimInfo()
        {
            ReportsCount = licenseCount,
            ReportsCountLimit = licenseLimitInfo,
            Display =true
        });
    }
}

/// <summary>
/// Plain view model; with Display false, ReportsCount and ReportsCountLimit stay 0.
/// </summary>
public class ReportLitimInfo
{
    
    private long _reportsCount;
    private long _reportsCountLimit;
    private bool _display;
    public long ReportsCount
    {
        get { return _reportsCount; }
        set { _reportsCount = value; }
    }
    public long ReportsCountLimit
    {
        get { return _reportsCountLimit; }
        set { _reportsCountLimit = value; }
    }
    public bool Display
    {
        get { return _display; }
        set { _display = value; }
    }
}
