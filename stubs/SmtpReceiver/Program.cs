// Runs the SMTP stand-in as a program: it listens on 127.0.0.1:2525 (or the port given as the first
// argument) until it is stopped, and prints each message it receives.
namespace SmtpReceiver
{
    public static class Program
    {
        public const int DefaultPort = 2525;

        public static void Main(string[] args)
        {
            using var receiver = new SmtpReceiver(args.Length > 0 ? int.Parse(args[0]) : DefaultPort);
            Console.WriteLine($"SMTP on 127.0.0.1:{receiver.Port}");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
