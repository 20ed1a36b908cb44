/*
 * Runs application self-update through UpdateClient and polls for newer versions. AutoUpdate gets
 * the update server details from an IMioAppDatabase application and runs the client silently for
 * an IMioService or with a dialog otherwise. When the client reports that the local database
 * cannot be used, it stops the application and throws. It then arms a one-minute timer that reads
 * available updates from the database, calls AutoUpdate again when a newer version of this program
 * is listed, and stops the application if that update succeeds.
 */
using System;
using System.Text;
using System.Reflection;
using System.Diagnostics;
using QuabeLor.Net.Frames;
using QuabeLor.DataAccess;
using System.Data.Common;

namespace QuabeLor.Applications
{
    public class Updater
    {

        MioApplicationBase _app;

        public Updater(MioApplicationBase app)
        {
            _app = app;
            // The handler is attached here, but the timer only starts when AutoUpdate enables it.
            timerCheckUpdateAvialable.Elapsed += new System.Timers.ElapsedEventHandler(timerCheckUpdateAvialable_Elapsed);
        }
        public bool AutoUpdate()
        {
            UpdateClient upd = null;
            bool value = false;
            try
            {
                // Applications without a database get no update, and the polling timer is not
                // armed.
                if (!(_app is IMioAppDatabase))
                    return false;
                MioApplicationBase.RaiseProgress(QuabeLor.Strings.MioResources.strAutomaticUpdate);
              
                UpdateClient.ClearLog();
                FrameUpdateServerConnection2 upinfo = ((IMioAppDatabase)_app).GetUpdateConnectionString2();
                // A null result is requested once more before giving up.
                if (upinfo == null)
                    upinfo = ((IMioAppDatabase)_app).GetUpdateConnectionString2();
                if (upinfo == null)
                    return false;
                string exeFolder = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                // EvReport is a static event, and this subscription is added on every call,
                // timer-driven ones included.
                UpdateClient.EvReport += new UpdateClient.ReportDelegate(UpdateClient_EvReport);

                upd = new UpdateClient(upinfo.Url,
                                        upinfo.EstablishmentUpdateUID, UpdateClient.GetLocalApplicationInfo(), _app.Database.ConnectionString);
                upd.OnReportProgress += new UpdateClient.ProgressDelegate(upd_OnReportProgress);
                upd.OnCloseApp += new UpdateClient.CloseAppDelegate(upd_OnCloseApp);

                // Services update silently with the second argument true; other applications show
                // a dialog.
                if (!(_app is IMioService))
                    value = upd.GetUpdates(Mode.UserDialog, false);
                else
                    value = upd.GetUpdates(Mode.Silent, true);

            }
            catch
            {
                value = false;
            }
            // The polling timer is enabled even when the update attempt failed; during a timer
            // check the handler enables it again when it finishes.
            if (!_checkingFromTimer)
                timerCheckUpdateAvialable.Enabled = true;
            // Checked whenever the client was created, even if GetUpdates failed or threw. On an
            // incompatible database the exception leaves AutoUpdate; from the timer, the handler's
            // catch logs it.
            if (upd != null && !upd.GetCanRanWithThisDBLocal())
            {
                MioApplicationBase.RaiseProgress(Strings.MioResources.VersaoBDIncorrecta);
                if (MioApplicationBase.Instance is IMioAppForms) (MioApplicationBase.Instance as IMioAppForms).ShowError("Versão da base de dados incorrecta (4)", false);
                MioApplicationBase.Log("Versão da base de dados incorrecta", EventLogEntryType.Error);
                value = true;
                MioApplicationBase.Stop();
                throw new Exception(Strings.MioResources.VersaoBDIncorrecta);
            }
            return value;
        }
        /// <summary>
        /// Fires every 60000 ms, and without a synchronizing object its Elapsed handler runs on a
        /// thread-pool thread.
        /// </summary>
        System.Timers.Timer timerCheckUpdateAvialable = new System.Timers.Timer(60000);
        /// <summary>
        /// True while the handler runs, so a nested AutoUpdate leaves re-enabling the timer to the
        /// handler's finally block. It is volatile because it is read from different threads.
        /// </summary>
        private volatile bool _checkingFromTimer;
        void timerCheckUpdateAvialable_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {

            DatabaseHelper dh = null;
            try
            {

                MioApplicationBase.Log("timerCheckUpdateAvialable_Elapsed start");

                // Uses UpdateClient's static connection string, not the application's database
                // object.
                string cs = UpdateClient._connectionString;
                dh = new DatabaseHelper(cs);
                // Disabling the timer stops further ticks while this check runs, and the finally
                // block turns it back on however the check ends.
                timerCheckUpdateAvialable.Enabled = false;
                _checkingFromTimer = true;
                DbDataReader drd = dh.ExecuteReader("SELECT AppID,Versao from tblUpdatesDisponiveis " +
                                                 "where deleted=0 and CanUpdate=1 order by data asc");
                while (drd.Read())
                {
                    string appid = drd.GetString(0);
                    string ver = drd.GetString(1);
                    // Only rows for one fixed application identifier are considered; rows for
                    // other applications are skipped.
                    if (appid == "cff57ff6-edf4-43e4-8395-72ec17fcd57d")
                    {
                        //actualiza applicação
                        Version actual = Assembly.GetEntryAssembly().GetName().Version;
                        int[] intversio = Array.ConvertAll<string, int>(ver.Split('.'), p => int.Parse(p));
                        if (intversio[0] > actual.Major ||
                                (intversio[0] == actual.Major && intversio[1] > actual.Minor) ||
                                (intversio[0] == actual.Major && intversio[1] == actual.Minor && intversio[2] > actual.Build) ||
                                (intversio[0] == actual.Major && intversio[1] == actual.Minor && intversio[2] == actual.Build && intversio[3] > actual.Revision)
                            )
                        {
                            if (AutoUpdate())
                            {
                                MioApplicationBase.Stop();
                            }
                        }
                    }
                }
                drd.Close();
            }
            catch (Exception ee)
            {
                MioApplicationBase.Log("timerCheckUpdateAvialable_Elapsed error:" + ee.ToString());
            }
            finally
            {
                if (dh != null)
                    dh.Dispose();
                _checkingFromTimer = false;
                // Runs on every path, so polling continues after errors and after failed updates.
                timerCheckUpdateAvialable.Enabled = true;
            }

        }

        void UpdateClient_EvReport(string Message)
        {
            UpdateClient.Log(Message);
        }

        void upd_OnReportProgress(string Message, int Percent)
        {
            UpdateClient.Log(Message);
        }

        void upd_OnCloseApp()
        {
            _app.RaiseCloseApplication();
        }
    }
}
