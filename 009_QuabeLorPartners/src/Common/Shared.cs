/*
 * Helpers for a Windows desktop setup: finding and creating ODBC data sources in the registry,
 * listing SQL Server hosts on the network, detaching every user from their turmas and collecting
 * list box selections. The ODBC functions share one registry key, opened on first use by ODBCKey
 * and cached in _ODBCKey. Which registry branch and driver path are used depends on whether the
 * process runs as 64-bit.
 */
using System;
using System.Collections.Generic;

using Microsoft.Win32;

using QuabeLor.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Applications;


using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;



namespace QuabeLor.Partners.Common
{
    public static class Shared
    {
        /// <summary>
        /// Cache for ODBCKey; it stays null while the key cannot be opened, so each call tries
        /// again.
        /// </summary>
        static RegistryKey _ODBCKey = null;
        /// <summary>
        /// Compares names case-insensitively through ToUpper and skips empty subkey names. Returns
        /// false when the ODBC.INI key could not be opened.
        /// </summary>
        public static Boolean ODBCExists(string Name)
        {
            if (ODBCKey == null) return false;
            string[] _keys = ODBCKey.GetSubKeyNames();

            for (int i = 0; i < _keys.Length; i++)
            {
                if (!string.IsNullOrEmpty(_keys[i]))
                    if (_keys[i].ToUpper() == Name.ToUpper()) return true;
            }
            return false;
        }

        /// <summary>
        /// IntPtr.Size is 8 only in a 64-bit process, so a 32-bit process on 64-bit Windows gets
        /// false.
        /// </summary>
        public static bool Is64BitMachine { get => IntPtr.Size == 8; }

        public static RegistryKey ODBCKey
        {
            get
            {
                if (_ODBCKey != null) return _ODBCKey;


                if (Is64BitMachine)
                {
                    // A 64-bit process opens the Wow6432Node branch, the 32-bit registry view, so
                    // DSNs land where 32-bit ODBC clients look. ODBC.INI is opened writable
                    // because CreateMSSQLODBC adds subkeys to it.
                    _ODBCKey = Registry.LocalMachine.CreateSubKey("SOFTWARE").OpenSubKey("Wow6432Node").OpenSubKey("ODBC").OpenSubKey("ODBC.INI", true);
                }
                else
                {
                    _ODBCKey = Registry.LocalMachine.CreateSubKey("SOFTWARE").OpenSubKey("ODBC").OpenSubKey("ODBC.INI", true);
                }
                return _ODBCKey;
            }
        }     
        public static string SQLDriverPath
        {
            get
            {
                // This pairs with ODBCKey: a 64-bit process points the DSN at the 32-bit driver in
                // SysWOW64, the folder beside the system directory.
                if (!Is64BitMachine)
                    return System.IO.Path.Combine(Environment.SystemDirectory, "sqlncli.dll");
                else
                    return System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(Environment.SystemDirectory, ".."), "SysWOW64"), "sqlncli.dll");
            }
        }
        /// <summary>
        /// Creates or overwrites the DSN subkey with driver, server, database and last user, then
        /// registers the name under "ODBC Data Sources" with the "SQL Server" label. Returns true
        /// whenever it finishes; registry errors are thrown, not returned.
        /// </summary>
        public static Boolean CreateMSSQLODBC(string name, string login, string password, string server, string database)
        {
            RegistryKey _rk = ODBCKey.CreateSubKey(name);
            _rk.SetValue("Driver", SQLDriverPath);
            _rk.SetValue("Server", server);
            _rk.SetValue("Database", database);
            _rk.SetValue("LastUser", login);

            _rk = ODBCKey.CreateSubKey("ODBC Data Sources");
            _rk.SetValue(name, "SQL Server");
            return true;
        }
        /// <summary>
        /// Get a list of servers in the network
        /// </summary>
        /// <returns>A list of SQL Server instance names</returns>
        public static List<string> GetSQLNetworkServers()
        {
            List<string> retVal = new List<string>();
            // Uses the SqlClient provider's data source enumerator, which queries the network, and
            // takes the first column of each returned row.
            DbProviderFactory _factory = System.Data.Common.DbProviderFactories.GetFactory("System.Data.SqlClient");

            using (DataTable dataTable = _factory.CreateDataSourceEnumerator().GetDataSources())
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    retVal.Add((string)dataRow[0]);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Detaches every user from each of their turmas.
        /// </summary>
        public static void TodosParaSemTurma()
        {
            UtilizadorList _list = new UtilizadorList(MioApplication.Database);
            _list.SelectAll();

            for (int i = 0; i < _list.Count; i++)
            {
                // Runs backwards so that removing a turma does not shift the ones not yet visited.
                for (int c = _list[i].Turmas.Count - 1; c >= 0; c--)
                {
                    _list[i].Turmas.RemoveTurma(_list[i].Turmas[c]);
                }
            }
        }

        /// <summary>
        /// Reads SelectedItems, not CheckedItems. An item that is not a T is added as null by the
        /// as cast, so the count always matches the selection.
        /// </summary>
        public static List<T> GetSelectionList<T>(CheckedListBox lst) where T:class,new()
        {
            List<T> _rec = new List<T>();
            foreach (var c in lst.SelectedItems)
                _rec.Add(c as T);
            return _rec;
        }

    }
}
