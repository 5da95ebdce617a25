// Stand-in for the EnyimMemcachedCore package: the result of a read.
namespace EnyimMemcachedCore
{
    public class CacheResult<T>
    {
        internal CacheResult(bool hasValue, T value)
        {
            HasValue = hasValue;
            Value = value;
        }

        public bool HasValue { get; }

        public T Value { get; }
    }
}
