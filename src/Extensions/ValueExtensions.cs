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

        public static void SetProperty(this object a, object b, object c)
        {
            properties.Get(a.GetType().GetProperty(b.ToString())).SetValue(a, c);
        }

        public static object GetProperty(this object a, object b)
        {
            return properties.Get(a.GetType().GetProperty(b.ToString())).GetValue(a);
        }

        public static void SetEntry(this Dictionary<string, object> a, object b, object c)
        {
            a[b.ToString()] = c;
        }

        public static object GetEntry(this Dictionary<string, object> a, object b)
        {
            object value;
            a.TryGetValue(b.ToString(), out value);
            return value;
        }

        public static TValue GetValueOrDefault<TKey, TValue>(this Dictionary<TKey, TValue> a, TKey key)
        {
            TValue value;
            a.TryGetValue(key, out value);
            return value;
        }
    }
}
