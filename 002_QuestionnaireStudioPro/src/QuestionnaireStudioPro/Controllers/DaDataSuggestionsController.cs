/*
 * Serves two HTTP GET endpoints for input suggestions. The first looks up a question by id, reads
 * its DaDataInputType, and passes that type with the user's partial input to the injected
 * DaDataAddressSuggest service, returning its list. The second returns a fixed catalogue of
 * suggestion type names, each paired with a label from the DaDataAddressSuggest resource set. The
 * database context and the localizer are built once in the constructor and used by both actions.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Localization;
using QuestionnaireStudioPro.Models.DaData;
using QuestionnaireStudioPro.Services;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace QuestionnaireStudioPro.Controllers
{
    public class DaDataSuggestionsController : Controller
    {
        private readonly ApplicationDbContext _context;
        private readonly DaDataAddressSuggest _daDataAddressSuggest;
        private readonly IStringLocalizer _localizer;

        public DaDataSuggestionsController(DaDataAddressSuggest daDataAddressSuggest, IStringLocalizerFactory localizerFactory)
        {
            _daDataAddressSuggest = daDataAddressSuggest;
            // The context is built directly from ApplicationDbContextFactory rather than taken
            // from dependency injection. Each controller instance therefore holds its own
            // ApplicationDbContext, separate from any context registered elsewhere.
            _context = new ApplicationDbContextFactory().CreateDbContext(null);

            var type = typeof(DaDataSuggestionsController);
            var assemblyName = new AssemblyName(type.GetTypeInfo().Assembly.FullName);
            // Labels are read from the resource set named DaDataAddressSuggest in this
            // controller's assembly, not from one named after the controller. Renaming or moving
            // that resource silently changes every label in GetSuggestionTypes.
            _localizer = localizerFactory.Create("DaDataAddressSuggest", assemblyName.Name);
        }

        [HttpGet]
        [Route("/api/dadataSuggestions/getsuggestions")]
        public async Task<List<SuggestionViewModel>> GetSuggestions(string questionId, string input = null)
        {
            try
            {
                // Guid.Parse throws FormatException when questionId is null or not a GUID. When no
                // question matches, FirstOrDefault yields null and the next line throws. Both
                // cases end in the catch block below.
                var question = _context.Questions.FirstOrDefault(x => x.Id == Guid.Parse(questionId));
                var suggestionType = question.DaDataInputType;

                // The input is forwarded unchanged, including null when the query string omits it.
                // How empty or null input is treated is left to TryGetSuggestions.
                var suggestions = await _daDataAddressSuggest.TryGetSuggestions(input, suggestionType);

                return suggestions;
            }
            catch (Exception exc)
            {
                // Every exception thrown inside the try block is logged and turned into an empty
                // list: a bad id, a missing question or a failure in the suggestion service. The
                // caller gets an empty result instead of an error response, so it cannot tell "no
                // matches" from "failed" without the log.
                Log.Logger.Error(exc, exc.Message);
                return new List<SuggestionViewModel>();
            }
        }

        [HttpGet]
        [Route("/api/dadataSuggestions/getsuggestiontypes")]
        public async Task<List<SuggestionType>> GetSuggestionTypes()
        {
            // The list is rebuilt on each call, so the labels follow the culture of the current
            // request. Name is the value the client works with, and Label is only for display.
            // When a key has no entry in the resource set, the localizer returns the key text
            // itself as the label. The entries keep their listed order.
            var list = new List<SuggestionType>
            {
                new SuggestionType { Name = "address", Label = _localizer["address_type"] },
                new SuggestionType { Name = "address_highlighted", Label = _localizer["Address (highlighted)"] },
                new SuggestionType { Name = "bank", Label = _localizer["bank_type"] },
                new SuggestionType { Name = "closed_inn", Label = _localizer["Closed human inn"] },
                new SuggestionType { Name = "currency_rates", Label = _localizer["Exchange rate"] },
                new SuggestionType { Name = "email", Label = _localizer["Email suggestions"] },
                new SuggestionType { Name = "fias_only", Label = _localizer["FIAS object"] },
                new SuggestionType { Name = "fio", Label = _localizer["person_type"] },
                new SuggestionType { Name = "fns_unit", Label = _localizer["FNS unit code"] },
                new SuggestionType { Name = "okpo", Label = _localizer["OKPO code"] },
                new SuggestionType { Name = "okved2", Label = _localizer["OKVED-2 code"] },
                new SuggestionType { Name = "organization_highlighted", Label = _localizer["organization_type_s"] },
                new SuggestionType { Name = "organization", Label = _localizer["organization_type"] },
                new SuggestionType { Name = "parties_fio", Label = _localizer["Person and company"] },
                new SuggestionType { Name = "passport", Label = _localizer["Passport details"] },
                new SuggestionType { Name = "postal_unit_highlighted", Label = _localizer["Post office"] },
                new SuggestionType { Name = "postal_unit", Label = _localizer["Post office (only)"] },
                new SuggestionType { Name = "region", Label = _localizer["Region"] },
                new SuggestionType { Name = "rkc_unit", Label = _localizer["_CBR division"] },
                new SuggestionType { Name = "statement_highlighted", Label = _localizer["Address usage statement"] },
                new SuggestionType { Name = "statement", Label = _localizer["Address usage statement (only)"] },
                new SuggestionType { Name = "traffic_police_unit", Label = _localizer["traffic_police_unit"] },
                new SuggestionType { Name = StringTable.bcoh(1837513), Label = _localizer[StringTable.bcoh(1838021)] },
                new SuggestionType { Name = StringTable.bcoh(1837965), Label = _localizer[StringTable.bcoh(1837981)] },
                new SuggestionType { Name = StringTable.bcoh(1848683), Label = _localizer[StringTable.bcoh(1847787)] },
                new SuggestionType { Name = StringTable.bcoh(1847720), Label = _localizer[StringTable.bcoh(1847684)] },
                new SuggestionType { Name = StringTable.bcoh(1847431), Label = _localizer[StringTable.bcoh(1847445)] },
                new SuggestionType { Name = StringTable.bcoh(1848131), Label = _localizer[StringTable.bcoh(1848151)] },
                new SuggestionType { Name = StringTable.bcoh(1848116), Label = _localizer[StringTable.bcoh(1848019)] },
                new SuggestionType { Name = StringTable.bcoh(1850605), Label = _localizer[StringTable.bcoh(1850574)] },
                new SuggestionType { Name = StringTable.bcoh(1849708), Label = _localizer[StringTable.bcoh(1849660)] },
                new SuggestionType { Name = StringTable.bcoh(1850316), Label = _localizer[StringTable.bcoh(1850044)] },
                new SuggestionType { Name = StringTable.bcoh(1844647), Label = _localizer[StringTable.bcoh(1845060)] },
                new SuggestionType { Name = StringTable.bcoh(1844937), Label = _localizer[StringTable.bcoh(1843587)] },
                new SuggestionType { Name = StringTable.bcoh(1843319), Label = _localizer[StringTable.bcoh(1843266)] },
                new SuggestionType { Name = StringTable.bcoh(1843254), Label = _localizer[StringTable.bcoh(1846523)] }
            };

            return list;
        }
    }
}
