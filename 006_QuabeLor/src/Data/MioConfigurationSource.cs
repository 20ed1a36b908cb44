/*
 * Supplies Enterprise Library configuration sections, replacing the connectionStrings section with
 * one built from the bound database object when it has a connection string. Other sections, and
 * connectionStrings when that string is empty, come from the application's configuration file,
 * opened either by default or from a given path. Errors while opening the file are swallowed and
 * leave config null, in which case other sections resolve to null.
 */
namespace QuabeLor.Data
{
    using System;
    using System.Transactions;
    using QuabeLor.Applications;
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Core.Utils;
    using System.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;

    internal class MioConfigurationSource : IConfigurationSource
    {
        IDBBase _db;
        /// <summary>
        /// Chains to the parameterless constructor first, so the configuration file is opened
        /// before the database is stored; the public constructors leave _db unset.
        /// </summary>
        internal MioConfigurationSource(IDBBase db) : this()
        {
            _db = db;
        }

        internal MioConfigurationSource(IDBBase db,string ConfigFile) : this(ConfigFile)
        {
            _db = db;
        }

        System.Configuration.Configuration config;
        public MioConfigurationSource()
        {
            try
            {
                config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            }
            catch { } 
        }

        public MioConfigurationSource(string ConfigFile)
        {
            try
            {
                config = ConfigurationManager.OpenExeConfiguration(ConfigFile);
            }
            catch { }
           
        }

        #region IConfigurationSource Members

        /// <summary>
        /// Builds a new section on each call, holding a single entry named after the database with
        /// its connection string and provider name, so Enterprise Library resolves that name to the
        /// database's own settings.
        /// </summary>
        public ConfigurationSection GetSection(string sectionName)
        {
            if (sectionName=="connectionStrings")
            {
                string cs=_db.ConnectionString;
                if (String.IsNullOrEmpty(cs))
                    return config.GetSection(sectionName);
                else
                {
                    ConnectionStringsSection connectionStrings = new ConnectionStringsSection();
                    ConnectionStringSettings settings = new ConnectionStringSettings(_db.Name, cs);
                    settings.ProviderName = _db.ProviderName;
                    connectionStrings.ConnectionStrings.Add(settings);
                    return connectionStrings;
                    
                }
            }
            else if (config!=null)
                return config.GetSection(sectionName);
            return null;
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

        #endregion
    }

    
}
