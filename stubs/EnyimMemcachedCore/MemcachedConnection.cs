// Stand-in for the EnyimMemcachedCore package: one TCP connection to a memcached server (text protocol).
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Enyim.Caching
{
    internal sealed class MemcachedConnection : IDisposable
    {
        private readonly TcpClient _tcpClient;
        private readonly BufferedStream _stream;

        private MemcachedConnection(TcpClient tcpClient)
        {
            _tcpClient = tcpClient;
            _stream = new BufferedStream(tcpClient.GetStream());
        }

        public static async Task<MemcachedConnection> OpenAsync(DnsEndPoint endPoint)
        {
            var tcpClient = new TcpClient { NoDelay = true };
            try
            {
                await tcpClient.ConnectAsync(endPoint.Host, endPoint.Port);
                return new MemcachedConnection(tcpClient);
            }
            catch
            {
                tcpClient.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Sends a command line, followed by a data block when one is given.
        /// </summary>
        public async Task SendAsync(string commandLine, byte[] data = null)
        {
            await _stream.WriteAsync(Encoding.UTF8.GetBytes(commandLine + "\r\n"));
            if (data != null)
            {
                await _stream.WriteAsync(data);
                await _stream.WriteAsync("\r\n"u8.ToArray());
            }
            await _stream.FlushAsync();
        }

        /// <summary>
        /// Reads one reply line without its CRLF.
        /// </summary>
        public async Task<string> ReadLineAsync()
        {
            var line = new List<byte>();
            var one = new byte[1];
            while (true)
            {
                if (await _stream.ReadAsync(one) == 0)
                {
                    throw new IOException("The memcached server closed the connection.");
                }
                if (one[0] == '\n' && line.Count > 0 && line[^1] == '\r')
                {
                    return Encoding.UTF8.GetString(line.ToArray(), 0, line.Count - 1);
                }
                line.Add(one[0]);
            }
        }

        /// <summary>
        /// Reads a data block of the given length and the CRLF that ends it.
        /// </summary>
        public async Task<byte[]> ReadBlockAsync(int length)
        {
            var block = new byte[length + 2];
            await _stream.ReadExactlyAsync(block);
            if (block[length] != '\r' || block[length + 1] != '\n')
            {
                throw new InvalidDataException("A memcached data block did not end with CRLF.");
            }
            return block[..length];
        }

        public void Dispose()
        {
            _stream.Dispose();
            _tcpClient.Dispose();
        }
    }
}
