/*
 * Carries the registration form's values into RegistrationService.Request, which copies each of
 * them onto a RegistrationResponse. PhoneNumber is both the number the confirmation call is
 * awaited for and the key of the cached response.
 */
using System;

namespace QuestionnaireStudioPro.Services.Account.Models
{
    /// <summary>
    /// What a new user entered on the registration form, handed to the registration by phone call.
    /// </summary>
    public class RegistrationRequest
    {
        public string UserName { get; set; }
        public string DisplayName { get; set; }
        public string PhoneNumber { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string SecondName { get; set; }
        public string LastName { get; set; }
        public string SerialNumber { get; set; }
        /// <summary>
        /// CountryId and RegionId are nullable, so a form without a chosen country or region still
        /// binds.
        /// </summary>
        public int? CountryId { get; set; }
        public string Sex { get; set; }
        /// <summary>
        /// Date_Birth and Place_of_work keep the underscored names of Field.DateBirth and
        /// Field.PlaceOfWork. Date_Birth is not nullable, so an unset date is DateTime.MinValue.
        /// </summary>
        public DateTime Date_Birth { get; set; }
        public int? RegionId { get; set; }
        public string Biography { get; set; }
        public string Locality { get; set; }
        public string House { get; set; }
        public string Housing { get; set; }
        public string Flat { get; set; }
        public string Place_of_work { get; set; }
        public string Street { get; set; }
        public string Position { get; set; }
        public string Website { get; set; }
        public string Vk { get; set; }
        public string Twitter { get; set; }
        public string Skype { get; set; }
        public string Linkedin { get; set; }
        public string Facebook { get; set; }
    }
}
