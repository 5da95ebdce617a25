namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public static partial class QuestionTypes
    {
        public const string Payment = "Payment";
    }
}
