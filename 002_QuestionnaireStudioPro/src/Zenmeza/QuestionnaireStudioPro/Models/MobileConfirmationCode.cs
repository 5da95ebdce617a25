using System;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// A confirmation code sent to a mobile number.
    /// </summary>
    public class MobileConfirmationCode
    {
        public int Id { get; set; }

        public string Phone { get; set; }

        public int Code { get; set; }

        public DateTime CreationDate { get; set; }
    }
}
