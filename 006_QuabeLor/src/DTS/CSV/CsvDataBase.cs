/*
 * Loads a set of delimited text files, one per registered class, from a single folder and returns
 * their rows as typed lists. AddClass must be called for each class before Load, because it builds
 * the reader whose file name comes from the class's FileAttribute. GetList later finds that reader
 * again by the same name. Errors raised by any reader are relayed through this object's OnError
 * event.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace QuabeLor.DTS.CSV
{
    public class CsvDataBase
    {
        /// <summary>
        /// Kept parallel to types: AddClass appends to both, and Load walks _Tables by index up to
        /// types.Count.
        /// </summary>
        private List<CSVReader> _Tables;
        private List<Type> types = new List<Type>();
        private string _Folder;
        private string _Extension;
        private char _Separator = ',';
        private bool _Headers;

        public event CSVReader.Error OnError;

        public CsvDataBase(string Folder, string Extension, bool Headers)
        {
            _Folder = Folder;
            _Tables = new List<CSVReader>();
            _Extension = Extension;
            _Headers = Headers;
        }

        public CsvDataBase(string Folder, string Extension, bool Headers, char Separator)
        {
            _Folder = Folder;
            _Tables = new List<CSVReader>();
            _Extension = Extension;
            _Headers = Headers;
            _Separator = Separator;
        }

        /// <summary>
        /// With Folder "data", Extension "csv" and a class marked FileAttribute("Clients"), the
        /// reader is opened on Path.Combine("data", "Clients.csv"); an empty or null extension
        /// leaves the bare name.
        /// </summary>
        public void AddClass(Type t)
        {
            types.Add(t);
            CSVReader newReader;

            if (!string.IsNullOrEmpty( _Extension))
            {
                newReader = new CSVReader(System.IO.Path.Combine(_Folder, GetFileName(t) + "."+_Extension), _Separator, true, _Headers);
            }
            else
            {
                newReader = new CSVReader(System.IO.Path.Combine(_Folder, GetFileName(t)), _Separator, true, _Headers);
            }
            newReader.OnError += new CSVReader.Error(reader_OnError);
            _Tables.Add(newReader);
        }

        private void reader_OnError(Exception ex, string Message)
        {
            if (OnError != null)
                OnError(ex, Message);
        }

        public void Load()
        {
            for (int i = 0; i < types.Count; i++)
            {
                _Tables[i].Load();
            }
        }

        public List<T> GetList<T>() where T:new()
        {
            return GetTable(GetFileName(typeof(T))).GetList<T>();
        }

        /// <summary>
        /// Unlike AddClass, this always appends "." plus Extension, and any exception while
        /// building or checking the path yields false.
        /// </summary>
        public static bool FileExists(string Folder, Type t, string Extension)
        {
            try
            {
                string tmp = System.IO.Path.Combine(Folder, GetFileName(t)) + "." + Extension;
                bool Exists = System.IO.File.Exists(tmp);
                return Exists;
            }
            catch { return false; }
        }

        private static string GetFileName(Type type)
        {
            object[] objs = type.GetCustomAttributes(false);

            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i] is FileAttribute)
                    return (objs[i] as FileAttribute).Name;
            }

            return "";
        }

        /// <summary>
        /// An empty name returns the first registered reader; otherwise names are compared
        /// case-insensitively via ToUpper, and null comes back when none matches.
        /// </summary>
        private CSVReader GetTable(string Name)
        {
            if (string.IsNullOrEmpty(Name) && _Tables.Count > 0)
                return _Tables[0];
            
            for (int i = 0; i < _Tables.Count; i++)
            {
                if (_Tables[i].Name.ToUpper() == Name.ToUpper())
                    return _Tables[i];
            }

            return null;
        }
    }
}
