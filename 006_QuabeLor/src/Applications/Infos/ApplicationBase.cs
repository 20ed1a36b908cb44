/*
 * Holds an application's identifier, name, type number and version string, with zero and
 * empty-string defaults, and exposes them through IApplicationBase and IParamValue.
 */
using System;

namespace QuabeLor.Applications.Infos
{
    public class ApplicationBase : IApplicationBase, IParamValue
    {

        private long _ID = 0;
        private string _nome = "";
        private int _tipo = 0;
        private string _version = "";

        public long ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        public int Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }
        
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

    }
}
