/*
 * Builds the license widget view from the license that LicenseController returns. When the result
 * is an OkObjectResult, the model gets the last four characters of the license id, the activation
 * flag, the end date, the whole days left and whether the license has expired. For any other
 * result the model carries only the two links. The chat bot and renewal links are read from
 * configuration on both paths.
 */
using Zenmeza.QuestionnaireStudioPro.Controllers;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Models.HomeViewModels;

namespace QuestionnaireStudioPro.ViewComponents;

public class LicenseWidget : ViewComponent
{
    private LicenseController _licenseController;
    private readonly IConfiguration _configuration;

    public LicenseWidget(LicenseController licenseController, IConfiguration configuration)
    {
        _licenseController = licenseController;
        _configuration = configuration;
    }

    public IViewComponentResult Invoke()
    {
        var license = _licenseController.GetLicenseForWidget();
        if (license is OkObjectResult okObjectResult)
        {
            var value = okObjectResult.Value as License;
            var licenseId = value.LicenseId.ToString();
            // Keeps the last four characters; Substring throws if the id string is shorter than
            // four.
            var availableValues = licenseId.Substring(licenseId.Length - 4,4);
            // Compares against local time, as the days-left calculation does.
            var isExpired = value.EndDate < DateTime.Now;
            var daysLeft = CalculateDaysRemaining(DateTime.Now, value.EndDate);
            
            var chatBotLink = _configuration["ChatBotLink"];
            var licenseRenewalLink = _configuration["LicenseRenewalLink"];
            return View(new LicenseViewModel
            {
                LicenseId = availableValues,
                IsActivated = value.Active,
                EndDate = value.EndDate,
                DaysLeft = daysLeft,
                IsExpired = isExpired,
                ChatBotLink = chatBotLink,
                LicenseRenewalLink = licenseRenewalLink
            });
        }
        return View(new LicenseViewModel
        {
            ChatBotLink = _configuration["ChatBotLink"],
            LicenseRenewalLink = _configuration["LicenseRenewalLink"]
        });
    }

    private int CalculateDaysRemaining(DateTime startDate, DateTime endDate)
    {
        // The cast truncates toward zero: 2.9 days gives 2, and -0.5 days gives 0, so a license
        // that expired hours ago can show 0 days left with IsExpired true.
        return (int)(endDate - startDate).TotalDays;
    }
}
