/*
 * Gathers runtime information about the running program: workstation, operator, licence, entity,
 * school and application descriptors, plus the host name and the executable's path and version.
 * Each descriptor is built lazily by a protected virtual factory on first get and then cached, so
 * a subclass can supply richer objects by overriding the Get methods. Setters, where present,
 * replace the cached object. All executable details derive from GetExeCompletePath, which caches
 * the entry assembly location.
 */
using System;
using QuabeLor.Applications.Configs;
using System.IO;
using System.Net;
using System.Reflection;

namespace QuabeLor.Applications.Infos
{
    public class MioAplicationInfo
    {
        private IComputerBase _computer;

        private IOperatorBase _operator;

        private ILicencaBase _Licenca;

        private IEntidadeBase _EntidadeBase;
        

        private IEscolaBase _EscolaBase;

        private IApplicationBase _application;

        /// <summary>
        /// The owning application, available to subclasses as a protected field.
        /// </summary>
        protected MioApplicationBase _app;

        protected internal MioAplicationInfo(MioApplicationBase app)
        {
            _app = app;
        }


        /// <summary>
        /// Read from the file through GetExeVersion on each get, without caching, and empty when
        /// the version cannot be read.
        /// </summary>
        public string Version
        {
            get
            {
                return GetExeVersion();
            }
        }

        public IComputerBase Computer
        {
            get
            {
                if (_computer == null)
                    _computer = GetComputer();
                return _computer;
            }
            set
            {
                _computer = value;
            }
        }
        private string _ComputerName = "";
        public string ComputerName
        {
            get
            {
                // An empty cache means the name is not yet resolved or the lookup failed, so a
                // failing DNS lookup is retried on every get and yields an empty string.
                if (!string.IsNullOrEmpty(_ComputerName))
                    return _ComputerName;
                else
                {
                    
                    try
                    {
                        _ComputerName = Dns.GetHostName();
                    }
                    catch (Exception)
                    {

                    }
                    return _ComputerName;
                }
            }
        }
        protected virtual IComputerBase GetComputer()
        {
            return new ComputerBase();
        }

        public IOperatorBase Operator
        {
            get
            {
                if (_operator == null)
                    _operator = GetOperator();
                return _operator;
            }
            set
            {
                _operator = value;
            }
        }
        protected virtual IOperatorBase GetOperator()
        {
            return new OperatorBase();
        }

        public ILicencaBase Licenca
        {
            get
            {
                if (_Licenca == null)
                    _Licenca = GetLicenca();
                return _Licenca;
            }
            set
            {
                _Licenca = value;
            }
        }

        protected virtual ILicencaBase GetLicenca()
        {
            return new LicencaBase();
        }
        
        /// <summary>
        /// Created through the factory on the first get and then cached; a value assigned by the
        /// setter is returned instead.
        /// </summary>
        public IEntidadeBase EntidadeBase
        {
            get
            {

                if (_EntidadeBase == null)
                    _EntidadeBase = GetEntidadeBase();
                return _EntidadeBase;
            }
            set
            {
                _EntidadeBase = value;
            }
        }
        protected virtual IEntidadeBase GetEntidadeBase()
        {
            return new EntidadeBase();
        }

        /// <summary>
        /// As with EntidadeBase, the object is built once from the factory and cached, unless the
        /// setter assigns one.
        /// </summary>
        public IEscolaBase EscolaBase
        {
            get
            {

                if (_EscolaBase == null)
                    _EscolaBase = GetEscolaBase();
                return _EscolaBase;
            }
            set
            {
                _EscolaBase = value;
            }
        }
        protected virtual IEscolaBase GetEscolaBase()
        {
            return new EscolaBase();
        }


        /// <summary>
        /// Unlike the other descriptors it has no setter, so only an overriding GetApplication can
        /// change what it returns.
        /// </summary>
        public IApplicationBase Application
        {
            get
            {
                if (_application == null)
                    _application = GetApplication();
                return _application;
            }
        }
        protected virtual IApplicationBase GetApplication()
        {
            return new ApplicationBase();
        }

        /// <summary>
        /// Null means not yet resolved. After the first call it holds either the entry assembly
        /// location or "./" when that lookup throws, which includes GetEntryAssembly returning
        /// null.
        /// </summary>
        private string _AssemblyLocation = null;
        public string GetExeCompletePath()
        {
            if (_AssemblyLocation == null)
            {
                try
                {
                    _AssemblyLocation = Assembly.GetEntryAssembly().Location;
                }
                catch
                {
                    _AssemblyLocation = "./";
                }
            }
            return _AssemblyLocation;
        }

        public string GetExeFolder()
        {
            string path = GetExeCompletePath();
            // A null or empty path is returned unchanged; otherwise the result is the directory
            // part of the executable path.
            if(string.IsNullOrEmpty(path))
                return path;
            return System.IO.Path.GetDirectoryName(path);
        }

        public string GetExeName()
        {
            return System.IO.Path.GetFileNameWithoutExtension(GetExeCompletePath());
        }
        public string GetExeFileName()
        {
            return System.IO.Path.GetFileName(GetExeCompletePath());
        }

        public string GetExeVersion()
        {
            try
            {
                // Any exception from reading the file's version information yields an empty string
                // instead of propagating.
                System.Diagnostics.FileVersionInfo fvi = System.Diagnostics.FileVersionInfo.GetVersionInfo(GetExeCompletePath());
                return fvi.ProductVersion;
            }
            catch
            {
                return "";
            }
        }
    }
}
