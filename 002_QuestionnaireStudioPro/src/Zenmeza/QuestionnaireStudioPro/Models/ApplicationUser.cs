/*
 * Extends the ASP.NET Core Identity user with profile, address, work, social network and
 * login-code fields, and implements IStripJs so a caller can clean the free-text fields in one
 * call. StripJs rewrites eighteen string properties in place, passing each through the StripJs
 * string extension and storing the result back on the same property. Location is held as optional
 * id and navigation pairs for country, region and city, plus an optional organisation.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Identity;
using Newtonsoft.Json;
using QuestionnaireStudioPro.Infrastructure.Extensions;
using QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    //Creating a custom application user with extended properties
    public class ApplicationUser : IdentityUser, IStripJs
    {
        public string DisplayName { get; set; }
        public string ULoginIdentity { get; set; }
        public DateTime CreationDate { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsManuallyLocked { get; set; }
        public string Folder { get; set; }
        public virtual List<QuestionnaireAuthors> QuestionnaireAuthors { get; set; }

        public string FirstName { get; set; }
        public string SecondName { get; set; }
        public string LastName { get; set; }

        public bool IsHost { get; set; }

        #region Address

        /// <summary>
        /// Nullable ids: a null leaves the matching Country, Region, City or Organisation
        /// navigation unset, so a user does not need any location or organisation.
        /// </summary>
        public int? CountryId { get; set; }
        public virtual Country Country { get; set; }
        public int? RegionId { get; set; }
        public virtual Region Region { get; set; }
        public int? CityId { get; set; }
        public virtual City City { get; set; }
        public int? OrganisationId { get; set; }
        public virtual Organisation Organisation { get; set; }
        /// <summary>
        /// Not nullable, so a birth date that was never set reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime Date_Birth { get; set; }
        public string Sex { get; set; }
        public string Biography { get; set; }
        public string Locality { get; set; }
        public string Street { get; set; }
        public string House { get; set; }
        public string Housing { get; set; }
        public string Flat { get; set; }

        #endregion Address

        #region Cooperation data

        public string Place_of_work { get; set; }
        public string Position { get; set; }

        #endregion Cooperation data

        #region Social Networks data

        public string Website { get; set; }
        public string Vk { get; set; }
        public string Twitter { get; set; }
        public string Skype { get; set; }
        public string Linkedin { get; set; }
        public string Facebook { get; set; }

        #endregion Social Networks data

        public string PhotoPath { get; set; }

        public string SerialNumber { get; set; }
        public string AuthorizeCode { get; set; }
        /// <summary>
        /// Stored alongside AuthorizeCode as a DateTime; nothing in this class compares it with the
        /// current time.
        /// </summary>
        public DateTime AuthorizeCodeLifeTime { get; set; }
        public DateTime LastActivity { get; set; }

        /// <summary>
        /// JsonIgnore keeps the two-factor codes out of Newtonsoft.Json output whenever this user
        /// is serialized.
        /// </summary>
        [JsonIgnore]
        public List<TwoFactorAuthenticationCode> TwoFactorAuthenticationCodes { get; set; }

        public string RegistrationType { get; set; }

        /// <summary>
        /// Each assignment replaces the property with the extension's result, so calling this
        /// changes the object itself. DisplayName, Folder, Sex, PhotoPath, AuthorizeCode,
        /// RegistrationType and the inherited Identity fields are not passed through and keep their
        /// values.
        /// </summary>
        public void StripJs()
        {
            FirstName = FirstName.StripJs();
            SecondName = SecondName.StripJs();
            LastName = LastName.StripJs();
            Biography = Biography.StripJs();
            Locality = Locality.StripJs();
            Street = Street.StripJs();
            House = House.StripJs();
            Housing = Housing.StripJs();
            Flat = Flat.StripJs();
            Place_of_work = Place_of_work.StripJs();
            Position = Position.StripJs();
            Website = Website.StripJs();
            Vk = Vk.StripJs();
            Twitter = Twitter.StripJs();
            Skype = Skype.StripJs();
            Linkedin = Linkedin.StripJs();
            Facebook = Facebook.StripJs();
            SerialNumber = SerialNumber.StripJs();
        }
    }
}
