// Stand-in for the EnyimMemcachedCore package: how a value is stored.
namespace Enyim.Caching.Memcached
{
    public enum StoreMode
    {
        /// <summary>
        /// Stores the value whether or not the key exists (memcached "set").
        /// </summary>
        Set = 3
    }
}
