/*
 * Extension helpers for reading and writing a named value on any object, through accessors from
 * one shared PropertyAccessorCache, or in a string-keyed dictionary, keyed by the name's string;
 * GetEntry gives null for a missing key. GetValueOrDefault stands in for the dictionary method
 * that net48 lacks.
 */
using System.Collections.Generic;
using DSkin.Common;

namespace Extensions
{
    /// <summary>
    /// 方便写的扩展类
    /// </summary>
    static class ValueExtensions
    {
        private static PropertyAccessorCache properties = new PropertyAccessorCache();

        public static void SetProperty(this object instance, object name, object value)
        {
            properties.Get(instance.GetType().GetProperty(name.ToString())).SetValue(instance, value);
        }

        public static object GetProperty(this object instance, object name)
        {
            return properties.Get(instance.GetType().GetProperty(name.ToString())).GetValue(instance);
        }

        public static void SetEntry(this Dictionary<string, object> dictionary, object key, object value)
        {
            dictionary[key.ToString()] = value;
        }

        public static object GetEntry(this Dictionary<string, object> dictionary, object key)
        {
            object value;
            dictionary.TryGetValue(key.ToString(), out value);
            return value;
        }

        public static TValue GetValueOrDefault<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key)
        {
            TValue value;
            dictionary.TryGetValue(key, out value);
            return value;
        }
    }
}
