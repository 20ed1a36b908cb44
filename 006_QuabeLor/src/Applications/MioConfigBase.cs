/*
 * Holds an application's configuration in three stores: a parameter list, a security list and the
 * executable's .config appSettings. The constructor first wires ParameterClass's callbacks to this
 * instance's Parameters_ methods and creates the parameter list. It then does the same for
 * SecurityClass and the security list, calling each virtual factory only after its callbacks and
 * list are set. Saves to either list follow one rule: update the found entry only when its
 * workstation and its operator or application match by ID, otherwise add a new entry. Every
 * appSettings read or write goes through NeedAppConfig, which is false unless a subclass overrides
 * it.
 */
using System;
using System.Collections.Generic;
using System.IO;

using QuabeLor.Types;
using QuabeLor.Data;
using QuabeLor.Applications.Configs;
using QuabeLor.Net.Frames;
using QuabeLor.Applications.Infos;
using QuabeLor.Business;
using StandartSecurityClass = QuabeLor.Applications.Configs.StandartSecurityClass;


namespace QuabeLor.Applications
{
    public class MioConfigBase
    {

        /// <summary>
        /// Parameters are initialised before security. Both Init methods call a virtual factory,
        /// and C# runs an override of it before a derived constructor's body, so the override
        /// cannot rely on fields that body sets.
        /// </summary>
        protected internal MioConfigBase(MioApplicationBase app)
        {
            _app = app;
            InitParameters();
            InitSecurity();
        }

        MioApplicationBase _app;
        public MioApplicationBase App
        {
            get { return _app; }
        }
      

        #region Security

        StandartSecurityClass.MioSecurityClass _Security;
        MioAppSecuritys _DbSecurity;

        private void InitSecurity()
        {
            
            SecurityClass.InitLista = Security_InitLista;
            SecurityClass.GetProperty = Security_GetProperty;
            SecurityClass.SaveProperty = Security_SaveProperty;
            SecurityClass.SaveSecurityWithPostoAndApp = Security_SavePropertyList;
            _DbSecurity = new MioAppSecuritys(300000);
            _DbSecurity.OnLoadList = LoadSecurityList;
            // CreateSecurity runs last, after the callbacks and the list are ready. The base
            // returns null, so Security stays null unless a subclass overrides the factory.
            _Security = CreateSecurity();
        }

        public StandartSecurityClass.MioSecurityClass Security
        {
            get { return _Security; }
        }

        protected virtual StandartSecurityClass.MioSecurityClass CreateSecurity()
        {
                       
            return null;
           
        }
        
        private void Security_InitLista()
        {
            _DbSecurity.InitList();
        }

        /// <summary>
        /// A key with no entry is added with an empty value, with no workstation or operator, and
        /// still reads as "true" on this call. A found entry returns its AsString.
        /// </summary>
        private string Security_GetProperty(string Key)
        {
            MioAppSecurity p= _DbSecurity.Get(Key);
            if (p==null)
            {

                Security_SaveProperty(Key, "");
                return "true";
            }
            else
                return p.AsString;

        }

        protected virtual void Security_SaveProperty(string Key, string Value)
        {
            // Saves with neither workstation nor operator, which is the general entry for the key.
            Security_SavePropertyList(Key, null, null, Value);
        }

        public virtual void Security_SavePropertyList(string Key, IComputerBase computer, IOperatorBase Op, string Value)
        {
           
            MioAppSecurity p = _DbSecurity.Get(Key, computer, (IApplicationBase)null, Op);
            
            // se não existe obj parametro vai criar
            if (p == null)
            {
                _DbSecurity.Add(Key, computer, Op, Value);
                return;
            }

            // The found entry is overwritten only when it is tied to this same workstation and
            // operator by ID. An entry with either of them unset counts as a broader one, and a
            // new specific entry is added beside it. Example: the found entry for key K has no
            // workstation and operator 7, so a new (workstation, operator) entry is added and the
            // found one keeps its value.
            if ((p.Computer != null && p.Operator != null) && ((p.Computer.ID == computer.ID) && (p.Operator.ID == Op.ID)))
            {
                _DbSecurity.Get(Key, computer, (IApplicationBase)null, Op).Value = Value;
               
            }
            else
            {
                _DbSecurity.Add(Key, computer, Op, Value);
            }
           
            
        }

        /// <summary>
        /// Assigned as _DbSecurity.OnLoadList. The base ignores the list it receives, so a subclass
        /// overrides this to act on it.
        /// </summary>
        protected virtual void LoadSecurityList(List<QuabeLor.Applications.Configs.MioAppSecurity> Parameters)
        {
          
        }
        #endregion

        #region Parameter

        MioAppParams _DbParams;

        QuabeLor.Applications.Configs.ParameterClass _Params;

        public void InitParameters()
        {
            // ParameterClass is the type here, so these are static members. Each new MioConfigBase
            // redirects them to itself, and the last one constructed serves every caller.
            ParameterClass.InitLista = Parameters_InitLista;
            ParameterClass.GetProperty = Parameters_GetProperty;
            ParameterClass.GetProperties = Parameters_GetProperties;
            ParameterClass.SaveProperty = Parameters_SaveProperty;
            ParameterClass.SavePropertyWithPostoAndApp = Parameters_SavePropertyList;
            _DbParams = new MioAppParams(300000);
            _DbParams.OnLoadList = LoadParameterList;
            // Unlike CreateSecurity, the base factory returns a new ParameterClass, so Params is
            // non-null by default.
            _Params = CreateParameters();
        }

        public ParameterClass Params
        {
            get { return _Params; }
        }
        public virtual ParameterClass CreateParameters()
        {
            return new ParameterClass();
        }

        private void Parameters_InitLista()
        {
             _DbParams.InitList();
        }

        /// <summary>
        /// Returns the entry's AsString, or an empty string when Get(Key) finds nothing.
        /// </summary>
        private string Parameters_GetProperty(string Key)
        {

            MioAppParam p = _DbParams.Get(Key);
            
            if (p==null)
            {
                if (_DbParams.Get(Key, null, null, null) == null)
                    Parameters_SaveProperty(Key, "");

                return "";
            }
            else
                return p.AsString;

        }

        /// <summary>
        /// Os valores de um parâmetro com vários valores: os gerais e os deste posto e desta aplicação.
        /// </summary>
        private List<string> Parameters_GetProperties(string Key)
        {
            // With no application Info, pc and app are null, and only entries with neither
            // workstation nor application set pass the filter below.
            IComputerBase pc = MioApplicationBase.Info == null ? null : MioApplicationBase.Info.Computer;
            IApplicationBase app = MioApplicationBase.Info == null ? null : MioApplicationBase.Info.Application;
            // Keeps, in list order, each entry for Key whose workstation is unset or has this
            // workstation's ID, and whose application is unset or has this application's ID.
            // Example: entries a (no pc, no app), b (this pc, no app) and c (other pc, no app)
            // give [a, b].
            return _DbParams.GetAllBDParams().FindAll(p => p.Key == Key && (p.Computer == null || pc != null && p.Computer.ID == pc.ID)
                && (p.Application == null || app != null && p.Application.ID == app.ID)).ConvertAll(p => p.AsString);
        }

        /// <summary>
        /// Looks up through Get with the given workstation and application and no operator. Returns
        /// an empty string when nothing is found.
        /// </summary>
        public virtual string Parameters_GetProperty(string Key, IComputerBase computer, QuabeLor.Applications.Infos.IApplicationBase app)
        {
            MioAppParam p = _DbParams.Get(Key, computer, app, null);
            if (p != null)
                return p.AsString;
            else
                return "";
        }

        public void Parameters_SavePropertyList(string Key, IComputerBase computer, IApplicationBase app, string Value)
        {
            MioAppParam p = _DbParams.Get(Key, computer, app, null);

            // se não existe obj parametro vai criar
            if (p == null)
            {
                _DbParams.Add(Key, computer, app, null, Value);
                return;
            }

            // Same rule as Security_SavePropertyList, with application in place of operator:
            // update only on a matching workstation and application ID, otherwise add a new entry.
            if ((p.Computer != null && p.Application != null) && ((p.Computer.ID == computer.ID) && (p.Application.ID == app.ID)))
            {
                _DbParams.Get(Key, computer, app, null).Value = Value;

            }
            else
            {
                _DbParams.Add(Key, computer, app, null, Value);
            }
        }

        public List<MioAppParam> Parameters_GetAll()
        {
            return _DbParams.GetAllBDParams();
        }

        public List<MioAppSecurity> Security_GetAll()
        {
            return _DbSecurity.GetAllBDSecurities();
        }

        /// <summary>
        /// Only updates an entry that Get(Key) finds. For a key with no entry nothing is stored,
        /// and the caller gets no signal of that.
        /// </summary>
        protected virtual void Parameters_SaveProperty(string Key, string Value)
        {
           
            MioAppParam p = _DbParams.Get(Key);
            
            if (p==null) return;

            p.Value = Value;
        }

        /// <summary>
        /// Assigned as _DbParams.OnLoadList and empty in the base.
        /// </summary>
        protected virtual void LoadParameterList(List<MioAppParam> Parameters)
        {
        }

        #endregion

        
        internal void Start()
        {
            
        }

        internal void Stop()
        {
           
        }

        /// <summary>
        /// Acts only for applications that implement IMioAppConfig and not IMioConsole. If the
        /// executable's .config file is absent, it has the application create it and then calls
        /// DoRestart.
        /// </summary>
        internal void TestAppConfig()
        {
            
            if (_app is IMioConsole) return;
            if (!(_app is IMioAppConfig)) return;

            // The progress message is raised only for a forms application whose splash form
            // exists.
            if (_app is IMioAppForms && MioApplicationBase.Instance.SplashForm != null)
                MioApplicationBase.RaiseProgress("A carregar as configurações ...");

            // The .config path is the full executable path with ".config" appended, the file the build writes and
            // ConfigurationManager reads.
            string fileconfig = MioApplicationBase.Info.GetExeCompletePath() + ".config";

            // primeira utilização ou ficheiro não existe.
            if (!File.Exists(fileconfig))
            {
                _app.DoCreateAppConfig(fileconfig);
                _app.DoRestart();
                
            }


        }

        /// <summary>
        /// define se á aplicação tem config ou não
        /// </summary>
        public virtual bool NeedAppConfig
        {
            get { return _NeedAppConfig; }

        }
        /// <summary>
        /// This field is never set in this class. NeedAppConfig is therefore false unless a
        /// subclass overrides the property, and until then every appSettings helper below returns
        /// its default.
        /// </summary>
        bool _NeedAppConfig = false;
        /// <summary>
        /// obtem o validar genérico do AppConfig
        /// </summary>
        /// <param name="Key"></param>
        public T GetValueFromAppConfig<T>(string Key)
            where T : IConvertible
        {
            // Any exception, including a failed conversion, yields default(T). Example: "42" with
            // T=int gives 42, "abc" gives 0, and a missing key (read as "") also gives 0.
            // Convert.ChangeType parses with the current culture, so "1.5" as double depends on
            // it.
            try
            {

                if (!NeedAppConfig)
                    return default(T);

                string valor = AppConfig.GetAppConfig(Key);       // obtem o valor por defeito        
                if (String.IsNullOrEmpty(valor))
                    return default(T);

                return (T)Convert.ChangeType(valor, typeof(T));
            }
            catch
            {
                return default(T);
            }
        }
        
        /// <summary>
        /// obtem a string do AppConfig  (feito como exemplo, porque o cast por defeito é aceite como string)
        /// </summary>
        /// <param name="Key"></param>
        public string GetValueFromAppConfig(string Key)
        {
            // Returns "" both when appSettings access is off and when the key is missing, because
            // GetAppConfig maps a missing key to "".
            if (!NeedAppConfig)
                return "";

            string valor = AppConfig.GetAppConfig(Key);       // obtem o valor por defeito  
            return valor;
        }
        /// <summary>
        /// define o valor a gravar para o app. config
        /// </summary>
        /// <param name="Key"></param>
        /// <param name="valor"></param>
        public
            bool SetValueFromAppConfig(string Key, string valor)
        {
            if (!NeedAppConfig)
                return false;

            // True only when the write and the save succeed. AddOrUpdateAppSettings turns any
            // exception into false.
            return AppConfig.AddOrUpdateAppSettings(Key, valor); ;
        }

        /// <summary>
        /// obtem as configurações da base de dados
        /// </summary>
        /// <param name="Name"></param>
        public
            DBConnectionStringResponse GetConnectionFromAppConfig(string Name)
        {
            
            // Both values come through GetValueFromAppConfig, so they are empty while
            // NeedAppConfig is false.
            string DBPassword = GetValueFromAppConfig("DBPassword");
            String DBClass = GetValueFromAppConfig("DBClass");

            if ((string.IsNullOrEmpty(DBClass) || DBClass != "RGPD")
                && !SecurityRGPD.CheckEncript(DBPassword, MioApplicationBase.Instance.Ppass,  "<ENCRYPTION_SALT>"))
            {
                //Encriptar a Passord da Base de dados
                DBPassword = SecurityRGPD.EncryptData(DBPassword, MioApplicationBase.Instance.Ppass, "<ENCRYPTION_SALT>", "SHA1", 2, 256);
                // Writes the value that failed CheckEncript back in encrypted form. It calls
                // AppConfig directly, so the NeedAppConfig check does not apply to this write.
                AppConfig.AddOrUpdateAppSettings("DBPassword",DBPassword);
            }

            // Decryption runs in every case: on a value just encrypted, on one that already passed
            // CheckEncript, or, with DBClass "RGPD", on the stored value as it is.
            DBPassword = SecurityRGPD.DecryptData(DBPassword, MioApplicationBase.Instance.Ppass, "<ENCRYPTION_SALT>", "SHA1", 2, 256);

            return new DBConnectionStringResponse(
                    Name,
                    GetValueFromAppConfig("DBserver"),
                    GetValueFromAppConfig("DBdatabase"),
                    GetValueFromAppConfig("DBUserID"),
                    DBPassword
                    );
            

        }



    }


}
