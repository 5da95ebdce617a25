namespace Zenmeza.QuestionnaireStudioPro.Models.ApplicationSettingsViewModels
{
    /// <summary>
    /// Flat set of sign-up page settings with no constructor, defaults or validation attributes, so
    /// a new instance has every flag false and every string null, and model binding accepts any
    /// combination of values. Each profile field has its own independent Show and Require pair;
    /// nothing here ties one to the other, so code reading these settings has to decide what a
    /// required field that is not shown means. Only the display name, first name, second name, last
    /// name and serial number fields carry a Pattern property; every other field has just a hint
    /// and an error message. Any Pattern, Helper or ErrorMessage string may be null or empty, and
    /// readers should handle that case. The SMS code and callback phone confirmation flags are
    /// separate booleans, so both can be true at once, and neither depends on the phone number
    /// field being shown or required. The consent text and the custom registration HTML are stored
    /// as given. Renaming a property changes the posted form field name it binds to.
    /// </summary>
    public class RegisterPageSettingsViewModel
    {        
        /// <summary>
        ///     Использовать кастомную форму регистрации
        /// </summary>
        public bool UseCustomRegistrationForm { get; set; }

        /// <summary>
        ///     Отображать поле Отображаемое имя
        /// </summary>
        public bool ShowDisplayName { get; set; }

        /// <summary>
        ///     Задавать Отображаемое имя при регистрации
        /// </summary>
        public bool RequireDisplayName { get; set; }

        /// <summary>
        ///     Паттерн Отображаемого имени
        /// </summary>
        public string PatternDisplayName { get; set; }

        /// <summary>
        ///     Подсказка Отображаемого имени
        /// </summary>
        public string HelperDisplayName { get; set; }

        /// <summary>
        ///     Сообщение об ошибке Отображаемого имени
        /// </summary>
        public string ErrorMessageDisplayName { get; set; }

        /// <summary>
        ///     Отображать поле Имя
        /// </summary>
        public bool ShowFirstName { get; set; }

        /// <summary>
        ///     Задавать Имя при регистрации
        /// </summary>
        public bool RequireFirstName { get; set; }

        /// <summary>
        ///     Паттерн Имени
        /// </summary>
        public string PatternFirstName { get; set; }

        /// <summary>
        ///     Подсказка имени
        /// </summary>
        public string HelperFirstName { get; set; }

        /// <summary>
        ///     Сообщение об ошибке имени
        /// </summary>
        public string ErrorMessageFirstName { get; set; }

        /// <summary>
        ///     Отображать поле Отчество
        /// </summary>
        public bool ShowSecondName { get; set; }

        /// <summary>
        ///     Задавать Отчество при регистрации
        /// </summary>
        public bool RequireSecondName { get; set; }

        /// <summary>
        ///     Паттерн Отчество
        /// </summary>
        public string PatternSecondName { get; set; }

        /// <summary>
        ///     Подсказка Отчество
        /// </summary>
        public string HelperSecondName { get; set; }

        /// <summary>
        ///     Сообщение об ошибке Отчество
        /// </summary>
        public string ErrorMessageSecondName { get; set; }

        /// <summary>
        ///     Отображать поле Фамилия 
        /// </summary>
        public bool ShowLastName { get; set; }

        /// <summary>
        ///     Задавать Фамилию при регистрации
        /// </summary>
        public bool RequireLastName { get; set; }

        /// <summary>
        ///     Паттерн Фамилии
        /// </summary>
        public string PatternLastName { get; set; }

        /// <summary>
        ///     Подсказка Фамилии
        /// </summary>
        public string HelperLastName { get; set; }

        /// <summary>
        ///     Сообщение об ошибке Фамилии
        /// </summary>
        public string ErrorMessageLastName { get; set; }

        /// <summary>
        ///     Отображать поле Дата рождения
        /// </summary>
        public bool ShowBirthDate { get; set; }

        /// <summary>
        ///     Задавать Дату рождения при регистрации
        /// </summary>
        public bool RequireBirthDate { get; set; }

        /// <summary>
        ///     Подсказка Дата рождения
        /// </summary>
        public string HelperBirthDate { get; set; }

        /// <summary>
        ///     Сообщение об ошибке Дата рождения
        /// </summary>
        public string ErrorMessageBirthDate { get; set; }

        /// <summary>
        ///     Отображать поле Пол
        /// </summary>
        public bool ShowSex { get; set; }

        /// <summary>
        ///     Задавать Пол при регистрации
        /// </summary>
        public bool RequireSex { get; set; }

        /// <summary>
        ///     Подсказка Пола
        /// </summary>
        public string HelperSex { get; set; }

        /// <summary>
        ///     Сообщение об ошибке Пола
        /// </summary>
        public string ErrorMessageSex { get; set; }

        /// <summary>
        ///     Отображать поле Страна проживания
        /// </summary>
        public bool ShowCountry { get; set; }

        /// <summary>
        ///     Задавать страну проживания при регистрации
        /// </summary>
        public bool RequireCountry { get; set; }

        /// <summary>
        ///     Подсказка Страны проживания
        /// </summary>
        public string HelperCountry { get; set; }

        /// <summary>
        ///     Сообщение об ошибке Страны проживания
        /// </summary>
        public string ErrorMessageCountry { get; set; }

        /// <summary>
        ///     Отображать поле Серия и номер карты
        /// </summary>
        public bool ShowSerialNumber { get; set; }

        /// <summary>
        ///     Задавать Серию и номер карту при регистрации
        /// </summary>
        public bool RequireSerialNumber { get; set; }

        /// <summary>
        ///     Паттерн Серии и номера карты
        /// </summary>
        public string PatternSerialNumber { get; set; }

        /// <summary>
        ///     Подсказка Серии и номера карты
        /// </summary>
        public string HelperSerialNumber { get; set; }

        /// <summary>
        ///     Сообщение об ошибке Серии и номера карты
        /// </summary>
        public string ErrorMessageSerialNumber { get; set; }

        /// <summary>
        ///     Отображать поле Согласие на обработку персональных данных
        /// </summary>
        public bool ShowPersonalDataProcessingConfirm { get; set; }

        /// <summary>
        ///     Требовать согласие на обработку персональных данных
        /// </summary>
        public bool RequirePersonalDataProcessingConfirm { get; set; }

        /// <summary>
        ///     Текст согласия на обработку персональных данных
        /// </summary>
        public string TextPersonalDataProcessingConfirm { get; set; }

        /// <summary>
        ///     Отображать поле Регион
        /// </summary>
        public bool ShowRegion { get; set; }

        /// <summary>
        ///     Задавать регион при регистрации
        /// </summary>
        public bool RequireRegion { get; set; }

        /// <summary>
        ///     Подсказка Региона
        /// </summary>
        public string HelperRegion { get; set; }

        /// <summary>
        ///     Сообщение об ошибке Региона проживания
        /// </summary>
        public string ErrorMessageRegion { get; set; }


        /// <summary>
        ///     Отображать поле Биография
        /// </summary>
        public bool ShowBiography { get; set; }

        /// <summary>
        ///     Задавать биографию при регистрации
        /// </summary>
        public bool RequireBiography { get; set; }

        /// <summary>
        ///     Подсказка Биографии
        /// </summary>
        public string HelperBiography { get; set; }

        /// <summary>
        ///     Сообщение об ошибке Биографии
        /// </summary>
        public string ErrorMessageBiography { get; set; }

        /// <summary>
        ///     Отображать поле Город проживания
        /// </summary>
        public bool ShowLocality { get; set; }

        /// <summary>
        ///     Задавать город проживания при регистрации
        /// </summary>
        public bool RequireLocality { get; set; }

        /// <summary>
        ///     Подсказка Города проживания
        /// </summary>
        public string HelperLocality { get; set; }

        /// <summary>
        ///     Сообщение об ошибке Города проживания
        /// </summary>
        public string ErrorMessageLocality { get; set; }

        /// <summary>
        ///     Отображать поле Улица проживания
        /// </summary>
        public bool ShowStreet { get; set; }

        /// <summary>
        ///     Задавать улицу проживания при регистрации
        /// </summary>
        public bool RequireStreet { get; set; }

        /// <summary>
        ///     Подсказка Улицы
        /// </summary>
        public string HelperStreet { get; set; }

        /// <summary>
        ///     Сообщение об ошибке Улицы
        /// </summary>
        public string ErrorMessageStreet { get; set; }


        /// <summary>
        ///     Отображать поле Номер дома (Квартира)
        /// </summary>
        public bool ShowHouse { get; set; }

        /// <summary>
        ///     Задавать номер дома (Квартиры) при регистрации
        /// </summary>
        public bool RequireHouse { get; set; }

        /// <summary>
        ///     Подсказка Номер дома
        /// </summary>
        public string HelperHouse { get; set; }

        /// <summary>
        ///     Сообщение об ошибке Номер дома
        /// </summary>
        public string ErrorMessageHouse { get; set; }

        /// <summary>
        ///     Отображать поле Корпус (Дом)
        /// </summary>
        public bool ShowHousing { get; set; }

        /// <summary>
        ///     Задавать корпус дома (Номер дома) при регистрации
        /// </summary>
        public bool RequireHousing { get; set; }

        /// <summary>
        ///     Подсказка Корпус дома
        /// </summary>
        public string HelperHousing { get; set; }

        /// <summary>
        ///     Сообщение об ошибке Корпус дома
        /// </summary>
        public string ErrorMessageHousing { get; set; }

        /// <summary>
        ///     Отображать поле Квартира
        /// </summary>
        public bool ShowFlat { get; set; }

        /// <summary>
        ///     Задавать Квартира (Корпус) при регистрации
        /// </summary>
        public bool RequireFlat { get; set; }

        /// <summary>
        ///     Подсказка Номер квартиры
        /// </summary>
        public string HelperFlat { get; set; }

        /// <summary>
        ///     Сообщение об ошибке Номер квартиры
        /// </summary>
        public string ErrorMessageFlat { get; set; }


        /// <summary>
        ///     Отображать поле Место работы
        /// </summary>
        public bool ShowPlace_of_work { get; set; }

        /// <summary>
        ///     Задавать Место работы при регистрации
        /// </summary>
        public bool RequirePlace_of_work { get; set; }

        /// <summary>
        ///     Подсказка Места работы
        /// </summary>
        public string HelperPlace_of_work { get; set; }

        /// <summary>
        ///     Сообщение об ошибке Места работы
        /// </summary>
        public string ErrorMessagePlace_of_work { get; set; }


        /// <summary>
        ///     Отображать поле Должность
        /// </summary>
        public bool ShowPosition { get; set; }

        /// <summary>
        ///     Задавать Должность при регистрации
        /// </summary>
        public bool RequirePosition { get; set; }

        /// <summary>
        ///     Подсказка Позиции
        /// </summary>
        public string HelperPosition { get; set; }

        /// <summary>
        ///     Сообщение об ошибке Позиции
        /// </summary>
        public string ErrorMessagePosition { get; set; }

        /// <summary>
        ///     Отображать поле Сайт
        /// </summary>
        public bool ShowWebsite { get; set; }

        /// <summary>
        ///     Задавать Сайт при регистрации
        /// </summary>
        public bool RequireWebsite { get; set; }

        /// <summary>
        ///     Подсказка сайта
        /// </summary>
        public string HelperWebsite { get; set; }

        /// <summary>
        ///     Сообщение об ошибке сайта
        /// </summary>
        public string ErrorMessageWebsite { get; set; }


        /// <summary>
        ///     Отображать поле ВКонтакте
        /// </summary>
        public bool ShowVk { get; set; }

        /// <summary>
        ///     Задавать ВКонтакте при регистрации
        /// </summary>
        public bool RequireVk { get; set; }

        /// <summary>
        ///     Подсказка ВКонтакте
        /// </summary>
        public string HelperVk { get; set; }

        /// <summary>
        ///     Сообщение об ошибке ВКонтакте
        /// </summary>
        public string ErrorMessageVk { get; set; }


        /// <summary>
        ///     Отображать поле Twitter
        /// </summary>
        public bool ShowTwitter { get; set; }

        /// <summary>
        ///     Задавать Twitter при регистрации
        /// </summary>
        public bool RequireTwitter { get; set; }

        /// <summary>
        ///     Подсказка Twitter
        /// </summary>
        public string HelperTwitter { get; set; }

        /// <summary>
        ///     Сообщение об ошибке Twitter
        /// </summary>
        public string ErrorMessageTwitter { get; set; }


        /// <summary>
        ///     Отображать поле Skype
        /// </summary>
        public bool ShowSkype { get; set; }

        /// <summary>
        ///     Задавать Skype при регистрации
        /// </summary>
        public bool RequireSkype { get; set; }

        /// <summary>
        ///     Подсказка Skype
        /// </summary>
        public string HelperSkype { get; set; }

        /// <summary>
        ///     Сообщение об ошибке Skype
        /// </summary>
        public string ErrorMessageSkype { get; set; }


        /// <summary>
        ///     Отображать поле LinkedIn
        /// </summary>
        public bool ShowLinkedin { get; set; }

        /// <summary>
        ///     Задавать LinkedIn при регистрации
        /// </summary>
        public bool RequireLinkedin { get; set; }

        /// <summary>
        ///     Подсказка LinkedIn
        /// </summary>
        public string HelperLinkedin { get; set; }

        /// <summary>
        ///     Сообщение об ошибке LinkedIn
        /// </summary>
        public string ErrorMessageLinkedin { get; set; }



        /// <summary>
        ///     Отображать поле Facebook
        /// </summary>
        public bool ShowFacebook { get; set; }

        /// <summary>
        ///     Задавать Facebook при регистрации
        /// </summary>
        public bool RequireFacebook { get; set; }

        /// <summary>
        ///     Подсказка Facebook
        /// </summary>
        public string HelperFacebook { get; set; }

        /// <summary>
        ///     Сообщение об ошибке Facebook
        /// </summary>
        public string ErrorMessageFacebook { get; set; }



        /// <summary>
        ///     Отображать поле Номер телефона
        /// </summary>
        public bool ShowPhoneNumber { get; set; }

        /// <summary>
        ///     Задавать Номер телефона при регистрации
        /// </summary>
        public bool RequirePhoneNumber { get; set; }

        /// <summary>
        ///     Подсказка Номер телефона
        /// </summary>
        public string HelperPhoneNumber { get; set; }

        /// <summary>
        ///     Сообщение об ошибке Номер телефона
        /// </summary>
        public string ErrorMessagePhoneNumber { get; set; }

        /// <summary>
        ///     Отправлять код подтверждения номера телефона на SMS
        /// </summary>
        public bool RequireSMSCodePhoneConfirmation { get; set; }

        /// <summary>
        ///     Делать Callback-подтверждение номера телефона
        /// </summary>
        public bool RequireCallbackPhoneConfirmation { get; set; }

        /// <summary>
        ///     Кастомный HTML код на странице регистрации из настроек
        /// </summary>
        public string RegisterCustomHtml { get; set; }

    }
}
