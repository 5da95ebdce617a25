using QuestionnaireStudioPro.Attributes;
using System;
using System.ComponentModel.DataAnnotations;


namespace Zenmeza.QuestionnaireStudioPro.Models.ManageViewModels
{
    /// <summary>
    /// Profile form for the manage page. Validation covers only Email and the name fields; the rest
    /// are free text. ErrorMessage values are resource keys, not display text. Date_Birth is a
    /// non-nullable DateTime, so a form posted without it binds to DateTime.MinValue rather than
    /// failing validation. SecondName has no Required, so it may be empty, but when given it must
    /// pass ValidateName like the first and last names. IsLocked, IsHost, IsULogin, EmailConfirmed
    /// and IsEnabled carry no validation, so they are accepted as posted.
    /// </summary>
    public class IndexViewModel
    {
        /// <summary>
        /// Аккаунт заблокирован
        /// </summary>
        public bool IsLocked { get; set; }
        /// <summary>
        /// Это админский аккаунт
        /// </summary>
        public bool IsHost { get; set; }
        /// <summary>
        /// Регистрация была через ULogin сервис
        /// </summary>
        public bool IsULogin { get; set; }
        /// <summary>
        /// Логин
        /// </summary>
        public string Login { get; set; }
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }


        /// <summary>
        /// Email
        /// </summary>
        [Required(ErrorMessage = "error_Required")]
        [EmailAddress(ErrorMessage = "error_IncorrectEmail")]
        public string Email { get; set; }

        /// <summary>
        /// Имя
        /// </summary>
        [Required(ErrorMessage = "error_Required")]
        [ValidateName]
        public string FirstName { get; set; }

        /// <summary>
        /// Фамилия
        /// </summary>
        [Required(ErrorMessage = "error_Required")]
        [ValidateName]
        public string LastName { get; set; }

        /// <summary>
        /// Отчество
        /// </summary>
        [ValidateName]
        public string SecondName { get; set; }
        
        /// <summary>
        /// Phone number
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Two factor authorization
        /// </summary>
        public bool TwoFactor { get; set; }

        /// <summary>
        /// Browser is remembered
        /// </summary>
        public bool BrowserRemembered { get; set; }

        /// <summary>
        /// Id страны
        /// </summary>
        public int? CountryId { get; set; }

        /// <summary>
        /// Id области
        /// </summary>
        public int? RegionId { get; set; }

        /// <summary>
        /// Id города
        /// </summary>
        public int? CityId { get; set; }

        /// <summary>
        /// Название страны
        /// </summary>
        public string CountryName { get; set; }

        /// <summary>
        /// Название области
        /// </summary>
        public string RegionName { get; set; }

        /// <summary>
        /// Дата рождения
        /// </summary>
        [DataType(DataType.Date)]
        public DateTime Date_Birth { get; set; }

        /// <summary>
        /// Пол
        /// </summary>
        public string Sex { get; set; }

        /// <summary>
        /// Биография
        /// </summary>
        public string Biography { get; set; }

        /// <summary>
        /// Населенный пункт
        /// </summary>
        public string Locality { get; set; }

        /// <summary>
        /// Улица
        /// </summary>
        public string Street { get; set; }

        /// <summary>
        /// Дом
        /// </summary>
        public string House { get; set; }

        /// <summary>
        /// Корпус
        /// </summary>
        public string Housing { get; set; }

        /// <summary>
        /// Квартира
        /// </summary>
        public string Flat { get; set; }

        /// <summary>
        /// Место работы
        /// </summary>
        public string Place_of_work { get; set; }

        /// <summary>
        /// Должность
        /// </summary>
        public string Position { get; set; }

        /// <summary>
        /// Ссылка на сайт
        /// </summary>
        public string Website { get; set; }

        /// <summary>
        /// Ссылка на вк
        /// </summary>
        public string Vk { get; set; }

        /// <summary>
        /// Ссылка на Твиттер
        /// </summary>
        public string Twitter { get; set; }

        /// <summary>
        /// Ссылка на Skype
        /// </summary>
        public string Skype { get; set; }

        /// <summary>
        /// Ссылка на LinkedIn
        /// </summary>
        public string Linkedin { get; set; }

        /// <summary>
        /// Ссылка на Фб
        /// </summary>
        public string Facebook { get; set; }

        /// <summary>
        /// Путь к фотографии
        /// </summary>
        public string PhotoPath { get; set; }

        /// <summary>
        /// Email был подтвержден
        /// </summary>
        public bool EmailConfirmed { get; set; }

        /// <summary>
        /// Аккаунт включен (может совершать вход)
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Серийный номер подписки
        /// </summary>
        public string SerialNumber { get; set; }
    }
}
