/*
 * Names the setting rows the portal keeps in ApplicationSettings: sign-in and two-factor modes,
 * directory and mail server access, logo and icon files, Seo texts, page switches, the field rules
 * of the registration form and the keys of each external login provider. Each constant holds a row
 * name, never a row value. Most values equal their constant names, but several differ, so a row is
 * found by the value and not by the constant's spelling. A nested Settings class reuses
 * CountNewsOnMain for the news widget.
 */
namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    public static partial class Constants
    {
        /// <summary>
        /// Names of the portal setting rows in ApplicationSettings; where other code reads a row
        /// under its own literal name, the constant carries that name.
        /// </summary>
        public const string ADDomain = "ADHost";
        /// <summary>
        /// Like ADDomain, these name rows whose names differ from the constants: ADUsername is
        /// "ADLogin" and ADUserPass is "ADPassword"; the password itself lives in the row, not
        /// here.
        /// </summary>
        public const string ADUsername = "ADLogin";
        public const string ADUserPass = "ADPassword";
        /// <summary>
        /// ActiveDirectoryLogin, EmailCodeLogin, LoginByAuthorizationCode, SocailLogin,
        /// SocailLoginOAuth and UserAccountsLogin each name one sign-in row; each value is the
        /// exact row name and is kept as spelled.
        /// </summary>
        public const string ActiveDirectoryLogin = "ActiveDirectoryLogin";
        /// <summary>
        /// The row name is LogoFile's, "ApplicationLogoFilePath", with "_admin" appended.
        /// </summary>
        public const string AdminLogo = "ApplicationLogoFilePath_admin";
        /// <summary>
        /// These three share the "Callback" prefix with RequireCallbackPhoneConfirmation further
        /// down.
        /// </summary>
        public const string CallbackPassword = "CallbackPassword";
        public const string CallbackSerialNumber = "CallbackSerialNumber";
        public const string CallbackTwoFactorAuthentication = "CallbackTwoFactorAuthentication";
        public const string Categories = "Categories";
        public const string CheckIp = "CheckIp";
        public const string CountCategoriesOnMain = "CountCategoriesOnMain";
        /// <summary>
        /// Settings.NEWS_COUNT is defined as this constant, so both name the same row and a change
        /// to this value moves the news widget too.
        /// </summary>
        public const string CountNewsOnMain = "CountNewsOnMain";
        public const string CounterSettings = "CounterSettings";
        public const string Culture = "Culture";
        public const string CustomHtmlTicket = "CustomHtmlTicket";
        /// <summary>
        /// These two rows hold a key and its secret; the constants carry only the row names,
        /// underscores kept as written.
        /// </summary>
        public const string DaDataApiKey = "DaData_API_Key";
        public const string DaDataSecretKey = "DaData_Secret";
        public const string DisqusUserName = "DisqusUserName";
        public const string EmailCodeLogin = "EmailCodeLogin";
        public const string EmailCodeTwoFactorAuthentication = "EmailCodeTwoFactorAuthentication";
        /// <summary>
        /// EnabledDomainsEncryptKey names a separate row beside EnabledDomains; neither constant
        /// holds a domain or a key.
        /// </summary>
        public const string EnabledDomains = "EnabledDomains";
        public const string EnabledDomainsEncryptKey = "EnabledDomainsEncryptKey";
        /// <summary>
        /// ICOExtension and SVGExtension keep the leading dot, so they append straight to a bare
        /// name: IconFileName + ICOExtension is "favicon.ico", LogoFileName + SVGExtension is
        /// "logo.svg".
        /// </summary>
        public const string ICOExtension = ".ico";
        /// <summary>
        /// IconFile and LogoFile name setting rows ("ApplicationIcon", "ApplicationLogoFilePath"),
        /// not files; the file names are IconFileName and LogoFileName.
        /// </summary>
        public const string IconFile = "ApplicationIcon";
        public const string IconFileName = "favicon";
        public const string LoginByAuthorizationCode = "LoginByAuthorizationCode";
        public const string LoginRedirectUrl = "LoginRedirectUrl";
        public const string LogoFile = "ApplicationLogoFilePath";
        public const string LogoFileName = "logo";
        public const string News = "News";
        /// <summary>
        /// The five Pattern rows cover DisplayName, FirstName, LastName, SecondName and
        /// SerialNumber, fields that also have Require, Helper and ErrorMessage rows below.
        /// </summary>
        public const string PatternDisplayName = "PatternDisplayName";
        public const string PatternFirstName = "PatternFirstName";
        public const string PatternLastName = "PatternLastName";
        public const string PatternSecondName = "PatternSecondName";
        public const string PatternSerialNumber = "PatternSerialNumber";
        public const string ProjectRightsReservedMark = "ProjectRightsReservedMark";
        public const string RegisterCustomHtml = "RegisterCustomHtml";
        public const string RegistrationRedirectUrl = "RegistrationRedirectUrl";
        /// <summary>
        /// One of three two-factor rows, with CallbackTwoFactorAuthentication and
        /// EmailCodeTwoFactorAuthentication.
        /// </summary>
        public const string SMSCodeTwoFactorAuthentication = "SMSCodeTwoFactorAuthentication";
        /// <summary>
        /// The row name is the value, so SMTPSSL names the row "SMTPSsl", not a row spelled like
        /// the constant.
        /// </summary>
        public const string SMTPLogin = "SMTPLogin";
        public const string SMTPPassword = "SMTPPassword";
        public const string SMTPPort = "SMTPPort";
        public const string SMTPSSL = "SMTPSsl";
        public const string SMTPServer = "SMTPServer";
        public const string SVGExtension = ".svg";
        public const string SeoCode = "SeoCode";
        /// <summary>
        /// Two Seo constants are spelled apart from their rows: SeoDesc names "SeoDescription" and
        /// SeoKeyWord names "SeoKeywords".
        /// </summary>
        public const string SeoDesc = "SeoDescription";
        public const string SeoKeyWord = "SeoKeywords";
        public const string SeoTitle = "SeoTitle";
        /// <summary>
        /// Three separate rows, one per button, so each button is switched on its own.
        /// </summary>
        public const string ShowLoginButton = "ShowLoginButton";
        public const string ShowMySpaceButton = "ShowMySpaceButton";
        public const string ShowRegistrationButton = "ShowRegistrationButton";
        public const string SocailLogin = "SocailLogin";
        public const string SocailLoginOAuth = "SocailLoginOAuth";
        /// <summary>
        /// Pairs with RequirePersonalDataProcessingConfirm below, which has no Helper or
        /// ErrorMessage row.
        /// </summary>
        public const string TextPersonalDataProcessingConfirm = "TextPersonalDataProcessingConfirm";
        public const string TimeLiveAuthCode = "TimeLiveAuthCode";
        public const string UrlToHit = "UrlToHit";
        public const string UseCustomRegistrationForm = "UseCustomRegistrationForm";
        public const string UseYMetrics = "UseYMetrics";
        public const string UserAccountsLogin = "UserAccountsLogin";
        /// <summary>
        /// The row is "ApiUrlCheckNewVersion"; search for that value, not the constant name, to
        /// find where it is set.
        /// </summary>
        public const string VersionApiUrl = "ApiUrlCheckNewVersion";
        public const string VisuallyImpaired = "VisuallyImpaired";
        public const string VisuallyImpairedDomain = "VisuallyImpairedDomain";

        /// <summary>
        /// Rules of the registration page: which fields are required, their hints and their error texts.
        /// </summary>
        public const string RequireBiography = "RequireBiography";
        /// <summary>
        /// Each registration field X has up to three rows, RequireX, HelperX and ErrorMessageX,
        /// each value equal to its constant name; for the field Flat these are "RequireFlat",
        /// "HelperFlat" and "ErrorMessageFlat". There are 27 Require rows and 24 each of Helper and
        /// ErrorMessage.
        /// </summary>
        public const string RequireBirthDate = "RequireBirthDate";
        /// <summary>
        /// RequireCallbackPhoneConfirmation, RequireSMSCodePhoneConfirmation and
        /// RequirePersonalDataProcessingConfirm are the three Require rows without a Helper or
        /// ErrorMessage partner.
        /// </summary>
        public const string RequireCallbackPhoneConfirmation = "RequireCallbackPhoneConfirmation";
        public const string RequireCountry = "RequireCountry";
        public const string RequireDisplayName = "RequireDisplayName";
        public const string RequireFacebook = "RequireFacebook";
        public const string RequireFirstName = "RequireFirstName";
        public const string RequireFlat = "RequireFlat";
        public const string RequireHouse = "RequireHouse";
        public const string RequireHousing = "RequireHousing";
        public const string RequireLastName = "RequireLastName";
        public const string RequireLinkedin = "RequireLinkedin";
        public const string RequireLocality = "RequireLocality";
        public const string RequirePersonalDataProcessingConfirm = "RequirePersonalDataProcessingConfirm";
        public const string RequirePhoneNumber = "RequirePhoneNumber";
        /// <summary>
        /// Place_of_work keeps its underscores in all three rows: RequirePlace_of_work,
        /// HelperPlace_of_work and ErrorMessagePlace_of_work.
        /// </summary>
        public const string RequirePlace_of_work = "RequirePlace_of_work";
        public const string RequirePosition = "RequirePosition";
        public const string RequireRegion = "RequireRegion";
        public const string RequireSMSCodePhoneConfirmation = "RequireSMSCodePhoneConfirmation";
        public const string RequireSecondName = "RequireSecondName";
        public const string RequireSerialNumber = "RequireSerialNumber";
        public const string RequireSex = "RequireSex";
        public const string RequireSkype = "RequireSkype";
        public const string RequireStreet = "RequireStreet";
        public const string RequireTwitter = "RequireTwitter";
        public const string RequireVk = "RequireVk";
        public const string RequireWebsite = "RequireWebsite";
        /// <summary>
        /// The Helper rows list the same fields in the same alphabetical order as the Require rows,
        /// from Biography to Website.
        /// </summary>
        public const string HelperBiography = "HelperBiography";
        public const string HelperBirthDate = "HelperBirthDate";
        public const string HelperCountry = "HelperCountry";
        public const string HelperDisplayName = "HelperDisplayName";
        public const string HelperFacebook = "HelperFacebook";
        public const string HelperFirstName = "HelperFirstName";
        public const string HelperFlat = "HelperFlat";
        public const string HelperHouse = "HelperHouse";
        public const string HelperHousing = "HelperHousing";
        public const string HelperLastName = "HelperLastName";
        public const string HelperLinkedin = "HelperLinkedin";
        public const string HelperLocality = "HelperLocality";
        public const string HelperPhoneNumber = "HelperPhoneNumber";
        public const string HelperPlace_of_work = "HelperPlace_of_work";
        public const string HelperPosition = "HelperPosition";
        public const string HelperRegion = "HelperRegion";
        public const string HelperSecondName = "HelperSecondName";
        public const string HelperSerialNumber = "HelperSerialNumber";
        public const string HelperSex = "HelperSex";
        public const string HelperSkype = "HelperSkype";
        public const string HelperStreet = "HelperStreet";
        public const string HelperTwitter = "HelperTwitter";
        public const string HelperVk = "HelperVk";
        public const string HelperWebsite = "HelperWebsite";
        /// <summary>
        /// An ErrorMessage row exists for exactly the 24 fields that have a Helper row.
        /// </summary>
        public const string ErrorMessageBiography = "ErrorMessageBiography";
        public const string ErrorMessageBirthDate = "ErrorMessageBirthDate";
        public const string ErrorMessageCountry = "ErrorMessageCountry";
        public const string ErrorMessageDisplayName = "ErrorMessageDisplayName";
        public const string ErrorMessageFacebook = "ErrorMessageFacebook";
        public const string ErrorMessageFirstName = "ErrorMessageFirstName";
        public const string ErrorMessageFlat = "ErrorMessageFlat";
        public const string ErrorMessageHouse = "ErrorMessageHouse";
        public const string ErrorMessageHousing = "ErrorMessageHousing";
        public const string ErrorMessageLastName = "ErrorMessageLastName";
        public const string ErrorMessageLinkedin = "ErrorMessageLinkedin";
        public const string ErrorMessageLocality = "ErrorMessageLocality";
        public const string ErrorMessagePhoneNumber = "ErrorMessagePhoneNumber";
        public const string ErrorMessagePlace_of_work = "ErrorMessagePlace_of_work";
        public const string ErrorMessagePosition = "ErrorMessagePosition";
        public const string ErrorMessageRegion = "ErrorMessageRegion";
        public const string ErrorMessageSecondName = "ErrorMessageSecondName";
        public const string ErrorMessageSerialNumber = "ErrorMessageSerialNumber";
        public const string ErrorMessageSex = "ErrorMessageSex";
        public const string ErrorMessageSkype = "ErrorMessageSkype";
        public const string ErrorMessageStreet = "ErrorMessageStreet";
        public const string ErrorMessageTwitter = "ErrorMessageTwitter";
        public const string ErrorMessageVk = "ErrorMessageVk";
        public const string ErrorMessageWebsite = "ErrorMessageWebsite";

        /// <summary>
        /// External login keys: "{provider}IsActive", "{provider}Id" and "{provider}Secret", the names the
        /// start-up reads for each ExternalLoginProvider.
        /// </summary>
        public const string FacebookEnable = "FacebookIsActive";
        /// <summary>
        /// The constants ending in Enable hold the "IsActive" row name: FacebookEnable is
        /// "FacebookIsActive".
        /// </summary>
        public const string FacebookId = "FacebookId";
        public const string FacebookSecret = "FacebookSecret";
        public const string GoogleEnable = "GoogleIsActive";
        public const string GoogleId = "GoogleId";
        public const string GoogleSecret = "GoogleSecret";
        public const string MicrosoftEnable = "MicrosoftIsActive";
        public const string MicrosoftId = "MicrosoftId";
        public const string MicrosoftSecret = "MicrosoftSecret";
        public const string YandexEnable = "YandexIsActive";
        public const string YandexId = "YandexId";
        public const string YandexSecret = "YandexSecret";
        public const string InstagramEnable = "InstagramIsActive";
        public const string InstagramId = "InstagramId";
        public const string InstagramSecret = "InstagramSecret";
        public const string VkontakteEnable = "VkontakteIsActive";
        public const string VkontakteId = "VkontakteId";
        public const string VkontakteSecret = "VkontakteSecret";
        public const string OdnoklassnikiEnable = "OdnoklassnikiIsActive";
        public const string OdnoklassnikiId = "OdnoklassnikiId";
        public const string OdnoklassnikiSecret = "OdnoklassnikiSecret";
        public const string GithubEnable = "GithubIsActive";
        public const string GithubId = "GithubId";
        public const string GithubSecret = "GithubSecret";
        public const string RedditEnable = "RedditIsActive";
        public const string RedditId = "RedditId";
        public const string RedditSecret = "RedditSecret";
        public const string YahooEnable = "YahooIsActive";
        public const string YahooId = "YahooId";
        public const string YahooSecret = "YahooSecret";
        public const string VimeoEnable = "VimeoIsActive";
        public const string VimeoId = "VimeoId";
        public const string VimeoSecret = "VimeoSecret";
        /// <summary>
        /// The values follow ExternalLoginProvider.PayPal's spelling, not the constants': "PayPal"
        /// + "Secret" gives "PayPalSecret", the value of PaypalSecret.
        /// </summary>
        public const string PaypalEnable = "PayPalIsActive";
        public const string PaypalId = "PayPalId";
        public const string PaypalSecret = "PayPalSecret";
        public const string AmazonEnable = "AmazonIsActive";
        public const string AmazonId = "AmazonId";
        public const string AmazonSecret = "AmazonSecret";
        public const string DropboxEnable = "DropboxIsActive";
        public const string DropboxId = "DropboxId";
        public const string DropboxSecret = "DropboxSecret";
        public const string LinkedinEnable = "LinkedinIsActive";
        public const string LinkedinId = "LinkedinId";
        public const string LinkedinSecret = "LinkedinSecret";
        /// <summary>
        /// VkontakteServiceKey and OdnoklassnikiSecretPass begin with a provider name but stand
        /// outside that provider's IsActive, Id and Secret set.
        /// </summary>
        public const string VkontakteServiceKey = "VkontakteServiceKey";
        public const string OdnoklassnikiSecretPass = "OdnoklassnikiSecretPass";
        /// <summary>
        /// TwitterId has no IsActive or Secret constant beside it, and Twitter is not among the
        /// ExternalLoginProvider names.
        /// </summary>
        public const string TwitterId = "TwitterId";

        public static partial class Settings
        {
            /// <summary>
            /// How many news the news widget shows: the home page's news count.
            /// </summary>
            public const string NEWS_COUNT = CountNewsOnMain;
        }
    }
}
