/*
 * A plain set of profile fields, including a photo path, describing a user to a mobile client,
 * with no validation.
 */
namespace QuestionnaireStudioPro.Models.AccountViewModels
{
    public class MobileUserInfo
    {
        public string Email { get; set; }

        public string PhoneNumber { get; set; }

        public string DisplayName { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string PhotoPath { get; set; }
    }
}
