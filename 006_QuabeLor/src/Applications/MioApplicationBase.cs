/*
 * Hosts the single application object that forms, service and console programs derive from, and
 * drives their lifecycle. The constructor registers the first instance in a static slot and builds
 * its config, info and hardware, plus a database and server client when the subclass implements
 * the matching marker interfaces. Run then dispatches on those same interfaces to a forms, service
 * or console path that calls DoStart. DoStart connects to the server and database, runs the
 * updater, loads configuration and starts the hardware, checking the static Closing flag between
 * steps; DoStop sets that flag and ends the sequence. Static Log helpers write to the Windows
 * event log under one lock, and Debug adds dated text files.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.ServiceProcess;
using QuabeLor.Applications.Infos;
using QuabeLor.Hardware;
using QuabeLor.Net.Frames;
using NLog;

namespace QuabeLor.Applications
{
    /// <summary>
    /// Base class for concrete applications, which choose their behaviour by also implementing
    /// marker interfaces such as IMioAppForms, IMioService, IMioConsole, IMioAppDatabase,
    /// IMioAppConfig or IAppMioSrvClient; the methods below test these with "is" at each decision
    /// point.
    /// </summary>
    public abstract class MioApplicationBase
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        public const string S_altpass = @"<alt-password>";
        public static bool ForceClosing = false;
        /// <summary>
        /// Assigned to CommError during forms start-up; it receives the port name and the exception
        /// when a serial port cannot be opened.
        /// </summary>
        public SerialPortOpenError OnComOpenError;
        #region Application Start Stop

        public enum ApplicationStatus
        {
            none,
            Starting,
            Started,
            Stoping,
            Stoped,
            Restarting,
            Restarted
        }

        public delegate void DlgComOpenError(string Message);

        /// <summary>
        /// Process-wide instance behind Instance and the static helpers; the constructor fills it
        /// only when it is empty, while Run overwrites it with the application passed in.
        /// </summary>
        protected static MioApplicationBase _app = null;
        public MioConfigBase _config = null;
        protected internal MioAplicationInfo _info = null;
        /// <summary>
        /// Static, so all instances share one peripheral list; CreateHardware reuses it once it
        /// exists.
        /// </summary>
        private static QuabeLor.Applications.Hard.Perifericos _hardware = null;
        protected internal QuabeLor.Data.IDBBase _database = null;
        protected QuabeLor.Net.MicroServer.AppClient _server = null;
        private static string _Name;
        private static string _ID;
        /// <summary>
        /// Event log returned by MyLog once resolved; CreateLog also assigns it when it builds a
        /// new log.
        /// </summary>
        private static EventLog _Log;
        /// <summary>
        /// Per-source event logs used by LogCustom, created lazily by GetCustomLog and searched by
        /// log name.
        /// </summary>
        private static List<EventLog> _CustomLogs;
        private static bool _LogDatabase = false;
        private static bool _LocalTest = true;
        /// <summary>
        /// When true, Debug appends each message to a dated file; the field is static because Debug
        /// is static.
        /// </summary>
        private static bool _debugInFile = false;
        private bool _logInFile = true;
        private bool _debugActive = false;
        /// <summary>
        /// 1024*1024 = 1,048,576 bytes.
        /// </summary>
        private long _maxLogFileSize = 1024*1024; //1 mb
        private ApplicationStatus _status = ApplicationStatus.none;
        private Updater updater = null;
        /// <summary>
        /// Backing field of Closing; DoStop sets it to true, and start-up steps and retry loops
        /// check it so they can end early.
        /// </summary>
        private static bool _Closing = false;
        public abstract string Ppass { get; }
        public abstract string Name{get;}
        public abstract QuabeLor.Licences.SistemaTipos Sistema{get;}
        public abstract int Aplicacao{ get; }

        /// <summary>
        /// Called during splash start-up with the machine name, the application type, the operator
        /// ID (0 when no operator is known) and the entity ID; a false Resposta closes the
        /// application.
        /// </summary>
        public abstract ConnectConnectionResponse GetConnectPermission(string NomeMaquina, int aplicacaotipo, long operador, long EntidadeID);

         /// <summary>
         /// Called with the computer name right after a granted permission check, and again in
         /// DoStop when start-up had reached the started state.
         /// </summary>
         public abstract void GetCloseConnection(string nome);
        /// <summary>
        /// Called from the splash start-up; a false result is treated like a missing computer
        /// record and shows the no-access message.
        /// </summary>
        protected abstract bool TestAppConfig();

        public abstract string getComputerName(long id);
        public abstract string getAplicationName(long id);
        public abstract string getOperatorName(long id);

        public abstract string SysID { get; }

        public abstract int TempoDuplaPassagem {get; }

        public string DataBaseVersion { get; set; }
        public static long AnoLectivoReports { get; set; }
        public abstract string NomeRegisto { get; }
        public abstract void SetEntidadeIfNull2();
        public abstract string GetEntidadeActualIDToStr();
        /// <summary>
        /// Callback run by DoStart right after the database check and before the updater.
        /// </summary>
        public Sub DatabaseStarted {get;set;}
        public virtual void AfterUpdate()
        { }

        public static bool LocalTest
        {
            get
            {
                return _LocalTest;
            }
        }

        #endregion

        #region Configuration
        /// <summary>
        /// Returns null rather than throwing when no application has been constructed or run yet.
        /// </summary>
        public static MioConfigBase Config
        {
            get
            {
                if (Instance == null)
                    return null;
                else
                    return Instance._config;
            }
        }

        /// <summary>
        /// Called by the constructor before CreateInfo and CreateHardware, so _info and _hardware
        /// are not yet set for this instance when it runs.
        /// </summary>
        protected virtual QuabeLor.Applications.MioConfigBase CreateConfig()
        {
            return new QuabeLor.Applications.MioConfigBase(this);
        }
        #endregion

        #region Information

        /// <summary>
        /// The catch turns the NullReferenceException raised when Instance is null into a null
        /// result.
        /// </summary>
        public static MioAplicationInfo Info
        {
            get
            {
                try
                {
                    return Instance._info;
                }
                catch
                {
                    return null;
                }
             }
        }
        protected virtual MioAplicationInfo CreateInfo()
        {
            return new MioAplicationInfo(this);
        }
        #endregion
        #region Logs

        public bool LogInFile
        {
            get
            {
                return _logInFile;
            }
            set
            {
                _logInFile = value;
            }
        }

        /// <summary>
        /// Signature of OnLog; handlers receive the formatted text and the entry type from Log and
        /// LogCustom.
        /// </summary>
        public delegate void MioEventLog(string msg, EventLogEntryType type);
        public static event MioEventLog OnLog;

        public bool DebugActive
        {
            get
            {
                return _debugActive;
            }
            set
            {
                _debugActive = value;
            }
        }

        public static bool DebugInFile
        {
            get
            {
                return _debugInFile;
            }
            set
            {
                _debugInFile = value;
            }
        }

        public long MaxLogFileSize
        {
            get
            {
                return _maxLogFileSize;
            }
            set
            {
                _maxLogFileSize = value;
            }
        }
        /// <summary>
        /// Serializes Log, LogCustom and LogCustomInFile, so event-log writes and file appends from
        /// several threads do not interleave.
        /// </summary>
        private static object KeyLog = new object();

        public static bool LogDatabase
        {
            get
            {
                return _LogDatabase;
            }
        }
        #endregion
     
        #region Status

        public ApplicationStatus Status
        {
            get
            {
                return _status;
            }
        }

        /// <summary>
        /// Delegates to GetNow on the current instance, so an application with a database gets its
        /// time from the database object rather than the local clock; it throws if no instance
        /// exists.
        /// </summary>
        public static DateTime Now
        {
            get
            {
                return Instance.GetNow();
            }
        }

        #endregion
        #region Devices
        public virtual decimal MaxValorDevolucao()
        {
            return 5;
        }

        public static QuabeLor.Applications.Hard.Perifericos Hardware
        {
            get
            {
                return _hardware;
            }
        }

        /// <summary>
        /// Returns the static list if one already exists, so a second application instance shares
        /// the peripherals of the first instead of creating new ones.
        /// </summary>
        protected virtual QuabeLor.Applications.Hard.Perifericos CreateHardware()
        {
            if (_hardware != null)
                return _hardware;
            else
            {
                _hardware=  new Hard.Perifericos(this);
                return _hardware;
            }
        }

        public virtual void HardwareInitList()
        {

        }

        /// <summary>
        /// Goes through the static Hardware list, so the constructor (via CreateHardware) must have
        /// run first.
        /// </summary>
        public void AddHardware(Hard.Periferico p)
        {
            Hardware.Add(p);
        }
        #endregion
        #region Database

        public QuabeLor.Data.IDBBase Database
        {
            get
            {
                return _database;
            }
        }
        #endregion
        /// <summary>
        /// Builds the parts in a fixed order. Config, info and hardware are always created, then
        /// the config test, database and server client run only when the subclass implements the
        /// matching interface.
        /// </summary>
        protected internal MioApplicationBase()
        {
            // Updates are on by default; a subclass can override DoUpdate to turn off the updater
            // step in DoStart.
            DoUpdate = true;
            // Only the first constructed instance becomes Instance; later ones leave it unchanged
            // until Run replaces it.
            if (_app == null)
                _app=this;

            _config = CreateConfig();
            _info = CreateInfo();
            _hardware = CreateHardware();

            if (this is IMioAppConfig)
                _config.TestAppConfig();

            if (this is IMioAppDatabase)
                _database = ((IMioAppDatabase)this).CreateDatabase();

            if (this is IAppMioSrvClient)
            {
                _server = ((IAppMioSrvClient)this).CreateServer(this);
                // Tests Instance rather than this; the two are the same object only when this is
                // the first instance.
                if (Instance is IMioAppForms)
                   _server.OnConnectionError = ShowServerError;
            }
        }

        /// <summary>
        /// For forms, returns the user's answer from the error dialog, which DoStart's server loop
        /// uses to decide whether to retry; non-forms applications get true.
        /// </summary>
        public bool ShowServerError(string Message)
        {
            if(!(this is IMioAppForms))
                return true;
            return (this as IMioAppForms).ShowError("3|" + Message, false);
        }
        
        public static MioApplicationBase Instance
        {
            get
            {
                return _app;
            }
        }

        /// <summary>
        /// Para não deixar chamar
        /// </summary>
        /// <param name="dummy"></param>
        private MioApplicationBase(bool dummy)
        {

        }
        protected virtual DateTime GetNow()
        {
            if (this is IMioAppDatabase)
                return _database.GetNow();
            else
                return DateTime.Now;
        }

        #region Events

        public delegate void EventCloseApplication();

        public event EventCloseApplication OnCloseApplication;

        /// <summary>
        /// A subscribed handler fully replaces the default Stop; the application closes only if
        /// that handler closes it.
        /// </summary>
        public void RaiseCloseApplication()
        {
            if (OnCloseApplication != null)
                OnCloseApplication();
            else
                Stop();
        }
         public delegate void EventProgress(string msg);
        public static event EventProgress OnProgress;

        /// <summary>
        /// Does nothing for non-forms applications. After notifying listeners (DoStart subscribes
        /// the splash label updater), it pumps the message queue 20,000 times, so pending repaints
        /// and input are processed before start-up continues on the same thread.
        /// </summary>
        public static void RaiseProgress(string msg)
        {
            if (!(Instance is IMioAppForms))
                return;
            if (OnProgress != null)
               OnProgress(msg);
            for (int c = 0; c < 20000; c++)
            {
                DoEvents();
            }
        }

        #region Retry
        public delegate bool EventRetry(string msg);

        public event EventRetry OnRetry;

        /// <summary>
        /// Returns false when nobody is subscribed, so having no handler means "do not retry".
        /// </summary>
        public bool RaiseRetry(string msg)
        {
            if (OnRetry == null)
                return false;
            else
                return OnRetry(msg);
        }
        #endregion
        public delegate void EventError(Exception ex);

        public event EventError OnError;

        /// <summary>
        /// Handlers run first and outside the try, so an exception thrown by a handler propagates
        /// and the error is not logged; a failure inside Log itself is swallowed.
        /// </summary>
        public void RaiseError(Exception ex)
        {
            if (OnError != null)            
                OnError(ex);

            try
            {
                Log(ex.ToString());
            }
            catch
            {
            }
        }
       

        public static void Log(Exception ex)
        {
            Log(ex.ToString(), EventLogEntryType.Error);
        }

        public static void Log(string msg)
        {
            Log(msg, EventLogEntryType.Information);
        }

        /// <summary>
        /// Example: the first call for source "X" creates the list, finds no cached log named "X",
        /// obtains one through CreateLog and caches it; later calls return the cached object with
        /// its Source set to "X" again.
        /// </summary>
        public static EventLog GetCustomLog(string source)
        {
            if (_CustomLogs == null)
            {
                _CustomLogs = new List<EventLog>();
            }
            var log = GetFromCustomLog(source);
            if (log == null)
            {
                log = CreateLog(source);
                _CustomLogs.Add(log);
            }
            else
                log.Source = source;
            return log;
        }

        /// <summary>
        /// Compares the log name, not the source, with the requested string; for logs made by
        /// CreateLog the two are the same.
        /// </summary>
        private static EventLog GetFromCustomLog(string source)
        {
            foreach (var l in _CustomLogs)
            {
                if (l.Log == source)
                    return l;
            }
            return null;
        }

        /// <summary>
        /// An existing system log with the requested name is returned as found, without a Source;
        /// LogCustom sets the Source before writing. Otherwise the source is registered
        /// (registering a new source needs administrative rights) and the log is set to overwrite
        /// old entries when full. Failures are swallowed, and the current _Log value is returned.
        /// </summary>
        private static EventLog CreateLog(string source)
        {
            try
            {
                EventLog[] eventLogs = EventLog.GetEventLogs();
                foreach (EventLog e in eventLogs)
                {
                    if (e.Log == source)
                        return e;
                }

                if (!EventLog.SourceExists(source))
                {
                    EventLog.CreateEventSource(source, source);
                }

                _Log = new EventLog();
                _Log.Log = source;
                _Log.Source = source;
                if (_Log.OverflowAction != OverflowAction.OverwriteAsNeeded)
                    _Log.ModifyOverflowPolicy(OverflowAction.OverwriteAsNeeded, 0);
            }
            catch
            {
            }
            return _Log;
        }
        
        /// <summary>
        /// Each entry also goes to Debug first. With an instance, the text starts with the
        /// application number and name: Aplicacao 3 and Name "Demo" give "Aplicação ID:3-&gt;Demo",
        /// then a blank line and "Message: " plus msg. Errors in the write or in OnLog handlers are
        /// swallowed.
        /// </summary>
        public static void Log(string msg, EventLogEntryType type)
        {
            lock (KeyLog)
            {
                Debug("LOG: "+msg);
                try
                {
                    string text = "";
                    if (Instance != null)
                        text = "Aplicação ID:" + Instance.Aplicacao + "->" + Instance.Name + "\r\n";
                    text = text + "\r\nMessage: " + msg;
                    // MyLog returns null when the event log cannot be opened or created; in that
                    // case only the OnLog handlers receive the message.
                    if (MyLog != null)
                    {
                        MyLog.WriteEntry(text, type);
                    }
                    if (OnLog!= null)
                        OnLog(text + "\r\nMessage: " + msg, type);
                }
                catch
                {
                }
            }
        }

        public static void LogCustom(string source, Exception ex)
        {
            LogCustom(source, ex.ToString(), EventLogEntryType.Error);
        }
        
        public static void LogCustom(string source, string msg)
        {
            LogCustom(source, msg, EventLogEntryType.Information);
        }
        
        /// <summary>
        /// Formats like Log but without the application header and writes to the event log named
        /// after source. The Debug copy comes last here, inside the try.
        /// </summary>
        public static void LogCustom(string source, string msg, EventLogEntryType type)
        {
            lock (KeyLog)
            {
                try
                {
                    var text = "";
                    text = text + "\r\nMessage: " + msg;
                    var log = GetCustomLog(source);
                    if (log != null)
                    {
                        // Set again because a log obtained from EventLog.GetEventLogs has no
                        // Source, and WriteEntry needs one.
                        log.Source = source;
                        log.WriteEntry(text, type);
                    }
                    if (OnLog != null)
                        OnLog(text + "\r\nMessage: " + msg, type);
                    Debug("LOG: " + msg);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Appends msg with an HH:mm:ss prefix to Logs\&lt;source&gt;_&lt;yyyyMMdd&gt;.log under
        /// the application folder, so each source gets one file per day. The folder and file are
        /// created when missing, and any error is swallowed.
        /// </summary>
        public static void LogCustomInFile(string source, string msg)
        {
            lock (KeyLog)
            {
                try
                {
                    var text = "";
                    text = text + "\r\nMessage: " + msg;
                    
                    var Folder = AppDomain.CurrentDomain.BaseDirectory + "Logs";
                    if (!Directory.Exists(Folder))
                    {
                        Directory.CreateDirectory(Folder);
                    }

                    var file = Folder + @"\" + source + "_" + DateTime.Now.Date.ToString("yyyyMMdd")
                        + ".log";

                    if (!File.Exists(file))
                    {
                        using (var f = File.Create(file))
                        {
                            
                        }
                    }

                    LogInTextFile(true, file, msg);
                }
                catch
                {
                }
            }
        }

        public delegate void EventDebug(string msg);
        public static event EventDebug OnDebug;
        
        /// <summary>
        /// Appends to a daily Debug_&lt;yyyyMMdd&gt;.log under the "/logs" folder only when
        /// DebugInFile is true. Unlike LogCustomInFile it does not create the folder, so with no
        /// folder the append fails silently. OnDebug is raised whatever the file setting.
        /// </summary>
        internal static void Debug(string msg)
        {
            LogInTextFile(_debugInFile,AppDomain.CurrentDomain.BaseDirectory+ "/logs/Debug_"+ 
                DateTime.Now.Date.ToString("yyyyMMdd")
                + ".log",msg);
            if (OnDebug != null)
                OnDebug(msg);
        }

        /// <summary>
        /// Appends one line of the form "HH:mm:ss|msg"; for example, "LOG: x" at 14:05:09 becomes
        /// "14:05:09|LOG: x". File.AppendAllText creates the file but not its folder, and any IO
        /// error is swallowed.
        /// </summary>
        private static void LogInTextFile( bool inFile, string file, string msg)
        {
            if (inFile)
            {
                try
                {
                    FileInfo fiFile = new FileInfo(file);

                    File.AppendAllText(file, (DateTime.Now.ToString("HH:mm:ss") +
                                              "|" + msg + Environment.NewLine));
                }
                catch
                {
                }
            }
        }
        #endregion

        #region Files

        /// <summary>
        /// Only valid for subclasses implementing IMioAppConfig; otherwise the cast throws
        /// InvalidCastException. StreamWriter replaces any existing file, and the using block
        /// closes it even if CreateAppConfig throws.
        /// </summary>
        internal void DoCreateAppConfig(string fileName)
        {
            using (StreamWriter writer = new StreamWriter(fileName))
            {
                ((IMioAppConfig)this).CreateAppConfig(writer);
            }
        }

        #endregion
        
        #region Run
        /// <summary>
        /// Arranca a aplicação
        /// </summary>
        /// <param name="app"></param>
        public static void Run(MioApplicationBase app)
        {
            // Replaces whichever instance the constructor registered, so the application passed
            // here becomes Instance for every static helper.
            _app = app;
            Instance.DoRun();
        }

        /// <summary>
        /// A língua do programa (Language do .config) é a das mensagens e também a dos números e das datas que os
        /// ecrãs mostram e lêem ("1,50" é 1,5 em pt-PT): no Windows esta vinha das definições regionais, no Mono vem do
        /// LANG da máquina.
        /// </summary>
        protected static void DefinirLingua(string lc)
        {
            Thread.CurrentThread.CurrentUICulture=new CultureInfo(lc);
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture;
        }

        protected void DoRun()
        {
            try
            {
                try
                {
                    // The language is applied before any form or resource string is loaded; a
                    // missing or invalid Language value is ignored and the system culture is kept.
                    string lc = Config.GetValueFromAppConfig<string>("Language");
                    if (!string.IsNullOrEmpty(lc))
                      DefinirLingua(lc);
                }
                catch
                {

                }

                // The checks run in this order, so a class implementing several marker interfaces
                // is treated as forms first, then service, then console; any other class runs
                // DoStart directly on the calling thread.
                if (this is IMioAppForms) DoRun_Forms();
                else if (this is IMioService) DoRun_Service();
                else if (this is IMioConsole) DoRun_Console();
                else
                    DoStart();
            }
            catch (Exception ex)
            {
                // Errors that escape start-up go to the event log and the NLog logger; only forms
                // applications also show them in a message box.
                QuabeLor.Applications.MioApplicationBase.Log(ex.ToString());
                Logger.Error(ex.ToString());

                if (this is IMioAppForms) System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        #region Start Stop
        public static void Start()
        {
            Instance.DoStart();
        }

        /// <summary>
        /// Read by DoStart; when true, the Update step runs and may end start-up.
        /// </summary>
        public virtual bool DoUpdate { get; set; }

        public virtual void AfterUpdate(string nome)
        { 
            
        }
        public virtual void BeforeUpdate()
        {

        }
        /// <summary>
        /// Runs the steps in this order: pre-start hook, config test, server connection, database
        /// connection, DatabaseStarted callback, updater, forms terminal checks, Params and
        /// Security loading, hardware start, post-start hook. Closing is checked between steps
        /// because DoStop sets it. The started flag records that the server step passed, so DoStop
        /// knows whether to close the connection and stop the hardware.
        /// </summary>
        private void DoStart()
        {
            try
            {
                started = false;
                // OnProgress is static, so each run of DoStart adds this handler again.
                OnProgress += new EventProgress(MioApplicationBase_OnProgress);
                StartBefore();

                if (this is IMioAppConfig)
                    Config.TestAppConfig();

                if (Closing)
                {
                    DoStop();
                    return;
                }

                if(this is IAppMioSrvClient)
                {
                    // Retries until Start succeeds. In forms, each failure asks the user through
                    // ShowServerError, and a negative answer stops the application; other
                    // application types retry at once with no limit.
                    while (!_server.Start())
                    {
                        if (this is IMioAppForms)
                        {
                            if (!ShowServerError("Não é possivel ligar ao servidor"))
                            {
                                DoStop();
                                return;
                            }
                        }
                    }
                }

                // Set only after the server step, so a stop before this point skips
                // GetCloseConnection and Hardware.Stop in DoStop.
                started = true;

                // IMioConnectionDB takes precedence: it retries the database until connected,
                // while plain IMioAppDatabase tests it only once.
                if (this is IMioConnectionDB && !Closing)
                    TestDatabaseWhileNotConnected();

                else if (this is IMioAppDatabase && !Closing)
                    TestDatabase();

                Log("Do Start com ligação");
                if (DatabaseStarted != null)
                    DatabaseStarted();
                Log("Do Start BD iniciada");

                BeforeUpdate();

                // A true result from Update ends start-up here, without AfterUpdate, configuration
                // or hardware; an exception inside Update counts as false.
                if (DoUpdate)
                    if (Update())
                        return;

                AfterUpdate("");

                if (Instance is IMioAppForms && !Closing)
                {

                    RaiseProgress(QuabeLor.Strings.MioResources.Iniciar_configuracoes);

                    // Services and testers skip this check. For others, a missing computer or
                    // application record ends start-up unless GetFirstGestor returns a computer or
                    // the application is multi-entity.
                    if (!(this is IMioService) && !(this is IMioTester)
                        && (Info.Computer == null || Info.Application == null))
                    {
                        if(GetFirstGestor()==null && !MultiEntidade())
                        {
                                                     
                        Log("Posto não configurado");
                        string appname = "";

                        if (_info.Application != null)
                            appname = _info.Application.Nome;

                        // A missing application record gets the licence message; a known
                        // application whose computer record is missing gets the no-access resource
                        // text.
                        if (Info.Application == null)
                            MessageBox.Show("Aplicação sem licença.", appname, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        else
                            MessageBox.Show(QuabeLor.Strings.MioResources.strTerminalNoAccess, 
                                appname, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            DoStop();
                        return;
                        }
                    }

                    // The serial-port error callback is hooked only for forms applications, which
                    // can show the dialog.
                    Instance.OnComOpenError = CommError;
                }

                Log("Do Start Antes config");
                if (Closing) return;

                Log("Load Config");
                // Params and Security load after the database and update steps and before the
                // hardware; either may be null, and is then skipped.
                if (Config.Params != null)
                    Config.Params.Load();

                if (Config.Security != null)
                    Config.Security.Load();
                Log("End LoadCOnfig");
                object oapp = Info.Application;
                object oinfo2 = Info.Computer;

                if (!Closing)
                {
                    // Subclasses returning true from StartOnlyWhenNeeded start their peripherals
                    // themselves; DoStop uses the same test to decide whether to stop them.
                    if (!StartOnlyWhenNeeded())
                        Hardware.Start();
                }
                StartAfter();
                if (!(Instance is IMioService))
                    RaiseProgress(QuabeLor.Strings.MioResources.Concluido);
                Log("Starting");
            }
            catch (Exception ex)
            {
                // Writes to the "QuabeLor" source directly, because Log itself may be what failed.
                System.Diagnostics.EventLog.WriteEntry("QuabeLor", ex.ToString(), EventLogEntryType.Error);

                // The message box is shown only for forms applications.
                if (this is IMioAppForms)
                    MessageBox.Show(ex.ToString(),
                            _info.Application != null ? _info.Application.Nome : "", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                DoStop();
            }
        }

        private bool IsDataServer(int valor)
        {
            switch (valor)
            {
                case 10:
                    return true;
                default:
                    return false;
            }
        }

        public virtual bool MultiEntidade()
        {
            return false;
        }

        public virtual IComputerBase GetFirstGestor()
        {
            return null;
        }



        /// <summary>
        /// Returns the updater's verdict; any exception becomes false, so start-up goes on as if no
        /// update was applied.
        /// </summary>
        public virtual bool Update()
        {
            try
            {
                updater = new Updater(this);

                return updater.AutoUpdate();
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Shows the hardware error text with the port name ("COM3" gives "&lt;hardware error&gt;
        /// &lt;COM ports&gt;:COM3") and passes true as ShowError's second argument; non-forms
        /// applications return false.
        /// </summary>
        private bool CommError(string ComName, Exception ex)
        {
            if (Instance is IMioAppForms)
                return (Instance as IMioAppForms).ShowError(QuabeLor.Strings.MioResources.ErroHardware + " " +
                        QuabeLor.Strings.MioResources.PortasCOM + ":" + ComName, true);
            else
                return false;
        }

        public bool ShowError(string mensagem)
        {
            if (Instance is IMioAppForms)
                return (Instance as IMioAppForms).ShowError(mensagem, false);
            else
                return false;
        }
        public bool IsForms
        {
            get
            {
                return this is IMioAppForms;
            }
        }
        public IMioAppForms AsForms
        {
            get
            {
                return this as IMioAppForms;
            }
        }
        protected virtual void StartBefore()
        {
        }
        protected virtual void StartAfter()
        {
        }
        /// <summary>
        /// Tests the connection once after Reset. Forms applications show the error and go on;
        /// others throw "DATABASE OFF", which DoStart's catch turns into a logged stop.
        /// </summary>
        protected virtual void TestDatabase()
        {

            if (Closing) return;

            if (Instance is IMioAppForms)
                RaiseProgress(QuabeLor.Strings.MioResources.strConnectingToDataBase);
            Database.Reset();
            if (!Database.TestDBConnection())
            {
                if (IsForms)
                    AsForms.ShowError("1|" +QuabeLor.Strings.MioResources.Erro_ao_ligar_a_Base_de_Dados, true);
                else
                {
                    throw new Exception("DATABASE OFF");
                }
            }
            else
            {
                Log("Database started");
            }

        }

        /// <summary>
        /// Loops until the connection test passes or Closing becomes true, logging the attempt
        /// count (the third attempt logs "tentativa: 3"). Outside forms, a failure throws inside
        /// the try, so the catch logs the masked connection string and waits 100 ms before
        /// retrying. In forms, the error dialog is shown on each failed attempt instead, with no
        /// pause.
        /// </summary>
        protected virtual void TestDatabaseWhileNotConnected()
        {

            long test = 0;

            if (Closing) return;
          
                bool ok = false;
                while (!Closing && !ok)
                {
                    try
                    {
                        test++;
                        
                        Log(" A tentar ligar à BD tentativa: " + test);
                        if (Instance is IMioAppForms)
                            RaiseProgress(QuabeLor.Strings.MioResources.strConnectingToDataBase);
                        Database.Reset();
                        if (!Database.TestDBConnection())
                        {
                            if (IsForms)
                                AsForms.ShowError("1|" + QuabeLor.Strings.MioResources.Erro_ao_ligar_a_Base_de_Dados, true);
                            else
                            {
                                throw new Exception("DATABASE OFF");
                            }
                        }
                        else
                        {
                            ok = true;
                            Log("Database started");
                            
                        }
                    }
                    catch (Exception ex)
                    {
                        // Passed through HidePassword so the password value is not written to the
                        // event log.
                        Log(">: " + HidePassword(Database.ConnectionString));
                        Log("A tentar ligar à BD erro: " + ex.Message);
                        Thread.Sleep(100);
                    }
                }
        }

        /// <summary>
        /// Parses the string with DbConnectionStringBuilder, whose key lookup ignores case, and
        /// replaces any password or pwd value with "*****"; "Server=a;Password=b" comes back with
        /// the password masked. A string the builder cannot parse yields "" rather than the raw
        /// text.
        /// </summary>
        private static string HidePassword(string connectionString)
        {
            try
            {
                var builder = new System.Data.Common.DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                foreach (var key in new[] { "password", "pwd" })
                {
                    if (builder.ContainsKey(key))
                        builder[key] = "*****";
                }
                return builder.ConnectionString;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Resolves once and caches the result in _Log. An existing system log named "QuabeLor" is
        /// reused with its Source set; otherwise the source is registered when missing, and a new
        /// log is set to overwrite old entries when full. Failures are swallowed and can leave the
        /// result null.
        /// </summary>
        private static EventLog MyLog
        {
            get
            {
                try
                {
                    if (_Log != null)
                        return _Log;

                    EventLog[] eventLogs = EventLog.GetEventLogs();

                    string source = "QuabeLor";

                    foreach (EventLog e in eventLogs)
                    {
                        if (e.Log == source)
                        {
                            _Log = e;
                            _Log.Source = source;
                            return _Log;
                        }
                    }

                    if (!EventLog.SourceExists(source))
                    {
                        EventLog.CreateEventSource(source, source);
                    }

                    _Log = new EventLog();
                    _Log.Log = source;
                    _Log.Source = source;
                    if (_Log.OverflowAction != OverflowAction.OverwriteAsNeeded)
                        _Log.ModifyOverflowPolicy(OverflowAction.OverwriteAsNeeded, 0);
                }
                catch
                {
                }
                return _Log;
            }
        }

        public static void WriteEventLog(string Message)
        {
            try
            {
                Log(Message);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Static, so all instances share one flag; DoStop sets it to true.
        /// </summary>
        public static bool Closing { get { return _Closing; }
            set
            {
                _Closing = value;
            }
        }

        private System.ServiceProcess.ServiceBase _service = null;

        public static void Stop()
        {
            Instance.DoStop();
        }
        
        /// <summary>
        /// Marks the application as closing first, so running loops and start-up steps stop. The
        /// server connection, StopBefore and hardware are handled only when DoStart reached
        /// started. Then the type-specific stop runs: forms exit their message loops, services stop
        /// and consoles do nothing, while an unknown type logs and throws before StopAfter.
        /// </summary>
        private void DoStop()
        {
            _Closing = true;

            if (started)
            {
                String computername = "";
                // Info is checked because it is null when no instance is registered.
                if (Info != null && Info.Computer != null)
                    computername = Info.ComputerName;
                GetCloseConnection(computername);
                StopBefore();
                if(!StartOnlyWhenNeeded())
                    Hardware.Stop();
            }

            if (this is IAppMioSrvClient)
                _server.Stop();

            if (this is IMioAppForms) DoStop_Forms();
            else if (this is IMioService) DoStop_Service();
            else if (!(this is IMioConsole)) ErrorAppTypeUnknown();

            StopAfter();

            QuabeLor.Debugs.D.W("App Stop");
        }

        protected virtual void StopBefore()
        {
        }
        protected virtual void StopAfter()
        {
        }

        public static void Restart()
        {
            Instance.DoRestart();
        }

        /// <summary>
        /// Only forms and services restart; a console returns without doing anything, and any other
        /// type throws.
        /// </summary>
        internal void DoRestart()
        {

            if (this is IMioAppForms) DoRestart_Forms();
            else if (this is IMioService) DoRestart_Service();
            else if (this is IMioConsole) return;
            else ErrorAppTypeUnknown();
        }
        #endregion
        #region DoEvents

        /// <summary>
        /// Consoles also use Application.DoEvents, like forms; services sleep 1 ms instead.
        /// </summary>
        protected virtual void DoDoEvents()
        {
            if (this is IMioAppForms) DoDoEvents_Forms();
            else if (this is IMioService) DoDoEvents_Service();
            else if (this is IMioConsole) DoDoEvents_Forms();
            else ErrorAppTypeUnknown();
        }

        /// <summary>
        /// Needs a registered Instance; RaiseProgress and the splash wait loop call it repeatedly.
        /// </summary>
        public static void DoEvents()
        {
            Instance.DoDoEvents();
        }
        #endregion
        #region Invoke

        public static bool Invoke(Delegate method, params object[] args)
        {
            return Instance.DoInvoke(method, args);
        }

        /// <summary>
        /// Non-forms applications run nothing and get true; forms go through DoInvoke_Forms, which
        /// returns false.
        /// </summary>
        private bool DoInvoke(Delegate method, params object[] args)
        {
            if (this is IMioAppForms) return DoInvoke_Forms(method, args);
            return true;
        }
        #endregion

        #region Console

        private void DoRun_Console()
        {
            DoStart();
        }

        #endregion

        #region Forms
        private Form _mainForm;
        private Form _FormLogin;
        private IfrmSplash _formSplash;
        /// <summary>
        /// Created in _formSplash_Shown; its first tick, after 2000 ms, ends the splash wait.
        /// </summary>
        private System.Windows.Forms.Timer timerSplash;
        public Form MainForm
        {
            get
            {
                return _mainForm;
            }
        }
        public Form SplashForm
        {
            get
            {
                return _formSplash as Form;
            }
        }

        /// <summary>
        /// Direct cast, so it throws InvalidCastException when the subclass does not implement
        /// IMioAppForms.
        /// </summary>
        private IMioAppForms appForms
        {
            get { return (IMioAppForms)this; }
        }

        /// <summary>
        /// True only while a splash exists and is visible; hiding it after start-up makes this
        /// false.
        /// </summary>
        public bool IsInSplash
        {
            get
            {
                if (_formSplash == null)
                    return false;
                return ((Form)_formSplash).Visible;
            }
        }

        public bool IsInMain
        {
            get
            {
                if (_mainForm == null)
                    return false;
                return _mainForm.Visible;
            }
        }

        /// <summary>
        /// Stack of open forms kept by AddForm and RemoveForm; the list is created on first access.
        /// </summary>
        private static List<Form> _forms = null;
        private static List<Form> Forms
        {
            get
            {
                if (_forms == null)
                {
                    _forms = new List<Form>();
                }
                return _forms;
            }
        }
        public static void AddForm(Form form)
        {
            Forms.Add(form);
        }
        /// <summary>
        /// Removes the most recently added form, so callers pair it with AddForm in last-in,
        /// first-out order; on an empty list it does nothing.
        /// </summary>
        public static void RemoveForm()
        {
            if (Forms.Count > 0)
                Forms.RemoveAt(Forms.Count - 1);
        }

        /// <summary>
        /// Visual styles are set before any form is created. Without a splash form, DoStart and the
        /// main form run directly; with one, start-up runs from the splash's Shown event inside the
        /// splash message loop.
        /// </summary>
        protected virtual void DoRun_Forms()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            _formSplash = (IfrmSplash)appForms.GetFormSplash();

            if (_formSplash == null)
                RunMainForm();
            else
                RunSplash();
        }

        public string SecurityName
        {
            get
            {
                if (appForms == null)
                    return "";

                return appForms.SecurityName;
            }
        }
        /// <summary>
        /// Application.Run blocks until the splash closes. The whole start-up and the main form's
        /// lifetime run in _formSplash_Shown, which fires when the splash is first displayed.
        /// </summary>
        private void RunSplash()
        {
            _formSplash.Shown += _formSplash_Shown;
            Application.Run(_formSplash as Form);
        }

        /// <summary>
        /// DoStart runs before the main form is built, and no form is shown if start-up ended in a
        /// stop. When the main form's message loop ends, DoStop runs the shutdown.
        /// </summary>
        private void RunMainForm()
        {
            QuabeLor.Debugs.D.W("RunMainForm");

            DoStart();
            if (Closing) return;
            _mainForm = appForms.GetFormMain();
            Application.Run(_mainForm);

            DoStop();
        }

        /// <summary>
        /// Shows each progress message on the splash, when one exists.
        /// </summary>
        private void MioApplicationBase_OnProgress(string msg)
        {
            if(_formSplash!=null)
                _formSplash.Info = msg;
        }

        protected virtual bool CheckPC()
        {
            return true;
        }
        /// <summary>
        /// Cleared by the splash timer; the wait loop in _formSplash_Shown runs only while this is
        /// true and started is false.
        /// </summary>
        bool splashwait = true;
        /// <summary>
        /// Set by DoStart once the server step is done, and read by DoStop to decide how much to
        /// shut down.
        /// </summary>
        bool started = false;
        /// <summary>
        /// Starts a 2000 ms timer, runs DoStart and checks the computer and connection permission,
        /// then runs DuringSplash and waits. It then hides the splash and shows the login and main
        /// forms modally. Each failing check stops the application and closes the splash, which
        /// ends the Application.Run in RunSplash.
        /// </summary>
        void _formSplash_Shown(object sender, EventArgs e)
        {
            splashwait = true;
            timerSplash = new System.Windows.Forms.Timer();
            timerSplash.Tick += timerSplash_Tick;
            timerSplash.Interval = 2000;
            timerSplash.Enabled = true;

            QuabeLor.Debugs.D.W("_formSplash_Shown");
            DoStart();
            if (Closing) return;

            if (this is IMioAppForms && CheckPC())
            {
                QuabeLor.Debugs.D.W("CheckPC");
                // Multi-entity applications skip these checks here and run a similar permission
                // check after the login dialog.
                if (!MultiEntidade())
                {

                    if (_info.Computer == null 
                        || !TestAppConfig())
                    {
                        QuabeLor.Debugs.D.W("Computer is null");
                        MessageBox.Show(QuabeLor.Strings.MioResources.strTerminalNoAccess,
                            _info.Application.Nome, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        DoStop();
                        _formSplash.Close();
                        return;
                    }

                    // Application type 9 skips the permission request.
                    if (!MultiEntidade() && Info.Application.Tipo != 9)
                    {
                        QuabeLor.Debugs.D.W("GetConnectPermission");
                        // The operator ID stays 0 when no operator is known yet.
                        long id = 0;
                        if (Info.Operator != null)
                        {
                            id = Info.Operator.ID;
                        }
                        var r = GetConnectPermission(Info.ComputerName,
                                                     Info.Application.Tipo,
                                                     id,
                                                     Info.EntidadeBase.ID);
                        if (!r.Resposta)
                        {
                            QuabeLor.Debugs.D.W("Connect permition false");
                            Log("Aplicação não configurada");
                            MessageBox.Show(QuabeLor.Strings.MioResources.A_aplicação_nao_se_encontra_configurada,
                                _info.Application.Nome, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            DoStop();
                            _formSplash.Close();
                            return;
                        }
                        // The connection is closed right after a granted check, so the check only
                        // decides whether start-up continues.
                        GetCloseConnection(Info.ComputerName);
                        QuabeLor.Debugs.D.W("Connect permition true");
                    }
                }
            }

            QuabeLor.Debugs.D.W("Before DuringSplash");
            ((IMioAppForms)this).DuringSplash();
            QuabeLor.Debugs.D.W("After DuringSplash");


            _FormLogin = appForms.GetFormLogin();
            // DoStart sets started once the server step succeeds, so this loop normally ends at
            // once; if started is still false, it pumps messages until the timer tick clears
            // splashwait, about 2 seconds after the splash appeared.
            while (splashwait && !started)
            {
                QuabeLor.Debugs.D.W("Wating");
                DoEvents();
            }

            _formSplash.Hide();

            // Without a login form the main form opens directly. With one, _mainForm points at the
            // login form meanwhile, so DoInvoke targets it, and the main form opens only when
            // login returns DialogResult.OK.
            if (_FormLogin == null)
            {
                _mainForm = appForms.GetFormMain();
                _mainForm.ShowDialog();
            }else 
            {
                _mainForm = _FormLogin;
                if(_FormLogin.ShowDialog()==DialogResult.OK)
                {
                    if(MultiEntidade())
                    {
                        // After login, a multi-entity application with neither a manager computer
                        // nor a computer record cannot continue.
                        if(GetFirstGestor()==null 
                            && Info.Computer==null)
                        {
                        Log("Aplicação não configurada");
                        MessageBox.Show(QuabeLor.Strings.MioResources.A_aplicação_nao_se_encontra_configurada);
                        DoStop();
                        return;
                        }
                        if (Info.Application.Tipo != 9)
                        {
                            QuabeLor.Debugs.D.W("GetConnectPermission");
                            // Unlike the pre-login check, Info.Operator is read here without a
                            // null test.
                            var r =
                                GetConnectPermission(Info.ComputerName, Info.Application.Tipo, Info.Operator.ID,
                                                     Info.EntidadeBase.ID);
                            if (!r.Resposta)
                            {
                                QuabeLor.Debugs.D.W("Connect permition false");
                                MessageBox.Show(QuabeLor.Strings.MioResources.strTerminalNoAccess,
                                    _info.Application.Nome, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                DoStop();
                                _formSplash.Close();
                                return;
                            }
                            GetCloseConnection(Info.ComputerName);
                            QuabeLor.Debugs.D.W("Connect permition true");
                        }
                    }
                   
                    _mainForm = appForms.GetFormMain();
                    QuabeLor.Debugs.D.W("Show Main");
                    _mainForm.ShowDialog();
                }
            }

                // Reached when the main form closes or the login dialog returns without OK; DoStop
                // and closing the splash end the outer message loop.
                DoStop();
                _formSplash.Close();
        }

        /// <summary>
        /// One-shot: the timer disables itself on the first tick.
        /// </summary>
        private void timerSplash_Tick(object sender, EventArgs e)
        {
            timerSplash.Enabled = false;
            splashwait = false;
        }

        private void DoStart_Forms()
        {
        }

        private void DoStop_Forms()
        {
            Application.Exit();
        }

        /// <summary>
        /// Starts a fresh copy of the executable and kills this process at once, so StopBefore,
        /// StopAfter and the hardware shutdown do not run.
        /// </summary>
        protected virtual void DoRestart_Forms()
        {
            System.Diagnostics.Process.Start(Application.ExecutablePath);
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        protected virtual void DoDoEvents_Forms()
        {
            Application.DoEvents();
        }

        /// <summary>
        /// Before the main form exists, the call runs on the login form's thread and the main form
        /// is fetched afterwards; later calls go to the main form. Control.Invoke waits for the
        /// delegate to finish, and the method returns false whatever happens.
        /// </summary>
        protected virtual bool DoInvoke_Forms(Delegate method, params object[] args)
        {
            if (this is IMioAppForms)
                if (_mainForm == null)
                {
                    _FormLogin.Invoke(method, args);
                    _mainForm = (this as IMioAppForms).GetFormMain();
                }
                else
                    _mainForm.Invoke(method, args);
            return false;
        }

        #endregion

        #region Service
        /// <summary>
        /// Created by the subclass on first use and cached, so Stop and Restart act on the same
        /// ServiceBase that Run registered.
        /// </summary>
        private System.ServiceProcess.ServiceBase service
        {
            get
            {
                if (_service == null)
                    _service = ((IMioService)this).CreateServiceBase();

                return _service;
            }
        }

        /// <summary>
        /// ServiceBase.Run blocks while the service control manager drives the service.
        /// </summary>
        protected virtual void DoRun_Service()
        {
            ServiceBase[] servicesToRun = { service }; 
            ServiceBase.Run( servicesToRun );
        }

        private void DoStart_Service()
        {
        }

        /// <summary>
        /// Does nothing when the service object was never created.
        /// </summary>
        private void DoStop_Service()
        {
            if (_service != null)
            {
                service.Stop();
            }
            
        }

        /// <summary>
        /// Restarts within the process: stops the service, then registers it with ServiceBase.Run
        /// again; skipped when no service object exists.
        /// </summary>
        protected virtual void DoRestart_Service()
        {
            if (_service != null)
            {
                service.Stop();
                ServiceBase.Run(service); 
            }
        }

        protected virtual void DoDoEvents_Service()
        {
            Thread.Sleep(1);
        }

        
        #endregion

        /// <summary>
        /// Logs and then throws, so DoStop, DoRestart and DoDoEvents end with an exception for a
        /// class that implements none of the known interfaces.
        /// </summary>
        private void ErrorAppTypeUnknown()
        {
            Log("Application Type Unknown.", EventLogEntryType.Error);
            throw new Exception("Application Type Unknown.");
        }

        public bool TesteServer()
        {
            return _server.TesteServer();
        }

        /// <summary>
        /// Returns the result of TestDBConnection without the Reset that start-up performs first.
        /// </summary>
        public bool TesteDB()
        {
            if (!Database.TestDBConnection())
            {

                return false;
            }
            else
                return true;

        }
        /// <summary>
        /// Logs "SP:" and the procedure name, then a line break and the exception text, as an
        /// Information entry, because it goes through Log(string).
        /// </summary>
        internal static void Log(string storedProcedureName, Exception ex)
        {
            Log("SP:" + storedProcedureName + "\r\n" + ex.ToString());
        }

        public virtual bool DoPermiteTransferencia()
        {
            return false;
        }

        /// <summary>
        /// Grants every action by default; subclasses override it to restrict actions.
        /// </summary>
        public virtual  SecurityResult CheckSecurity(QuabeLor.Types.Enums.ActionType actionType, string ActionName)
        {
          return SecurityResult.NewOk();
        }

        public virtual bool VerificaBloqueados
        {
            get
            {
                return false;            
            }
        } 
        
        /// <summary>
        /// Application codes 1, 4, 5, 12 and 18 always get true. For any other code, or when no
        /// config is available, the result depends on the peripheral and is true only when its
        /// access type is Indefinido: code 7 with an Indefinido peripheral gives true, code 7 with
        /// another access type gives false.
        /// </summary>
        internal static bool GetClearBuffer(Hard.Periferico p)
        {
            if(Config!=null && Config.App!=null)
            switch (Config.App.Aplicacao)
            {
                case 1:
                case 4:
                case 5:
                case 12:
                case 18:
                    return true;
                default:

                    break;
            }
            if (p.io == Types.Enums2.AccessTypes.Indefinido)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Static view of DoPermiteTransferencia on the current instance; false unless a subclass
        /// overrides it.
        /// </summary>
        public static bool PermiteTransferencia
        {
            get
            {
                return Instance.DoPermiteTransferencia();
            }
        }

        public virtual bool PrecisaValidacaoHardware
        {
            get { return false; }
        }

        public virtual bool IsValidoHardware(string chave)
        {
            return true;
        }

        public virtual bool StartOnlyWhenNeeded()
        {
            return false;
        }

        /// <summary>
        /// Returns 0 when no application or no operator is known.
        /// </summary>
        public static long GetOperadorID()
        {
            if (Info != null && Info.Operator != null)
                return Info.Operator.ID;
            else
                return 0; 
        }
    }
}
