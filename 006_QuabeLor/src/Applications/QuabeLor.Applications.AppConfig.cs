/*
 * Static helpers over the executable's appSettings section. Reads use a case-insensitive key scan
 * of ConfigurationManager.AppSettings; writes open the exe configuration, save it and refresh the
 * cached section.
 */
using System;
using System.Configuration;

namespace QuabeLor.Applications
{
    public  class AppConfig
    {
        public static string GetAppConfig(string key)  
        {           
            // Keys match regardless of case, so "dbserver" finds "DBserver". A missing key gives
            // "" rather than null.
            int i = IndexOfAppConfig(key);
            if (i == -1) return "";
            else return ConfigurationManager.AppSettings.Get(i);
            
        }

        public static bool AddOrUpdateAppSettings(string key, string value)  
        {           
            try 
            {
                    Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None); 
                    KeyValueConfigurationCollection settings = config.AppSettings.Settings; 
                    if (settings[key] == null) 
                    { 
                        settings.Add(key, value); 
                    } 
                    else 
                    { 
                        settings[key].Value = value; 
                    } 
                    config.Save(ConfigurationSaveMode.Modified);
                    // RefreshSection drops the cached section, so later
                    // ConfigurationManager.AppSettings reads see the value just saved.
                    ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);  
                    return true;                
            } 
            catch (Exception) 
            { 
                // The failure is only written to the console; callers see false.
                Console.WriteLine("Error writing app settings"); 
                return false;
            } 
        }

        public static string GetConnectionString(string database) 
        { 
           return ConfigurationManager.ConnectionStrings[database].ConnectionString; 
        }

        public static int IndexOfAppConfig(string key)
        {
            // A linear scan that returns the first key equal after ToUpper on both sides, or -1.
            for (int i = 0; i < ConfigurationManager.AppSettings.Keys.Count; i++)
                if (ConfigurationManager.AppSettings.Keys[i].ToUpper() == key.ToUpper()) return i;
            return -1;
        }
    }
}
