/*
 * Handles a callback asynchronously, given only a phone number.
 */
using System.Threading.Tasks;

namespace QuestionnaireStudioPro.Services.Smsc
{
    public interface ISmscCallbackHandler
    {
        Task Handle(string phoneNumber);
    }
}
