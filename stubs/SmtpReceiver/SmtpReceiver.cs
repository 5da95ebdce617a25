// Stand-in for the SMTP server the application mails through: accepts SMTP sessions on a loopback port and keeps and prints every message it receives.
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using MimeKit;

namespace SmtpReceiver
{
    /// <summary>
    /// A message as the receiver got it: the envelope, the login the client authenticated with and
    /// the message itself.
    /// </summary>
    public class ReceivedMessage
    {
        public string Login { get; init; }
        public string From { get; init; }
        public IReadOnlyList<string> To { get; init; }
        public MimeMessage Message { get; init; }

        public string Subject => Message.Subject;

        /// <summary>
        /// The HTML body, or the text body when the message has no HTML part.
        /// </summary>
        public string Body => Message.HtmlBody ?? Message.TextBody;
    }

    /// <summary>
    /// Speaks enough SMTP (EHLO/HELO, AUTH PLAIN and LOGIN, MAIL, RCPT, DATA, RSET, NOOP, QUIT) for
    /// a mail client to deliver messages. Any login and password are accepted and remembered.
    /// </summary>
    public sealed class SmtpReceiver : IDisposable
    {
        private readonly TcpListener _listener;
        private readonly CancellationTokenSource _stop = new();
        private readonly ConcurrentQueue<ReceivedMessage> _messages = new();

        /// <summary>
        /// Starts listening on 127.0.0.1; port 0 takes a free port (see <see cref="Port"/>).
        /// </summary>
        public SmtpReceiver(int port = 0)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            _ = AcceptAsync();
        }

        public int Port { get; }

        public IReadOnlyList<ReceivedMessage> Messages => _messages.ToArray();

        /// <summary>
        /// The messages received for the given address, oldest first.
        /// </summary>
        public IReadOnlyList<ReceivedMessage> MessagesTo(string address)
        {
            return _messages.Where(m => m.To.Any(t => string.Equals(t, address, StringComparison.OrdinalIgnoreCase))).ToArray();
        }

        public void Dispose()
        {
            _stop.Cancel();
            _listener.Stop();
        }

        private async Task AcceptAsync()
        {
            while (!_stop.IsCancellationRequested)
            {
                TcpClient client;
                try
                {
                    client = await _listener.AcceptTcpClientAsync(_stop.Token);
                }
                catch (Exception) when (_stop.IsCancellationRequested)
                {
                    return;
                }
                _ = Task.Run(() => ServeAsync(client));
            }
        }

        private async Task ServeAsync(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            using (var reader = new StreamReader(stream, new UTF8Encoding(false)))
            using (var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                string login = null;
                string from = null;
                var to = new List<string>();

                await writer.WriteLineAsync("220 localhost SMTP ready");
                try
                {
                    string line;
                    while ((line = await reader.ReadLineAsync()) != null)
                    {
                        var command = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                        var argument = line.Length > 5 ? line.Substring(5) : string.Empty;

                        // Commands are taken in any order: RCPT and DATA work without MAIL, and
                        // DATA works without RCPT, where an RFC 5321 server answers 503 for a bad
                        // sequence; EHLO and HELO also leave the envelope as it was.
                        switch (command)
                        {
                            case "EHLO":
                                await writer.WriteLineAsync("250-localhost");
                                await writer.WriteLineAsync("250-AUTH PLAIN LOGIN");
                                await writer.WriteLineAsync("250 8BITMIME");
                                break;
                            case "HELO":
                                await writer.WriteLineAsync("250 localhost");
                                break;
                            case "AUTH":
                                login = await AuthenticateAsync(argument, reader, writer);
                                break;
                            case "MAIL":
                                from = Address(argument);
                                to.Clear();
                                await writer.WriteLineAsync("250 OK");
                                break;
                            case "RCPT":
                                to.Add(Address(argument));
                                await writer.WriteLineAsync("250 OK");
                                break;
                            case "DATA":
                                await writer.WriteLineAsync("354 End data with <CR><LF>.<CR><LF>");
                                var data = await ReadDataAsync(reader);
                                _messages.Enqueue(new ReceivedMessage
                                {
                                    Login = login,
                                    From = from,
                                    To = to.ToArray(),
                                    Message = MimeMessage.Load(new MemoryStream(Encoding.UTF8.GetBytes(data)))
                                });
                                Console.WriteLine($"Mail from {from} (login {login}) to {string.Join(", ", to)}:{Environment.NewLine}{data}");
                                // The envelope is kept after the message, unlike RFC 5321, which
                                // clears it when DATA ends, so a following RCPT adds to the old
                                // recipients and a second DATA reuses them unless MAIL or RSET
                                // comes first.
                                await writer.WriteLineAsync("250 OK: queued");
                                break;
                            case "RSET":
                                from = null;
                                to.Clear();
                                await writer.WriteLineAsync("250 OK");
                                break;
                            case "NOOP":
                                await writer.WriteLineAsync("250 OK");
                                break;
                            case "QUIT":
                                await writer.WriteLineAsync("221 Bye");
                                return;
                            default:
                                await writer.WriteLineAsync("502 Command not implemented");
                                break;
                        }
                    }
                }
                catch (IOException)
                {
                    // The client went away.
                }
            }
        }

        private static async Task<string> AuthenticateAsync(string argument, StreamReader reader, StreamWriter writer)
        {
            var parts = argument.Split(' ', 2);
            var mechanism = parts[0].ToUpperInvariant();
            string login;

            if (mechanism == "PLAIN")
            {
                var response = parts.Length > 1 ? parts[1] : null;
                if (response == null)
                {
                    await writer.WriteLineAsync("334 ");
                    response = await reader.ReadLineAsync();
                }
                // authorization-id \0 authentication-id \0 password
                login = Encoding.UTF8.GetString(Convert.FromBase64String(response)).Split('\0')[1];
            }
            else if (mechanism == "LOGIN")
            {
                await writer.WriteLineAsync("334 " + Convert.ToBase64String(Encoding.ASCII.GetBytes("Username:")));
                login = Encoding.UTF8.GetString(Convert.FromBase64String(await reader.ReadLineAsync()));
                await writer.WriteLineAsync("334 " + Convert.ToBase64String(Encoding.ASCII.GetBytes("Password:")));
                await reader.ReadLineAsync();
            }
            else
            {
                await writer.WriteLineAsync("504 Unrecognized authentication type");
                return null;
            }

            await writer.WriteLineAsync("235 Authentication successful");
            return login;
        }

        private static async Task<string> ReadDataAsync(StreamReader reader)
        {
            var data = new StringBuilder();
            string line;
            while ((line = await reader.ReadLineAsync()) != null && line != ".")
            {
                // A leading dot of a data line is doubled by the client.
                data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
            }
            return data.ToString();
        }

        /// <summary>
        /// The address of "FROM:&lt;a@b&gt; SIZE=..." or "TO:&lt;a@b&gt;".
        /// </summary>
        private static string Address(string argument)
        {
            var start = argument.IndexOf('<');
            var end = argument.IndexOf('>');
            if (start >= 0 && end > start)
            {
                return argument.Substring(start + 1, end - start - 1);
            }
            var colon = argument.IndexOf(':');
            return argument.Substring(colon + 1).Trim();
        }
    }
}
