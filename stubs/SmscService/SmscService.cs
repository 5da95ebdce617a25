// Stand-in for the SMSC HTTP service: answers send.php, balance.php and wait_call.php on a loopback port and keeps and prints what it was asked to do.
using System.Collections.Concurrent;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace SmscService
{
    public record SentSms(string Phone, string Message, string Sender);

    /// <summary>
    /// The SMSC account the service serves: its login and password, its balance, and the number
    /// subscribers are asked to call to confirm their phone.
    /// </summary>
    public sealed class SmscService : IAsyncDisposable
    {
        private const int InvalidLoginOrPasswordCode = 2;
        private const decimal SmsPrice = 1.5m;

        private readonly WebApplication _app;
        private readonly ConcurrentQueue<SentSms> _sent = new();
        private readonly ConcurrentQueue<string> _waitCalls = new();
        private readonly object _balanceLock = new();
        private int _lastId;

        /// <param name="url">The address to listen on; port 0 takes a free port.</param>
        public SmscService(string login, string password, decimal balance, string callNumber, string url = "http://127.0.0.1:0")
        {
            Login = login;
            Password = password;
            Balance = balance;
            CallNumber = callNumber;

            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls(url);
            _app = builder.Build();
            _app.MapGet("/sys/send.php", Send);
            _app.MapGet("/sys/balance.php", GetBalance);
            _app.MapGet("/sys/wait_call.php", WaitCall);
            _app.StartAsync().GetAwaiter().GetResult();

            BaseAddress = _app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First() + "/";
        }

        public string Login { get; }
        public string Password { get; }
        public string CallNumber { get; }
        public decimal Balance { get; private set; }

        /// <summary>
        /// The address to point the application at, ending with "/".
        /// </summary>
        public string BaseAddress { get; }

        public IReadOnlyList<SentSms> Sent => _sent.ToArray();

        /// <summary>
        /// The phone numbers a confirmation call was awaited from, oldest first.
        /// </summary>
        public IReadOnlyList<string> WaitCalls => _waitCalls.ToArray();

        /// <summary>
        /// Completes once the service is asked to stop (Ctrl+C or a termination signal).
        /// </summary>
        public Task WaitForShutdownAsync() => _app.WaitForShutdownAsync();

        public async ValueTask DisposeAsync()
        {
            await _app.StopAsync();
            await _app.DisposeAsync();
        }

        private bool Authorised(HttpRequest request)
        {
            return request.Query["login"] == Login && request.Query["psw"] == Password;
        }

        // fmt=1 answers "<id>,<count>" or "0,-<error code>".
        private IResult Send(HttpRequest request)
        {
            if (!Authorised(request))
            {
                return Results.Text($"0,-{InvalidLoginOrPasswordCode}");
            }

            var phones = request.Query["phones"].ToString().Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            if (phones.Length == 0)
            {
                return Results.Text("0,-1");
            }

            lock (_balanceLock)
            {
                Balance -= SmsPrice * phones.Length;
            }
            foreach (var phone in phones)
            {
                _sent.Enqueue(new SentSms(phone, request.Query["mes"], request.Query["sender"]));
                Console.WriteLine($"SMS to {phone} from {request.Query["sender"]}: {request.Query["mes"]}");
            }
            return Results.Text($"{Interlocked.Increment(ref _lastId)},{phones.Length}");
        }

        // fmt=3 answers JSON.
        private IResult GetBalance(HttpRequest request)
        {
            if (!Authorised(request))
            {
                return Results.Json(new Dictionary<string, object> { ["error"] = "authorise error", ["error_code"] = InvalidLoginOrPasswordCode });
            }
            return Results.Json(new Dictionary<string, object> { ["balance"] = Balance.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) });
        }

        private IResult WaitCall(HttpRequest request)
        {
            if (!Authorised(request))
            {
                return Results.Json(new Dictionary<string, object> { ["error"] = "authorise error", ["errorCode"] = InvalidLoginOrPasswordCode });
            }
            _waitCalls.Enqueue(request.Query["phone"]);
            Console.WriteLine($"Waiting for a call from {request.Query["phone"]} to {CallNumber}");
            return Results.Json(new Dictionary<string, object> { ["phone"] = CallNumber, ["phoneNumbers"] = new[] { CallNumber } });
        }
    }
}
