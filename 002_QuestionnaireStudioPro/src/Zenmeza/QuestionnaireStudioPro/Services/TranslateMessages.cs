/*
 * Gives the texts for the pages' pop-ups. The extension method asks the service provider's
 * localizer factory for the shared resource set, and each property of the class then looks up the
 * key that equals its own name.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using System;
using System.Reflection;

namespace Zenmeza.QuestionnaireStudioPro.Services
{
    /// <summary>
    /// Messages shown in the pages' pop-ups, from the shared localized resources.
    /// </summary>
    public class TranslateMessages
    {
        private readonly IStringLocalizer localizer;

        public TranslateMessages(IStringLocalizer localizer)
        {
            this.localizer = localizer;
        }

        public string Pop_Messages_GeneralCommon3 => localizer[nameof(Pop_Messages_GeneralCommon3)];
    }

    public static class TranslateMessagesExtensions
    {
        public static TranslateMessages GetTranslateMessages(this IServiceProvider services)
        {
            var factory = services.GetRequiredService<IStringLocalizerFactory>();
            // The base name is SharedResource and the location is this assembly's name; every call
            // builds a new localizer and a new instance.
            return new TranslateMessages(factory.Create("SharedResource", typeof(TranslateMessages).GetTypeInfo().Assembly.GetName().Name));
        }
    }
}
