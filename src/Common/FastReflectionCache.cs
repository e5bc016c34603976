/*
 * Base of the accessor and invoker caches: Get creates the value for a key through the derived
 * class's Create the first time that key is asked for, and returns that same instance afterwards.
 */
using System.Collections.Generic;

namespace DSkin.Common
{
    public abstract class FastReflectionCache<TKey, TValue>
    {
        private Dictionary<TKey, TValue> cache = new Dictionary<TKey, TValue>();

        public TValue Get(TKey key)
        {
            TValue value;
            if (this.cache.TryGetValue(key, out value))
                return value;

            value = this.Create(key);
            this.cache[key] = value;
            return value;
        }

        protected abstract TValue Create(TKey key);
    }
}
