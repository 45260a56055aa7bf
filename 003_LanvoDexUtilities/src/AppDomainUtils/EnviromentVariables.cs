/*
 * Copies the process environment variables into a dictionary, casting each key and each value to
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoDex.Utilities.AppDomainUtils
{
    public class EnviromentVariables
    {
        public static Dictionary<string, string> GetEnvironmentVariables()
        {
            return System.Environment.GetEnvironmentVariables()
              .Cast<System.Collections.DictionaryEntry>()
              .ToDictionary(kvp => (string)kvp.Key, kvp => (string)kvp.Value);
        }
    }
}
