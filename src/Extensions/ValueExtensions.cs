/*
 * Extension helpers for reading and writing a named value on any object or in a string-keyed
 * dictionary; as written, both setters make no change and both getters return null whatever the
 * inputs.
 */
using System.Collections.Generic;

namespace Extensions
{
    /// <summary>
    /// 方便写的扩展类
    /// </summary>
    static class ValueExtensions
    {
        public static void SetProperty(this object a, object b, object c)
        {
        }

        public static object GetProperty(this object a, object b)
        {
            return null;
        }

        public static void SetEntry(this Dictionary<string, object> a, object b, object c)
        {
        }

        public static object GetEntry(this Dictionary<string, object> a, object b)
        {
            return null;
        }
    }
}
