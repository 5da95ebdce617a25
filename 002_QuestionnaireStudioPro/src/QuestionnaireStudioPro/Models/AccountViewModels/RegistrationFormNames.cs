namespace QuestionnaireStudioPro.Models.AccountViewModels
{
    /// <summary>
    /// Fields a custom registration form may list in CustomRegistrationForm.Fields; each is the name
    /// of the registration model property it shows, which is also the key of its model errors.
    /// </summary>
    public static class Field
    {
        public const string DisplayName = "DisplayName";
        public const string FirstName = "FirstName";
        public const string LastName = "LastName";
        public const string SecondName = "SecondName";
        public const string SerialNumber = "SerialNumber";
        public const string DateBirth = "Date_Birth";
        public const string Sex = "Sex";
        public const string CountryId = "CountryId";
        public const string RegionId = "RegionId";
        public const string Biography = "Biography";
        public const string Locality = "Locality";
        public const string Street = "Street";
        public const string House = "House";
        public const string Housing = "Housing";
        public const string Flat = "Flat";
        public const string PlaceOfWork = "Place_of_work";
        public const string Position = "Position";
        public const string Website = "Website";
        public const string Vk = "Vk";
        public const string Twitter = "Twitter";
        public const string Skype = "Skype";
        public const string Linkedin = "Linkedin";
        public const string Facebook = "Facebook";
        public const string PhoneNumber = "PhoneNumber";
        public const string DataPrivacyConfirm = "PersonalDataProcessingConfirm";
    }

    /// <summary>
    /// Fields of a custom registration form that have rules of their own in ApplicationSettings.
    /// </summary>
    public static class CustomRegFormProperty
    {
        public const string DisplayName = Field.DisplayName;
        public const string FirstName = Field.FirstName;
        public const string LastName = Field.LastName;
        public const string SecondName = Field.SecondName;
        public const string SerialNumber = Field.SerialNumber;
        public const string DateBirth = Field.DateBirth;
        public const string Sex = Field.Sex;
        public const string CountryId = Field.CountryId;
        public const string RegionId = Field.RegionId;
        public const string Biography = Field.Biography;
        public const string Locality = Field.Locality;
        public const string Street = Field.Street;
        public const string House = Field.House;
        public const string Housing = Field.Housing;
        public const string Flat = Field.Flat;
        public const string PlaceOfWork = Field.PlaceOfWork;
        public const string Position = Field.Position;
        public const string Website = Field.Website;
        public const string Vk = Field.Vk;
        public const string Twitter = Field.Twitter;
        public const string Skype = Field.Skype;
        public const string Linkedin = Field.Linkedin;
        public const string Facebook = Field.Facebook;
        public const string PhoneNumber = Field.PhoneNumber;
        public const string DataPrivacyConfirm = Field.DataPrivacyConfirm;
    }

    /// <summary>
    /// The rules a custom registration form field can have: whether it is required ("True"), the
    /// regular expression it must match, and the messages shown when either fails.
    /// </summary>
    public static class PropertyType
    {
        public const string NameRequired = "Required";
        public const string RegexMask = "RegexMask";
        public const string ErrorRequiredMessage = "ErrorRequiredMessage";
        public const string ErrorMaskMessage = "ErrorMaskMessage";
    }

    /// <summary>
    /// Names the ApplicationSettings row (and so the ViewData entry) that holds one rule of one
    /// custom registration form field, e.g. "FirstName_Required".
    /// </summary>
    public static class ResourceHelper
    {
        public static string Resolve(string property, string propertyType)
        {
            return property + "_" + propertyType;
        }
    }

    public static class AccountViewModelProperty
    {
        public const string Password = "Password";
    }

    public static class PersonalDataViewModelProperty
    {
        public const string PersonalDataProcessingConfirm = "PersonalDataProcessingConfirm";
    }

    /// <summary>
    /// One password rule and whether the entered password passed it, put into ViewData under the
    /// rule's key for the registration page; the other names are the localizer keys of the rules.
    /// </summary>
    public class PasswordError
    {
        public const string PasswordValidationError = "PasswordValidationError";
        public const string PasswordLength = "PasswordLength";
        public const string PasswordDigit = "PasswordDigit";
        public const string PasswordUppercase = "PasswordUppercase";
        public const string PasswordLowercase = "PasswordLowercase";
        public const string PasswordNonAlphanumeric = "PasswordNonAlphanumeric";
        public const string PasswordRequiredLength = "PasswordRequiredLength";
        public const string PasswordRequiredDigit = "PasswordRequiredDigit";
        public const string PasswordRequiredUppercase = "PasswordRequiredUppercase";
        public const string PasswordRequiredLowercase = "PasswordRequiredLowercase";
        public const string PasswordRequiredNonAlphanumeric = "PasswordRequiredNonAlphanumeric";

        public bool Passed { get; set; }

        public string Error { get; set; }
    }
}
