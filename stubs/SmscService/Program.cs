// Runs the SMSC stand-in as a program on http://127.0.0.1:8090/ (the SMSC address to save on the
// portal's settings page) until it is stopped. The account's login and password are the first two
// arguments (smsc and smscpass when none are given); the balance starts at 100 and callers are asked
// to call 79990000000.
namespace SmscService
{
    public static class Program
    {
        public const string DefaultUrl = "http://127.0.0.1:8090";

        public static async Task Main(string[] args)
        {
            await using var service = new SmscService(args.Length > 0 ? args[0] : "smsc", args.Length > 1 ? args[1] : "smscpass", 100m, "79990000000", DefaultUrl);
            Console.WriteLine($"SMSC on {service.BaseAddress} for login {service.Login}");
            await service.WaitForShutdownAsync();
        }
    }
}
