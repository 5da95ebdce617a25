/*
 * Turns a typed value and a field-type key into a list of suggestion view models by calling an
 * address and company data service. The constructor reads an API key and secret from application
 * settings through a cache-backed settings service. TryGetSuggestions then builds fresh clean and
 * suggest clients on each call and picks one switch branch by the key. Suggest and find calls map
 * every returned suggestion to its display text plus its raw JSON. Clean calls return a single
 * entry whose JSON is the whole serialized cleaned object; unknown keys give an empty list and
 * empty input gives null.
 */
using Zenmeza;
using Zenmeza.DaData;
using Zenmeza.DaData.Model.Entities;
using Zenmeza.DaData.Model.Responses;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.Extensions.Caching.Memory;
using Newtonsoft.Json;
using QuestionnaireStudioPro.Models.DaData;
using QuestionnaireStudioPro.Services.AppSettings;
using Address = Zenmeza.DaData.Model.Entities.Address;
using Country = Zenmeza.DaData.Model.Entities.Country;
using DeliveryCity = Zenmeza.DaData.Model.Entities.DeliveryCity;
using Email = Zenmeza.DaData.Model.Entities.Email;
using Fullname = Zenmeza.DaData.Model.Fullname;
using Mktu = Zenmeza.DaData.Model.Entities.Mktu;
using OkpdRecord = Zenmeza.DaData.Model.Entities.OkpdRecord;
using OkvedRecord = Zenmeza.DaData.Model.Entities.OkvedRecord;
using Party = Zenmeza.DaData.Model.Entities.Party;
using PartyBy = Zenmeza.DaData.Model.Entities.PartyBy;
using PartyKz = Zenmeza.DaData.Model.Entities.PartyKz;
using PostalUnit = Zenmeza.DaData.Model.Entities.PostalUnit;

namespace QuestionnaireStudioPro.Services
{
    /// <summary>
    /// Apart from the two credentials the class keeps no state, and nothing returned by the service
    /// is cached here, so every call to TryGetSuggestions goes out through new clients.
    /// </summary>
    public class DaDataAddressSuggest
    {
        /// <summary>
        /// Both credentials are set together in the constructor or not at all; when a setting is
        /// missing they stay null and are still handed to the clients as they are.
        /// </summary>
        private string ApiKey { get; }
        private string Secret { get; }

        /// <summary>
        /// Количество возвращаемых подсказок
        /// </summary>
        const int suggestionCount = 5;

        /// <summary>
        /// The settings are read once, at construction, so a setting changed later is seen only by
        /// instances created after the change.
        /// </summary>
        public DaDataAddressSuggest(IMemoryCache memoryCache)
        {
            // The settings service is created here over the injected cache rather than shared;
            // whether a lookup is served from the cache is up to that service.
            var appSettingsService = new AppSettingsService(memoryCache);

            var apiKeySetting = appSettingsService.TryGetApplicationSetting("DaData_API_Key");
            var daDataSecretSetting = appSettingsService.TryGetApplicationSetting("DaData_Secret");

            // Both settings must exist before either property is assigned: if only one of the two
            // is found, both properties remain unset.
            if (apiKeySetting is not null && daDataSecretSetting is not null)
            {
                // Only SettingValue is taken, and this check does not look at whether that value
                // itself is empty.
                ApiKey = apiKeySetting.SettingValue;
                Secret = daDataSecretSetting.SettingValue;
            }
        }


        /// <summary>
        /// Returns null when either argument is null or empty, an empty list for an unknown type
        /// key, and otherwise the list built by the one branch matching suggestionType. Exceptions
        /// thrown by the client calls are not caught here and reach the caller unchanged.
        /// </summary>
        public async Task<List<SuggestionViewModel>> TryGetSuggestions(string? inputedValue, string? suggestionType)
        {
            // Missing input gives null, while no matches or an unknown key give an empty list, so
            // callers must handle both forms of "nothing".
            if (String.IsNullOrEmpty(inputedValue) || String.IsNullOrEmpty(suggestionType)) return null;

            // Both clients are constructed per call; the clean client receives the key and the
            // secret, the suggest client only the key.
            var cleanClient = new CleanClientAsync(ApiKey, Secret);

            // Стандартизация адреса
            var addressCleaner = new Address();

            // Стандартизация авто
            var vehicleCleaner = new Vehicle();

            List<SuggestionViewModel> suggestionResultList;

            var suggestClient = new SuggestClientAsync(ApiKey);

            // Обычный список адресов
            var suggestAddresResult = new SuggestResponse<Address>();

            // Список Юридических лиц
            var suggestCompanyResult = new SuggestResponse<Party>();

            // Список банков
            var suggestBankResult = new SuggestResponse<Bank>();

            // Keys are compared exactly and case-sensitively, so "ADR2" does not match "adr2" and
            // falls through to the default branch.
            switch (suggestionType)
            {
                case "adr1-adr2-coords":

                    // Адреса в одной строке
                    var clearedAddress = await cleanClient.Clean<Address>(inputedValue);
                    addressCleaner = clearedAddress;
                    suggestionResultList = new List<SuggestionViewModel>() { new SuggestionViewModel {
                        // Shows the standardized result, falling back to the cleaner's source
                        // field when it produced no result; the full cleaned object still goes
                        // into the JSON.
                        Suggestion = addressCleaner.result  ?? addressCleaner.source,
                        JsonSuggestion = JsonConvert.SerializeObject(addressCleaner)
                    } };
                    break;

                case "adr2":

                    // Адреса в одной строке
                    suggestAddresResult = await suggestClient.SuggestAddress(inputedValue, suggestionCount);
                    // Each returned suggestion becomes one entry, with unrestricted_value as the
                    // visible text and JsonData as the payload; at most suggestionCount (5) are
                    // requested. Most suggest and find branches below use this same mapping.
                    suggestionResultList = suggestAddresResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "coords-adr2":

                    var clearedAddressForCoords = await cleanClient.Clean<Address>(inputedValue);
                    addressCleaner = clearedAddressForCoords;
                    suggestionResultList = new List<SuggestionViewModel>() { new SuggestionViewModel {
                        // Latitude and longitude are joined by a comma with no space, so "55.75"
                        // and "37.61" give "55.75,37.61". A missing coordinate becomes an empty
                        // part, and with neither known the text is just ",".
                        Suggestion = ($"{addressCleaner.geo_lat},{addressCleaner.geo_lon}"),
                        JsonSuggestion = JsonConvert.SerializeObject(addressCleaner)
                    } };
                    break;

                case "adr2-coords":

                    // Dots become commas, so "55.75 37.61" turns into "55,75 37,61".
                    // Double.TryParse reads with the current culture, so this form parses as a
                    // decimal where that culture's decimal separator is a comma.
                    inputedValue = inputedValue.Replace('.', ',');
                    double latitude;
                    double longitude;

                    // Expects the latitude and longitude as two tokens split by a single space,
                    // for example "55,75 37,61". With no space, the second token is missing and
                    // is treated as unparsed. A token that fails to parse leaves its
                    // coordinate at 0, and the lookup still runs with that zero.
                    Double.TryParse(inputedValue.Split(' ')[0], out latitude);
                    Double.TryParse(inputedValue.Split(' ').ElementAtOrDefault(1), out longitude);

                    // Reverse lookup around the parsed point; up to suggestionCount addresses come
                    // back and are mapped like the adr2 branch.
                    suggestAddresResult = await suggestClient.Geolocate(latitude, longitude, 100 /*Радиус в метрах*/, suggestionCount);
                    suggestionResultList = suggestAddresResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "adr2-geolocate":

                    // Определение региона
                    var iplocateResult = await suggestClient.Iplocate(inputedValue);
                    // When the service cannot place the input, the branch returns an empty list
                    // rather than null, the same shape as the default branch.
                    if (iplocateResult.location is null) 
                    {
                        suggestionResultList = new List<SuggestionViewModel>();
                        break;
                    }
                    suggestionResultList = new List<SuggestionViewModel>() { new SuggestionViewModel
                    {
                        // The display text is the location's unrestricted_value, while the JSON is
                        // the whole iplocate response, not only its location.
                        Suggestion = iplocateResult.location.unrestricted_value,
                        JsonSuggestion = JsonConvert.SerializeObject(iplocateResult)
                    } };
                    break;

                case "adr2-adr2":

                    // Подсказки по адресу
                    suggestAddresResult = await suggestClient.FindAddress(inputedValue);
                    suggestionResultList = suggestAddresResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "adr2-coords-kadastr-num18":

                    addressCleaner = await cleanClient.Clean<Address>(inputedValue);
                    // The house cadastral number wins over the flat one. With neither, the
                    // suggestion is an empty string while the JSON still carries the full cleaned
                    // address.
                    var cadastrNum = addressCleaner.house_cadnum ?? addressCleaner.flat_cadnum ?? "";

                    suggestionResultList = new List<SuggestionViewModel>() { new SuggestionViewModel
                    {
                        Suggestion = cadastrNum,
                        JsonSuggestion = JsonConvert.SerializeObject(addressCleaner)
                    } };
                    break;

                case "adr2-postal2":

                    // Поиск подходящих почтовых отделений
                    var suggestPostalUnitResult = await suggestClient.SuggestPostalUnit(inputedValue, suggestionCount);
                    // The text is postal code, name and type code separated by single spaces; a
                    // missing field leaves an empty slot, giving two adjacent spaces.
                    suggestionResultList = suggestPostalUnitResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = $"{s.data.postal_code} {s.unrestricted_value} {s.data.type_code}",
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "city2":
                    // https://github.com/hflabs/dadata-csharp/wiki/Суггестии#сервис-доставки-dpd

                    var findDeliveryResult = await suggestClient.FindDelivery(inputedValue);
                    // FindDelivery takes no count either, so the result size is the client's
                    // default.
                    suggestionResultList = findDeliveryResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "country":
                    // https://github.com/hflabs/dadata-csharp/wiki/Суггестии#страны

                    var suggestCountriesResult = await suggestClient.SuggestCountries(inputedValue, suggestionCount);
                    suggestionResultList = suggestCountriesResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value ?? s.value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "party-name-inn-ogrn2":

                    // Поиск по наименованию, ИНН или ОГРН
                    suggestCompanyResult = await suggestClient.FindParty(inputedValue);
                    // Like the other Find calls in this method, no count is passed, so the limit
                    // of five does not apply to this branch.
                    suggestionResultList = suggestCompanyResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "party-name2":
                    suggestCompanyResult = await suggestClient.SuggestParty(inputedValue, suggestionCount);
                    suggestionResultList = suggestCompanyResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "party-findAffiliated2":

                    suggestCompanyResult = await suggestClient.FindAffiliated(inputedValue);
                    // Same mapping as the other company branches; only the lookup method differs.
                    suggestionResultList = suggestCompanyResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "party-byEmail2":

                    suggestCompanyResult = await suggestClient.FindPartyByEmail(inputedValue);
                    suggestionResultList = suggestCompanyResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "partyby-name2":

                    var suggestPartyByResult = await suggestClient.SuggestPartyBy(inputedValue, suggestionCount);
                    // Uses the same two fields as the company branches above, on a separate result
                    // type.
                    suggestionResultList = suggestPartyByResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "partykz-name2":

                    var suggestPartyKzResult = await suggestClient.SuggestPartyKz(inputedValue, suggestionCount);
                    suggestionResultList = suggestPartyKzResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "invalidparty-name-inn-ogrn2":

                    // This key is served by a bank lookup, FindBank, not a company one; the
                    // results are mapped the same way as the company branches.
                    var findBankResult = await suggestClient.FindBank(inputedValue);

                    suggestionResultList = findBankResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "invalidparty-bik2":

                    // SuggestBank does take suggestionCount, so at most five banks come back.
                    suggestBankResult = await suggestClient.SuggestBank(inputedValue, suggestionCount);
                    suggestionResultList = suggestBankResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "individual2":
                    // https://github.com/hflabs/dadata-csharp/wiki/Работа-с-физлицом#извлечение-и-стандартизация-данных-о-физлице

                    var cleanerFullname = await cleanClient.Clean<Fullname>(inputedValue);

                    suggestionResultList = new List<SuggestionViewModel>() { new SuggestionViewModel
                    {
                        // A single entry holding the cleaned full name's result text; the JSON is
                        // the whole cleaned object.
                        Suggestion = cleanerFullname.result,
                        JsonSuggestion = JsonConvert.SerializeObject(cleanerFullname)
                    } };
                    break;

                case "fio2":

                    // Подсказки по ФИО
                    var suggestNameResult = await suggestClient.SuggestName(inputedValue, suggestionCount);
                    suggestionResultList = suggestNameResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "phone2":

                    var cleanerPhone = await cleanClient.Clean<Phone>(inputedValue);

                    suggestionResultList = new List<SuggestionViewModel>() { new SuggestionViewModel
                    {
                        // When the cleaner produces no phone, the text is an empty string rather
                        // than null.
                        Suggestion = cleanerPhone.phone ?? String.Empty,
                        JsonSuggestion = JsonConvert.SerializeObject(cleanerPhone)
                    } };

                    break;

                case "passport2":
                    // https://github.com/hflabs/dadata-csharp/wiki/Работа-с-физлицом#извлечение-и-стандартизация-данных-о-паспорте

                    var cleanerPassport = await cleanClient.Clean<Passport>(inputedValue);

                    suggestionResultList = new List<SuggestionViewModel>() { new SuggestionViewModel
                    {
                        // Series and number are joined by a comma, so series "1234" with number
                        // "567890" gives "1234,567890"; if both are missing the text is just ",".
                        Suggestion = $"{cleanerPassport.series},{cleanerPassport.number}",
                        JsonSuggestion = JsonConvert.SerializeObject(cleanerPassport)
                    } };

                    break;

                case "fms2":

                    // Подсказки по кодам и названиям подразделений ФМС
                    var suggestFmsUnitResult = await suggestClient.SuggestFmsUnit(inputedValue, suggestionCount);

                    suggestionResultList = suggestFmsUnitResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = $"{s.data.code}-{s.unrestricted_value}",
                        JsonSuggestion = s.JsonData
                    }).ToList();

                    break;

                case "email2":

                    var cleanerEmail = await cleanClient.Clean<Email>(inputedValue);

                    suggestionResultList = new List<SuggestionViewModel>() { new SuggestionViewModel
                    {
                        // When the cleaner produces no email, the text is an empty string rather
                        // than null, as in the phone branch.
                        Suggestion = cleanerEmail.email ?? String.Empty,
                        JsonSuggestion = JsonConvert.SerializeObject(cleanerEmail)
                    } };
                    break;

                case "email-suggest2":

                    // Подсказки по email
                    var suggestEmailResult = await suggestClient.SuggestEmail(inputedValue, suggestionCount);
                    suggestionResultList = suggestEmailResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "auto-vin2":

                    var cleanerVehicle = await cleanClient.Clean<Vehicle>(inputedValue);

                    suggestionResultList = new List<SuggestionViewModel>() { new SuggestionViewModel
                    {
                        // The cleaned vehicle's result is used directly, with no empty-string
                        // fallback.
                        Suggestion = cleanerVehicle.result,
                        JsonSuggestion = JsonConvert.SerializeObject(cleanerVehicle)
                    } };

                    break;

                case "auto-brand2":

                    // Подсказки по ТС производителям автомобилей из ОКПД2
                    var suggestCarBrandResult = await suggestClient.SuggestCarBrand(inputedValue, suggestionCount);

                    suggestionResultList = suggestCarBrandResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "invalidparty-fns2":

                    var suggestFnsUnitResult = await suggestClient.SuggestFnsUnit(inputedValue, suggestionCount);
                    // Same mapping as the company branches, limited to suggestionCount results.
                    suggestionResultList = suggestFnsUnitResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "fts2":

                    var suggestFtsUnitResult = await suggestClient.SuggestFtsUnit(inputedValue, suggestionCount);
                    suggestionResultList = suggestFtsUnitResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "goskey-avtodor4":

                    // This key is served by SuggestRegionCourt; the results are mapped like the
                    // others.
                    var suggestRegionCourtResult = await suggestClient.SuggestRegionCourt(inputedValue, suggestionCount);
                    suggestionResultList = suggestRegionCourtResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "metro2":

                    var suggestMetroStationResult = await suggestClient.SuggestMetro(inputedValue, suggestionCount);
                    // Same mapping, limited to suggestionCount results.
                    suggestionResultList = suggestMetroStationResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "okok3fss":

                    // This key is served by SuggestMktu, with the standard mapping.
                    var suggestMktuResult = await suggestClient.SuggestMktu(inputedValue, suggestionCount);

                    suggestionResultList = suggestMktuResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "kpp-cfo-cbr4":

                    // This key is served by SuggestCurrency, with the standard mapping.
                    var suggestCurrencyResult = await suggestClient.SuggestCurrency(inputedValue, suggestionCount);

                    suggestionResultList = suggestCurrencyResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "okved2_2014":

                    // Виды деятельности по ОКВЭД ОК 029-2014 (КДЕС Ред. 2)
                    var suggestOkved2Result = await suggestClient.SuggestOkved2(inputedValue, suggestionCount);

                    // Same mapping as the others, limited to five entries.
                    suggestionResultList = suggestOkved2Result.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = s.unrestricted_value,
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "okpd_2":

                    // Строка выбора ОКПД2
                    var suggestOkpd2Result = await suggestClient.SuggestOkpd2(inputedValue, suggestionCount);

                    suggestionResultList = suggestOkpd2Result.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = $"{s.data.idx} {s.value}",
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                case "oktmo2":

                    // Строка выбора ОКТМО
                    var suggestOktmoResult = await suggestClient.FindOktmo(inputedValue, suggestionCount);

                    // FindOktmo does take a count here. The text joins oktmo, area type, area,
                    // subarea type and subarea with single spaces, and each missing part leaves an
                    // empty slot.
                    suggestionResultList = suggestOktmoResult.suggestions.Select(s => new SuggestionViewModel
                    {
                        Suggestion = $"{s.data.oktmo} {s.data.area_type} {s.data.area} {s.data.subarea_type} {s.data.subarea}",
                        JsonSuggestion = s.JsonData
                    }).ToList();
                    break;

                default:
                    // Any key not listed above lands here and gives an empty list, not null.
                    suggestionResultList = new List<SuggestionViewModel>();
                    break;
            }

            // Every branch, default included, assigns the list before it breaks, as C#'s
            // definite-assignment rule requires for this return.
            return suggestionResultList;
        }
    }
}
