namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// A second-factor code issued to a user.
    /// </summary>
    public class TwoFactorAuthenticationCode
    {
        public int Id { get; set; }

        public string Code { get; set; }

        public string UserId { get; set; }

        public virtual ApplicationUser User { get; set; }
    }
}
