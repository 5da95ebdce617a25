namespace Zenmeza.QuestionnaireStudioPro.Services
{
    /// <summary>
    /// The licence answers a passing page needs: whether a licence is active and whether the
    /// active questionnaires exceed what it allows. LicenseValidator implements it.
    /// </summary>
    public interface ILicenseAccesService
    {
        bool IsLicenseActive();

        bool IsActiveQuestionnairesOverflow();
    }
}
