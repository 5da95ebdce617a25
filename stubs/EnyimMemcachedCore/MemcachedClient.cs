// Stand-in for the EnyimMemcachedCore package: a memcached client over the text protocol (set/get).
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using Enyim.Caching.Configuration;
using Enyim.Caching.Memcached;
using EnyimMemcachedCore;
using Microsoft.Extensions.Logging;

namespace Enyim.Caching
{
    public class MemcachedClient : IDisposable
    {
        /// <summary>
        /// Longest expiration memcached takes as a number of seconds; longer ones are sent as a Unix time.
        /// </summary>
        private const int MaxRelativeExpiration = 60 * 60 * 24 * 30;

        private const int MaxKeyLength = 250;

        private readonly MemcachedClientConfiguration _configuration;
        private readonly ILogger _logger;
        private readonly Dictionary<DnsEndPoint, MemcachedConnection> _connections = new Dictionary<DnsEndPoint, MemcachedConnection>();
        /// <summary>
        /// Every request, to any server, waits on this one lock and uses the single connection kept
        /// for its server, so calls never overlap here, whereas the package's client draws sockets
        /// from a pool for each server.
        /// </summary>
        private readonly SemaphoreSlim _lock = new SemaphoreSlim(1, 1);

        public MemcachedClient(ILoggerFactory loggerFactory, MemcachedClientConfiguration configuration)
        {
            _configuration = configuration;
            _logger = loggerFactory.CreateLogger<MemcachedClient>();
        }

        /// <summary>
        /// Stores the value (a string as its UTF-8 text, anything else as JSON). Returns false when the server did not store it or cannot be reached.
        /// </summary>
        public async Task<bool> StoreAsync(StoreMode mode, string key, object value, TimeSpan validFor)
        {
            CheckKey(key);
            var data = value is string text ? Encoding.UTF8.GetBytes(text) : JsonSerializer.SerializeToUtf8Bytes(value);
            var command = $"{mode.ToString().ToLowerInvariant()} {key} 0 {GetExpiration(validFor)} {data.Length}";

            try
            {
                var reply = await ExecuteAsync(key, async connection =>
                {
                    await connection.SendAsync(command, data);
                    return await connection.ReadLineAsync();
                });

                if (reply == "STORED")
                {
                    return true;
                }

                _logger.LogWarning("Memcached did not store {Key}: {Reply}", key, reply);
                return false;
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is InvalidDataException)
            {
                _logger.LogError(e, "Memcached store of {Key} failed", key);
                return false;
            }
        }

        /// <summary>
        /// Reads the value of the key; the result has no value when the key is missing or the server cannot be reached.
        /// </summary>
        public async Task<CacheResult<T>> GetAsync<T>(string key)
        {
            CheckKey(key);

            try
            {
                var data = await ExecuteAsync(key, async connection =>
                {
                    await connection.SendAsync($"get {key}");
                    var line = await connection.ReadLineAsync();
                    if (line == "END")
                    {
                        return null;
                    }

                    // VALUE <key> <flags> <bytes>
                    var parts = line.Split(' ');
                    if (parts.Length < 4 || parts[0] != "VALUE" || !int.TryParse(parts[3], out var length))
                    {
                        throw new InvalidDataException($"Unexpected memcached reply: {line}");
                    }

                    var block = await connection.ReadBlockAsync(length);
                    var end = await connection.ReadLineAsync();
                    if (end != "END")
                    {
                        throw new InvalidDataException($"Unexpected memcached reply: {end}");
                    }
                    return block;
                });

                if (data == null)
                {
                    return new CacheResult<T>(false, default);
                }

                var value = typeof(T) == typeof(string)
                    ? (T)(object)Encoding.UTF8.GetString(data)
                    : JsonSerializer.Deserialize<T>(data);
                return new CacheResult<T>(true, value);
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is InvalidDataException || e is JsonException)
            {
                _logger.LogError(e, "Memcached read of {Key} failed", key);
                return new CacheResult<T>(false, default);
            }
        }

        public void Dispose()
        {
            foreach (var connection in _connections.Values)
            {
                connection.Dispose();
            }
            _connections.Clear();
            _lock.Dispose();
        }

        /// <summary>
        /// Runs one exchange on the connection of the key's server; a connection that failed is closed and opened anew next time.
        /// </summary>
        private async Task<TResult> ExecuteAsync<TResult>(string key, Func<MemcachedConnection, Task<TResult>> exchange)
        {
            var endPoint = GetServer(key);

            await _lock.WaitAsync();
            try
            {
                if (!_connections.TryGetValue(endPoint, out var connection))
                {
                    connection = await MemcachedConnection.OpenAsync(endPoint);
                    _connections[endPoint] = connection;
                }

                try
                {
                    return await exchange(connection);
                }
                catch
                {
                    _connections.Remove(endPoint);
                    connection.Dispose();
                    throw;
                }
            }
            finally
            {
                _lock.Release();
            }
        }

        private DnsEndPoint GetServer(string key)
        {
            var servers = _configuration.Servers;
            if (servers.Count == 0)
            {
                throw new InvalidOperationException("No memcached server is configured.");
            }

            // FNV-1a over the key's bytes, so that a key always goes to the same server.
            uint hash = 2166136261;
            foreach (var b in Encoding.UTF8.GetBytes(key))
            {
                hash = (hash ^ b) * 16777619;
            }
            // A key goes to its hash modulo the server count, so adding or removing a server moves
            // most keys, unlike the package's default node locator, which places servers on a hash
            // ring.
            return servers[(int)(hash % (uint)servers.Count)];
        }

        private static long GetExpiration(TimeSpan validFor)
        {
            var seconds = (long)Math.Ceiling(validFor.TotalSeconds);
            if (seconds <= 0)
            {
                return 0;
            }
            return seconds <= MaxRelativeExpiration ? seconds : DateTimeOffset.UtcNow.ToUnixTimeSeconds() + seconds;
        }

        private static void CheckKey(string key)
        {
            if (string.IsNullOrEmpty(key) || Encoding.UTF8.GetByteCount(key) > MaxKeyLength || key.Any(c => c <= ' ' || c == '\u007f'))
            {
                throw new ArgumentException("A memcached key is 1 to 250 bytes without spaces or control characters.", nameof(key));
            }
        }
    }
}
