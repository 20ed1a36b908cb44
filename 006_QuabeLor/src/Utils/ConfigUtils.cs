/*
 * Reads application settings as typed values, falling back to the default when the key is missing
 * or the value fails to parse.
 */
using System;
using System.Configuration;

namespace QuabeLor.Utils
{
    public class ConfigUtils
    {
        public static T GetValue<T>(string key, T defaultValue = default(T))
        {
            try
            {
                if(!KeyExists(key)) 
                    return defaultValue;
                return StringUtils.Parse2<T>(ConfigurationManager.AppSettings[key]);
            }
            catch(Exception)
            {
                return defaultValue;
            }

        }

        public static bool KeyExists(string key)
        {
            // Both names are upper-cased before comparing, so the match ignores case.
            return Array.Exists<string>(ConfigurationManager.AppSettings.AllKeys, p => p.ToUpper() == key.ToUpper());
        }
    }
}
