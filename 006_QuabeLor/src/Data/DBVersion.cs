/*
 * Plain record for a database version entry: an ID, a version string that defaults to empty and a
 * date that defaults to the moment the instance is created, in local time.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data
{
    public class DBVersion : IDBVersion
	{
        private long _ID;
        public long ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _version = "";
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
        public DBVersion()
        {

        }

        private DateTime _data = DateTime.Now;
        public DateTime Data
        {
            get { return _data; }
            set { _data = value; }
        }
	}
}
