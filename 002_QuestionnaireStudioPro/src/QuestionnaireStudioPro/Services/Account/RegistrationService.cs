/*
 * Starts a registration confirmed by a phone call. Request blocks on WaitCallback for the user's
 * phone number and copies every form value, together with the number returned for the user to
 * call, onto a RegistrationResponse. It then keeps that response in the memory cache for twenty
 * minutes. A failed or empty answer is only logged, so the response is still cached and returned,
 * with SmscPhoneNumber null.
 */
using System;
using Microsoft.Extensions.Caching.Memory;
using QuestionnaireStudioPro.Services.Account.Models;
using QuestionnaireStudioPro.Services.Smsc;
using Serilog;

namespace QuestionnaireStudioPro.Services.Account
{
    /// <summary>
    /// Registration confirmed by a phone call: asks the telephony service for the number the new
    /// user has to call and keeps the registration data, with that number, in the memory cache
    /// under "callback-info-{phone number}" until the call comes.
    /// </summary>
    public class RegistrationService
    {
        /// <summary>
        /// An absolute lifetime: the cache entry expires twenty minutes after it is set, whether or
        /// not it is read in between.
        /// </summary>
        private static readonly TimeSpan WaitCallLifeTime = TimeSpan.FromMinutes(20);

        private readonly SmscClient _smscClient;
        private readonly IMemoryCache _memoryCache;

        public RegistrationService(SmscClient smscClient, IMemoryCache memoryCache)
        {
            _smscClient = smscClient;
            _memoryCache = memoryCache;
        }

        public RegistrationResponse Request(RegistrationRequest request)
        {
            // .Result blocks the calling thread until the request completes; an exception from the
            // task surfaces wrapped in an AggregateException and nothing is cached.
            WaitCallbackResponse callback = _smscClient.WaitCallback(request.PhoneNumber).Result;

            // Covers both no answer and an answer carrying an error; with a null callback, the
            // code and text print empty in the log.
            if (callback == null || !string.IsNullOrEmpty(callback.Error))
            {
                Log.Error($"Wait call request for {request.PhoneNumber} failed: {callback?.ErrorCode} {callback?.Error}");
            }

            var response = new RegistrationResponse
            {
                UserName = request.UserName,
                DisplayName = request.DisplayName,
                PhoneNumber = request.PhoneNumber,
                Password = request.Password,
                Email = request.Email,
                SmscPhoneNumber = callback?.Phone,
                FirstName = request.FirstName,
                SecondName = request.SecondName,
                LastName = request.LastName,
                SerialNumber = request.SerialNumber,
                CountryId = request.CountryId,
                Sex = request.Sex,
                Date_Birth = request.Date_Birth,
                RegionId = request.RegionId,
                Biography = request.Biography,
                Locality = request.Locality,
                House = request.House,
                Housing = request.Housing,
                Flat = request.Flat,
                Place_of_work = request.Place_of_work,
                Street = request.Street,
                Position = request.Position,
                Website = request.Website,
                Vk = request.Vk,
                Twitter = request.Twitter,
                Skype = request.Skype,
                Linkedin = request.Linkedin,
                Facebook = request.Facebook
            };

            // Set replaces any entry under the same key, so a second request for the same phone
            // number overwrites the first one's data and restarts the twenty minutes.
            _memoryCache.Set($"callback-info-{request.PhoneNumber}", response, WaitCallLifeTime);

            return response;
        }
    }
}
