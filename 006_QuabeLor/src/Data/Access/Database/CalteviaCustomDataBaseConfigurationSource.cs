/*
 * Supplies Enterprise Library configuration from code. Each request for the connectionStrings
 * section builds a section with a single CDB entry from the constructor's provider and connection
 * string. Any other section comes from the executable's configuration file only when checkconfig
 * was true; otherwise it is null.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;

namespace QuabeLor.Data.Access.Database
{
    public class CalteviaCustomDataBaseConfigurationSource : IConfigurationSource
    {
    
        System.Configuration.Configuration config;

        string _ProviderName;
        string _ConnectionString;

        /// <summary>
        /// Sets checkconfig to true, so other sections are read from the executable's
        /// configuration.
        /// </summary>
        public CalteviaCustomDataBaseConfigurationSource(string ProviderName, string ConnectionString):this(ProviderName, ConnectionString,true)
        {
            
        }

        /// <summary>
        /// If opening the configuration fails, the error is logged and config stays null.
        /// GetSection then returns null for every section except connection strings.
        /// </summary>
        public CalteviaCustomDataBaseConfigurationSource(string ProviderName,string ConnectionString, bool checkconfig)
        {
            try
            {
                _ProviderName = ProviderName;
                _ConnectionString = ConnectionString;
                if (checkconfig)
                    config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            }
            catch (Exception e)
            {
                Applications.CalteviaApplicationBase.Log("CalteviaCustomDataBaseConfigurationSource:" + e.ToString(), System.Diagnostics.EventLogEntryType.Error);
            }
        }

        public ConfigurationSection GetSection(string sectionName)
        {

            // Built fresh on every call, and CDB is the only connection name it offers.
            if (sectionName == "connectionStrings")
            {
                ConnectionStringsSection DS = new ConnectionStringsSection();
                ConnectionStringSettings CS = new ConnectionStringSettings("CDB", _ConnectionString, _ProviderName);
                DS.ConnectionStrings.Add(CS);
                return DS;
            }
            else
                if (config == null) return null;
                else return config.GetSection(sectionName);

        }

        public void Add(IConfigurationParameter saveParameter, string sectionName, ConfigurationSection configurationSection)
        {
         }

        public void Remove(IConfigurationParameter removeParameter, string sectionName)
        {
          }

        public void AddSectionChangeHandler(string sectionName, ConfigurationChangedEventHandler handler)
        {
        
           
        }

        public void RemoveSectionChangeHandler(string sectionName, ConfigurationChangedEventHandler handler)
        {
            
        }


    }
}
