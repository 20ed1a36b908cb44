/*
 * Runs a licence registration wizard. The user enters a registration name and a five-part usage
 * key, which are saved; the user then gets the four-part activation key from a remote service in
 * the background, from a manual request that can be printed, or by typing it in. Page handlers
 * move the wizard between its seven pages with NextTo, and the shared _busy flag keeps the
 * handlers that check it idle during those jumps. The remote call runs on a delegate whose
 * completion only sets _finish; a UI timer polls that flag and checks the returned key on the UI
 * thread. One constructor builds the database connection string, and static helpers open the form
 * to insert, update or delete LicencaChave records.
 */
namespace Quabelor.Licence
{
   using System;
   using System.Threading;
   using System.Collections.Generic;
   using System.Diagnostics;
   using System.Reflection;
   using System.Windows.Forms;
   using Microsoft.Win32;
   using System.Drawing.Printing;
   using System.Drawing.Imaging;
   using System.Data.SqlClient;
   using System.Configuration;

   using QuabeLor.Applications;
   using QuabeLor.Business;
   using QuabeLor.Data;
   using QuabeLor.Sige3.Business;
   using QuabeLor.Business.Licences;
   using QuabeLor.Licences;
   using System.Net.Sockets;
   using System.IO;
   using QuabeLor.Forms.Wizard;
   using QuabeLor.Net.Frames;
   using QuabeLor.Forms.Common;
   using QuabeLor.Forms;
   using QuabeLor.Forms.GLOBAL;
   using QuabeLor.Strings;
   using QuabeLor.Business.Config;
   using QuabeLor.Print;
   using QuabeLor.Data.Sige3;
   using System.Xml.XPath;
   using QuabeLor.SIGE3.ServerConfig;
   using QuabeLor.Forms.SIGE3.Licensa;
   using QuabeLor.Business;
   using QuabeLor.Business.Cartoes;

   public partial class frmLicenca : Form
   {
      /// <summary>
      /// Value copied into the wizard's Next button when the form is shown; the static Update sets
      /// it when the pre-filled key is already complete.
      /// </summary>
      bool _next;
      /// <summary>
      /// Set around each programmatic NextTo so that page handlers which test it skip their own
      /// redirection or key checks while a jump is in progress.
      /// </summary>
      bool _busy;
      /// <summary>
      /// Set by the completion callback of the background remote call; timerConecting_Tick polls it
      /// to know when the reply can be handled.
      /// </summary>
      bool _finish;
      /// <summary>
      /// Activation key as returned by the remote call or as composed from the four activation
      /// boxes; an empty string means no key was obtained.
      /// </summary>
      string _ChaveActivacao = "";
      /// <summary>
      /// Usage key joined from the five six-character boxes, so 30 characters once VerificaChave
      /// accepts them.
      /// </summary>
      string _ChaveUtilizacao = "";
      /// <summary>
      /// Activation request generated from the usage key; it is split into groups of seven for
      /// display and printing, and is empty until GerarPedidoActivacao runs.
      /// </summary>
      string _pedido = "";
      string _NomeComputador = "";
      string _IP = "";
      string _sistemaop = "";
      string _processador = "";
      /// <summary>
      /// Path of the server service executable; GetConfig reads its ".config" file.
      /// </summary>
      string FPath;
      /// <summary>
      /// Key record being edited. It is supplied by the static entry points, or created on the
      /// first save of a usage key when it is still null.
      /// </summary>
      private LicencaChave _chave;
      /// <summary>
      /// Set when the configuration dialog is cancelled, so that Form1_Shown closes the form as
      /// soon as it appears.
      /// </summary>
      bool CloseMe;
      private string _ConnectionString;
      frmAppConfigSigeServer f;

      /// <summary>
      /// Signature used to run Ligar asynchronously through BeginInvoke.
      /// </summary>
      delegate void DLigarQuabeLor(string _Pedido);
      DLigarQuabeLor _dLigarQuabeLor;

      /// <summary>
      /// The parameterless constructor loads every caption and page title from MioResources instead
      /// of the designer's fixed texts.
      /// </summary>
      public frmLicenca()
      {
         InitializeComponent();
         // The designer stores the tag as the string "0", and timerConecting_Tick unboxes it as
         // int, so an int is stored here before the timer can tick.
         this.timerConecting.Tag = 0;
         this.Shown += new EventHandler(Form1_Shown);
         this.mioWizardHeader1.Description = QuabeLor.Strings.MioResources.PedidoActivacao;
         this.mioWizardHeader1.Title = QuabeLor.Strings.MioResources.ConfiguracaoRegisto;
         this.mioWizardPage5.Title = QuabeLor.Strings.MioResources.NaoFoiPossivelEstabelecerLigacaoQuabeLor;
         this.miocmdEmail.Text = QuabeLor.Strings.MioResources._Copiar;
         this.miocmdPrimt.Text = QuabeLor.Strings.MioResources._Imprimir;
         this.mioWizardPage4.Title = QuabeLor.Strings.MioResources.NaoFoiPossivelEstabelecerLigacaoQuabeLor;
         this.mioLabel9.Text = QuabeLor.Strings.MioResources.DadosInstalador_;
         this.mioLabel8.Text = QuabeLor.Strings.MioResources.NIF + ":";
         this.mioLabel7.Text = QuabeLor.Strings.MioResources.Fax_;
         this.mioLabel6.Text = QuabeLor.Strings.MioResources.Telefone + ":";
         this.mioLabel5.Text = QuabeLor.Strings.MioResources.Morada + ":";
         this.mioLabel2.Text = QuabeLor.Strings.MioResources.Cliente + ":";
         this.mioWizardPage3.Title = QuabeLor.Strings.MioResources.LigacaoQuabeLor;
         this.miolblConecting.Text = QuabeLor.Strings.MioResources.AEstabelecerLigacao;
         this.mioWizardPage2.Title = QuabeLor.Strings.MioResources.PedidoActivacao;
         this.mioRbtInserirChave.Text = QuabeLor.Strings.MioResources.InserirChaveActivacao;
         this.mioRbtManual.Text = QuabeLor.Strings.MioResources.ObterChaveActivacaoManualmente;
         this.mioRbtLigar.Text = QuabeLor.Strings.MioResources.ObterChaveActivacaoAutomaticamente;
         this.mioWizardPage1.Title = QuabeLor.Strings.MioResources.ChaveUtilizacao;
         this.mioLabel10.Text = QuabeLor.Strings.MioResources.NomeRegisto;
         this.mioLabel1.Text = QuabeLor.Strings.MioResources.ChaveUtilizacao;
         this.mioWizardPage7.Title = QuabeLor.Strings.MioResources.Conclusao;
         this.mioLabel4.Text = QuabeLor.Strings.MioResources.Concluido;
         this.mioWizardPage6.Title = QuabeLor.Strings.MioResources.InserirChaveActivacao;
         this.mioLabel3.Text = QuabeLor.Strings.MioResources.ChaveActivacao;
         this.Text = QuabeLor.Strings.MioResources.Registo;
      }
      /// <summary>
      /// Connection constructor: it reads the database settings from the server service's config
      /// file next to this assembly, or asks for them in a dialog, and registers GetConnString as
      /// the connection provider.
      /// </summary>
      public frmLicenca(bool GetConnection)
      {
         InitializeComponent();

         FPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
         string PathLicence = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
         FPath = Path.Combine(FPath, "QuabeLor.SIGE.Server.Service.exe");
         PathLicence = Path.Combine(PathLicence, "Quabelor.Licence.exe");
         // The stored settings are used only when the config file exists and names a database
         // server; otherwise the dialog path runs.
         if (File.Exists(FPath + ".config") && GetConfig(FPath, "DBserver") != "")
         {
            string DBpass = GetConfig(FPath, "DBPassword");
            string DBclass = GetConfig(FPath, "DBClass");
            // A password is re-encrypted and written back, with DBClass set to "RGPD", only when
            // DBClass is not already "RGPD" and CheckEncript rejects the stored value; DecryptData
            // below relies on the stored value being in encrypted form.
            if ((string.IsNullOrEmpty(DBclass) || DBclass != "RGPD") && !SecurityRGPD.CheckEncript(DBpass, QuabeLor.Applications.MioApplicationBase.Instance.Ppass, "ENCRYPTION_SALT_PLACEHOLDER"))
            {
               DBpass = SecurityRGPD.EncryptData(DBpass, "ENCRYPTION_PASSWORD_PLACEHOLDER", "ENCRYPTION_SALT_PLACEHOLDER", "SHA1", 2, 256);
               QuabeLor.Sige3.Business.Sige3AppBase.Config.SetValueFromAppConfig("DBPassword", DBpass);
               AppConfig.AddOrUpdateAppSettings("DBClass", "RGPD");
            }
            DBpass = SecurityRGPD.DecryptData(DBpass, "ENCRYPTION_PASSWORD_PLACEHOLDER", "ENCRYPTION_SALT_PLACEHOLDER", "SHA1", 2, 256);
            _ConnectionString = String.Format("Server={0};Database={1};User Id={2};Password={3}",
                                    GetConfig(FPath, "DBserver"),
                                    GetConfig(FPath, "DBdatabase"),
                                    GetConfig(FPath, "DBUserID"),
                                    DBpass);
         }
         else
         {
            // Dialog path: on OK the settings go to the licence executable's config and, if it has
            // none yet, to the service's config; on cancel _ConnectionString stays empty and the
            // form is marked to close.
            f = new frmAppConfigSigeServer();
            if (f.ShowDialog() == DialogResult.OK)
            {
               if (!File.Exists(FPath + ".config"))
                  f.Save(FPath + ".config", "ENCRYPTION_PASSWORD_PLACEHOLDER");
               f.Save(PathLicence + ".config", "ENCRYPTION_PASSWORD_PLACEHOLDER");
               _ConnectionString = f.ConnectionString;
            }
            else
               CloseMe = true;
         }
         // From here on, database access through Sige3AppBase asks this form for its connection
         // string.
         QuabeLor.Sige3.Business.Sige3AppBase.OnGetConnectionString = this.GetConnString;
         this.timerConecting.Tag = 0;

         this.Shown += new EventHandler(Form1_Shown);
      }

      /// <summary>
      /// Returns null while no connection string exists. Otherwise it starts the application base
      /// once with a licence-only configuration that skips updates, and then returns the stored
      /// string.
      /// </summary>
      private DBConnectionStringResponse GetConnString(string name)
      {
         if (string.IsNullOrEmpty(_ConnectionString))
            return null;
         if (QuabeLor.Sige3.Business.Sige3AppBase.Instance == null)
         {
            var cfg = new AppLicensa();
            cfg.DoUpdate = false;
            cfg.IsLicencaApp = true;
            MioApplicationBase.Run(cfg);
            try {
               // Reads Now once after start-up and ignores any exception it throws.
               var now = Sige3AppBase.Now;
            } catch {
               
            }
         }
         return new DBConnectionStringResponse(_ConnectionString);
      }

      /// <summary>
      /// OpenExeConfiguration takes the executable path and reads path + ".config". A missing key
      /// and any exception both give an empty string, which callers treat as "not set".
      /// </summary>
      string GetConfig(string path, string key)
      {
         try
         {
            Configuration config = ConfigurationManager.OpenExeConfiguration(path);
            if (config.AppSettings.Settings[key] != null)
            {
               return config.AppSettings.Settings[key].Value;
            }
            return "";
         }
         catch (System.Exception)
         {
            return "";
         }

      }

      /// <summary>
      /// Applies the pre-computed Next state once the form is visible, and closes the form if
      /// configuration was cancelled in the constructor.
      /// </summary>
      private void Form1_Shown(object sender, EventArgs e)
      {
         mioWizard1.NextEnabled = _next;
         if (CloseMe)
            Close();
      }

      private void mioTxtNomeRegisto_TextChanged(object sender, EventArgs e)
      {
         if (VerificaChave())
         {
            this.mioWizard1.NextEnabled = true;
         }
         else
         {
            this.mioWizard1.NextEnabled = false;
         }
      }

      /// <summary>
      /// Each usage-key box works the same way: it upper-cases its text, moves the caret back to
      /// the end because setting Text resets it, jumps to the next box at six characters, and
      /// enables Next only while the whole key and name are complete.
      /// </summary>
      private void mioTxtChaveUtilizacao_TextChanged_1(object sender, EventArgs e)
      {
         // Assigning the upper-cased text raises TextChanged again only when the case actually
         // changed; on that second pass the text is unchanged, so the handler does not recurse
         // further.
         this.mioTxtChaveUtilizacao.Text = this.mioTxtChaveUtilizacao.Text.ToUpper();
         this.mioTxtChaveUtilizacao.SelectionStart = this.mioTxtChaveUtilizacao.Text.Length;
         if (this.mioTxtChaveUtilizacao.Text.Length == 6)
         {
            this.mioTxtChaveUtilizacao1.Focus();
         }
         if (VerificaChave())
         {
            this.mioWizard1.NextEnabled = true;
         }
         else
         {
            this.mioWizard1.NextEnabled = false;
         }
      }

      private void mioTxtChaveUtilizacao1_TextChanged_1(object sender, EventArgs e)
      {
         this.mioTxtChaveUtilizacao1.Text = this.mioTxtChaveUtilizacao1.Text.ToUpper();
         this.mioTxtChaveUtilizacao1.SelectionStart = this.mioTxtChaveUtilizacao1.Text.Length;
         if (this.mioTxtChaveUtilizacao1.Text.Length == 6)
         {
            this.mioTxtChaveUtilizacao2.Focus();
         }
         if (VerificaChave())
         {
            this.mioWizard1.NextEnabled = true;
         }
         else
         {
            this.mioWizard1.NextEnabled = false;
         }
      }

      private void mioTxtChaveUtilizacao2_TextChanged_1(object sender, EventArgs e)
      {
         this.mioTxtChaveUtilizacao2.Text = this.mioTxtChaveUtilizacao2.Text.ToUpper();
         this.mioTxtChaveUtilizacao2.SelectionStart = this.mioTxtChaveUtilizacao2.Text.Length;
         if (this.mioTxtChaveUtilizacao2.Text.Length == 6)
         {
            this.mioTxtChaveUtilizacao3.Focus();
         }
         if (VerificaChave())
         {
            this.mioWizard1.NextEnabled = true;
         }
         else
         {
            this.mioWizard1.NextEnabled = false;
         }
      }

      private void mioTxtChaveUtilizacao3_TextChanged_1(object sender, EventArgs e)
      {
         this.mioTxtChaveUtilizacao3.Text = this.mioTxtChaveUtilizacao3.Text.ToUpper();
         this.mioTxtChaveUtilizacao3.SelectionStart = this.mioTxtChaveUtilizacao3.Text.Length;
         if (this.mioTxtChaveUtilizacao3.Text.Length == 6)
         {
            this.mioTxtChaveUtilizacao4.Focus();
         }
         if (VerificaChave())
         {
            this.mioWizard1.NextEnabled = true;
         }
         else
         {
            this.mioWizard1.NextEnabled = false;
         }
      }

      /// <summary>
      /// The last box has no next box to jump to, so only the case and caret handling and the
      /// completeness check remain.
      /// </summary>
      private void mioTxtChaveUtilizacao4_TextChanged_1(object sender, EventArgs e)
      {
         this.mioTxtChaveUtilizacao4.Text = this.mioTxtChaveUtilizacao4.Text.ToUpper();
         this.mioTxtChaveUtilizacao4.SelectionStart = this.mioTxtChaveUtilizacao4.Text.Length;
         if (VerificaChave())
         {
            this.mioWizard1.NextEnabled = true;
         }
         else
         {
            this.mioWizard1.NextEnabled = false;
         }
      }

      /// <summary>
      /// True only when the registration name is non-empty and each of the five boxes holds exactly
      /// six characters; for example, a name plus boxes of 6, 6, 6, 6 and 5 characters gives false.
      /// </summary>
      public bool VerificaChave()
      {
         if (this.mioTxtNomeRegisto.Text.Length == 0)
            return false;
         if (this.mioTxtChaveUtilizacao.Text.Length != 6)
            return false;
         if (this.mioTxtChaveUtilizacao1.Text.Length != 6)
            return false;
         if (this.mioTxtChaveUtilizacao2.Text.Length != 6)
            return false;
         if (this.mioTxtChaveUtilizacao3.Text.Length != 6)
            return false;
         if (this.mioTxtChaveUtilizacao4.Text.Length != 6)
            return false;
         return true;
      }

      /// <summary>
      /// Saves the usage key on _chave. When no record exists yet, all existing keys are deleted
      /// and a temporary row is inserted first, so at most this one new record remains. On failure
      /// it shows an error and returns false.
      /// </summary>
      private bool GravarChaveUtilizacao(string chaveutil)
      {
         MioApplicationBase.Log("Gravar chave utilização: " + chaveutil);
         if (_chave == null)
         {
            _chave = new LicencaChave(Sige3AppBase.Database);
            _chave.DeleteKeys();
            _chave.InsertTemp();
         }
         _chave.Utilizacao = chaveutil;
         _chave.deleted = Deleteds.NotDelete;
         bool response = _chave.Update();
         if (!response)
            MessageBox.Show(MioResources.ErroGravarChave);
         MioApplicationBase.Log("Gravar chave utilização ok ");
         return response;
      }

      /// <summary>
      /// Stores the registration name and copies SysID from the saved usage key into the licence,
      /// so it must run after GravarChaveUtilizacao has set _chave.
      /// </summary>
      private bool GravarNomeRegisto(string nome)
      {
         Licenca.Nome = nome;
         Licenca.SYSID = _chave.ChaveUtilizacao.SysID;
         return Licenca.Update();
      }

      /// <summary>
      /// Activation boxes mirror the usage-key boxes, but with seven characters per box and four
      /// boxes, and VerificaChaveActivacao decides the Next state.
      /// </summary>
      private void mioTxtActivacao_TextChanged(object sender, EventArgs e)
      {
         this.mioTxtActivacao.Text = this.mioTxtActivacao.Text.ToUpper();
         this.mioTxtActivacao.SelectionStart = this.mioTxtActivacao.Text.Length;
         if (this.mioTxtActivacao.Text.Length == 7)
         {
            this.mioTxtActivacao1.Focus();
         }
         if (VerificaChaveActivacao())
         {
            this.mioWizard1.NextEnabled = true;
         }
         else
         {
            this.mioWizard1.NextEnabled = false;
         }
      }

      private void mioTxtActivacao1_TextChanged(object sender, EventArgs e)
      {
         this.mioTxtActivacao1.Text = this.mioTxtActivacao1.Text.ToUpper();
         this.mioTxtActivacao1.SelectionStart = this.mioTxtActivacao1.Text.Length;
         if (this.mioTxtActivacao1.Text.Length == 7)
         {
            this.mioTxtActivacao2.Focus();
         }
         if (VerificaChaveActivacao())
         {
            this.mioWizard1.NextEnabled = true;
         }
         else
         {
            this.mioWizard1.NextEnabled = false;
         }
      }

      private void mioTxtActivacao2_TextChanged(object sender, EventArgs e)
      {
         this.mioTxtActivacao2.Text = this.mioTxtActivacao2.Text.ToUpper();
         this.mioTxtActivacao2.SelectionStart = this.mioTxtActivacao2.Text.Length;
         if (this.mioTxtActivacao2.Text.Length == 7)
         {
            this.mioTxtActivacao3.Focus();
         }
         if (VerificaChaveActivacao())
         {
            this.mioWizard1.NextEnabled = true;
         }
         else
         {
            this.mioWizard1.NextEnabled = false;
         }
      }

      private void mioTxtActivacao3_TextChanged(object sender, EventArgs e)
      {
         this.mioTxtActivacao3.Text = this.mioTxtActivacao3.Text.ToUpper();
         this.mioTxtActivacao3.SelectionStart = this.mioTxtActivacao3.Text.Length;
         if (VerificaChaveActivacao())
         {
            this.mioWizard1.NextEnabled = true;
         }
         else
         {
            this.mioWizard1.NextEnabled = false;
         }
      }

      /// <summary>
      /// Checks only the lengths, four boxes of exactly seven characters (28 in total); whether the
      /// key is correct is decided by VerificarChaveActivacao.
      /// </summary>
      bool VerificaChaveActivacao()
      {
         if (this.mioTxtActivacao.Text.Length != 7)
            return false;
         if (this.mioTxtActivacao1.Text.Length != 7)
            return false;
         if (this.mioTxtActivacao2.Text.Length != 7)
            return false;
         if (this.mioTxtActivacao3.Text.Length != 7)
            return false;
         return true;
      }

      /// <summary>
      /// A key is accepted only if it is well formed and matches both this machine's hardware
      /// parameter and the ID of the usage key in _ChaveUtilizacao; both fields must be filled
      /// before the call.
      /// </summary>
      private bool VerificarChaveActivacao()
      {
         QuabeLor.Copyright.ChaveActivacao chaveact = new QuabeLor.Copyright.ChaveActivacao(_ChaveActivacao);
         QuabeLor.Copyright.ChaveUtilizacao chaveutil = new QuabeLor.Copyright.ChaveUtilizacao(_ChaveUtilizacao);

         if (chaveact.IsValid())
         {
            string hardware = LicencaChave.ParametroHardware;
            if (chaveact.Check(hardware, chaveutil.ChaveUtilizacaoID))
               return true;
         }
         return false;
      }

      /// <summary>
      /// Writes the activation key onto the existing _chave record, so a usage key must have been
      /// saved first.
      /// </summary>
      private bool GravarChaveActivacao(string ChaveActiva)
      {
         _chave.Activacao = ChaveActiva;
         return _chave.Update();
      }


      /// <summary>
      /// Prints the activation request on A4. The request is split into three groups of seven
      /// characters plus the rest, so a 28-character request prints as four groups of seven joined
      /// by " - ". The client fields, hardware data, system type and registration name are printed
      /// with it.
      /// </summary>
      private void miocmdPrimt_Click_1(object sender, System.EventArgs e)
      {
         string _Numpedido = "";
         _Numpedido = _pedido.Substring(0, 7) + " - " + _pedido.Substring(7, 7) + " - " + _pedido.Substring(14, 7) + " - " + _pedido.Substring(21);

         PrinterSettings oPrinterSettings = new PrinterSettings();
         ReportSettings oReportSettings = new ReportSettings(oPrinterSettings, false, SettingsTipos.NormalPapelA4);

         RptPedidoActivacao.Run(oReportSettings, _Numpedido, _NomeComputador, _sistemaop, _IP, _processador, mioTxtNomeEscola.Text, mioTxtMorada.Text,
            mioTxtTelefone.Text, mioTxtFax.Text, mioTxtNumeroContribuinte.Text, mioTxtDadosInstalador.Text, ((SistemaTipos)_chave.ChaveUtilizacao.TipoSistema).ToString(), mioTxtNomeRegisto.Text);

      }

      /// <summary>
      /// Animates the "connecting" label every tick: the tag counts the dots added, and at five
      /// dots the label goes back to its base text and the count to 0. Once _finish is set, it
      /// stops the timer and handles the reply here on the UI thread.
      /// </summary>
      private void timerConecting_Tick(object sender, EventArgs e)
      {
         if (((int)this.timerConecting.Tag) == 5)
         {
            this.miolblConecting.Text = QuabeLor.Strings.MioResources.AEstabelecerLigacao;
            this.timerConecting.Tag = 0;
         }
         else
         {
            this.miolblConecting.Text = miolblConecting.Text + ".";
            this.timerConecting.Tag = ((int)this.timerConecting.Tag) + 1;
         }
         if (_finish)
         {
            this.timerConecting.Enabled = false;
            this.Cursor = Cursors.Default;
            VerificaRetornoLigacao();
         }
      }

      /// <summary>
      /// Chooses the next page from the reply. With no key, the client-data page opens so a manual
      /// request can be made. A key that passes verification is saved, the conclusion page opens
      /// and Back is disabled. A key that fails builds the request text and reopens the client-data
      /// page with a wrong-key title.
      /// </summary>
      private void VerificaRetornoLigacao()
      {
         if (_ChaveActivacao == "")
         {
            _busy = true;
            this.mioWizardPage4.Title = QuabeLor.Strings.MioResources.NaoFoiPossivelEstabelecerLigacaoQuabeLor;
            ListarDadosCliente();
            mioWizard1.NextTo(mioWizardPage4);
            // ListarDadosCliente and NextTo can change the Next state, so it is checked again
            // after the jump.
            if (!VerificaDadosCliente())
               mioWizard1.NextEnabled = false;
            _busy = false;
         }
         else
         {
            if (VerificarChaveActivacao())
            {
               GravarChaveActivacao(_ChaveActivacao);
               _busy = true;
               mioWizard1.NextTo(mioWizardPage7);
               _busy = false;

               this.mioWizard1.BackEnabled = false;
            }
            else
            {
               CarregaDadosPedido();
               _busy = true;
               this.mioWizardPage4.Title = MioResources.ChaveActivacaoErrada;
               ListarDadosCliente();
               this.mioWizard1.NextTo(this.mioWizardPage4);
               if (!VerificaDadosCliente())
                  mioWizard1.NextEnabled = false;
               _busy = false;
            }
         }
      }


      /// <summary>
      /// Runs on the thread that completed the asynchronous call. It only sets a flag and leaves
      /// all UI work to the timer.
      /// </summary>
      private void Finish(IAsyncResult result)
      {
         Debug.WriteLine("-" + Thread.CurrentThread.ManagedThreadId);
         _finish = true;
      }

      /// <summary>
      /// Runs off the UI thread. It asks the remote activation object for a key for the request and
      /// hardware details, and any failure leaves the key empty, which VerificaRetornoLigacao
      /// treats as "no connection".
      /// </summary>
      private void Ligar(string _Pedido)
      {
         try
         {
            RemotingPedidos.IPedidoRecebido pedido = (RemotingPedidos.IPedidoRecebido)Activator.GetObject(typeof(RemotingPedidos.IPedidoRecebido), "tcp://keys.example:9090/ActivationKeys");
            _ChaveActivacao = pedido.Pedidochave(_Pedido, _NomeComputador, _sistemaop, _IP, _processador);
         }
         catch (Exception erro)
         {
            MessageBox.Show(erro.ToString());
            _ChaveActivacao = "";
         }
      }

      /// <summary>
      /// Starts Ligar through the delegate's BeginInvoke, so the wizard stays responsive while
      /// Finish reports completion.
      /// </summary>
      private void LigarQuabelor(string _Pedido)
      {
         AsyncCallback cb = new AsyncCallback(Finish);
         _dLigarQuabeLor = new DLigarQuabeLor(Ligar);
         _dLigarQuabeLor.BeginInvoke(_Pedido, cb, null);
      }

      /// <summary>
      /// True only when all six client fields are non-empty, including fax and installer data; Next
      /// on the client-data page depends on this.
      /// </summary>
      bool VerificaDadosCliente()
      {
         if (mioTxtNomeEscola.Text.Length == 0)
            return false;
         if (mioTxtMorada.Text.Length == 0)
            return false;
         if (mioTxtTelefone.Text.Length == 0)
            return false;
         if (mioTxtFax.Text.Length == 0)
            return false;
         if (mioTxtNumeroContribuinte.Text.Length == 0)
            return false;
         if (mioTxtDadosInstalador.Text.Length == 0)
            return false;
         return true;
      }
      /// <summary>
      /// The six client-field handlers all recompute the Next state from VerificaDadosCliente.
      /// </summary>
      private void mioTxtNomeEscola_TextChanged(object sender, EventArgs e)
      {
         if (VerificaDadosCliente())
         {
            this.mioWizard1.NextEnabled = true;
         }
         else
         {
            this.mioWizard1.NextEnabled = false;
         }
      }

      private void mioTxtMorada_TextChanged(object sender, EventArgs e)
      {
         if (VerificaDadosCliente())
         {
            this.mioWizard1.NextEnabled = true;
         }
         else
         {
            this.mioWizard1.NextEnabled = false;
         }
      }

      private void mioTxtTelefone_TextChanged(object sender, EventArgs e)
      {
         if (VerificaDadosCliente())
         {
            this.mioWizard1.NextEnabled = true;
         }
         else
         {
            this.mioWizard1.NextEnabled = false;
         }
      }

      private void mioTxtFax_TextChanged(object sender, EventArgs e)
      {
         if (VerificaDadosCliente())
         {
            this.mioWizard1.NextEnabled = true;
         }
         else
         {
            this.mioWizard1.NextEnabled = false;
         }
      }

      private void mioTxtNumeroContribuinte_TextChanged(object sender, EventArgs e)
      {
         if (VerificaDadosCliente())
         {
            this.mioWizard1.NextEnabled = true;
         }
         else
         {
            this.mioWizard1.NextEnabled = false;
         }
      }

      private void mioTxtDadosInstalador_TextChanged(object sender, EventArgs e)
      {
         if (VerificaDadosCliente())
         {
            this.mioWizard1.NextEnabled = true;
         }
         else
         {
            this.mioWizard1.NextEnabled = false;
         }
      }

      /// <summary>
      /// Rebuilds the read-only request summary from the client fields. When no request was
      /// generated it stops after the client block; otherwise it appends the request in groups of
      /// seven and the hardware details.
      /// </summary>
      private void CarregaDadosPedido()
      {
         mioTxtDadosPedido.Text = "";
         mioTxtDadosPedido.Text = mioTxtDadosPedido.Text + MioResources.ChavePedidoActivacao + "\r\n";
         mioTxtDadosPedido.Text = mioTxtDadosPedido.Text + MioResources.Cliente + ": " + mioTxtNomeEscola.Text + "\r\n";
         mioTxtDadosPedido.Text = mioTxtDadosPedido.Text + MioResources.Morada + ": " + mioTxtMorada.Text + "\r\n";
         mioTxtDadosPedido.Text = mioTxtDadosPedido.Text + MioResources.Tel_ + " " + mioTxtTelefone.Text + " " + MioResources.Fax_ + " " + mioTxtFax.Text + "\r\n";
         mioTxtDadosPedido.Text = mioTxtDadosPedido.Text + MioResources.NIF + ": " + mioTxtNumeroContribuinte.Text + "\r\n";
         mioTxtDadosPedido.Text = mioTxtDadosPedido.Text + "\r\n";

         if (_pedido.Length == 0)
            return;
         mioTxtDadosPedido.Text = mioTxtDadosPedido.Text + _pedido.Substring(0, 7) + " - " + _pedido.Substring(7, 7) + " - " + _pedido.Substring(14, 7) + " - " + _pedido.Substring(21) + "\r\n \r\n";
         mioTxtDadosPedido.Text = mioTxtDadosPedido.Text + "\r\n";
         mioTxtDadosPedido.Text = mioTxtDadosPedido.Text + MioResources.DadosHardware + "\r\n";
         mioTxtDadosPedido.Text = mioTxtDadosPedido.Text + MioResources.NomeComputador_ + " " + _NomeComputador + "\r\n";
         mioTxtDadosPedido.Text = mioTxtDadosPedido.Text + MioResources.SistemaOperativo_ + " " + _sistemaop + "\r\n";
         mioTxtDadosPedido.Text = mioTxtDadosPedido.Text + MioResources.EnderecoIP + ": " + _IP + "\r\n";
         mioTxtDadosPedido.Text = mioTxtDadosPedido.Text + MioResources.Processador_ + " " + _processador + "\r\n";
      }

      /// <summary>
      /// Clears the request and the hardware details so that a failed generation cannot leave
      /// values from an earlier attempt.
      /// </summary>
      private void LimparPedido()
      {

         _pedido = "";
         _NomeComputador = "";
         _IP = "";
         _sistemaop = "";
         _processador = "";
      }

      /// <summary>
      /// Updates the single client record, or inserts a temporary one when none exists or its ID is
      /// 0, and copies the five entered fields into it. The installer data is not stored.
      /// </summary>
      private bool GravarDadosCliente()
      {
         Escola escola = new Escola(Sige3AppBase.Database);
         escola = Escola.Get();
         if (escola == null || escola.ID == 0)
         {
            escola = new Escola(Sige3AppBase.Database);
            escola.InsertTemp();
         }
         escola.Nome = mioTxtNomeEscola.Text;
         escola.NIF = mioTxtNumeroContribuinte.Text;
         escola.Morada = mioTxtMorada.Text;
         escola.Fax = mioTxtFax.Text;
         escola.Telefone = mioTxtTelefone.Text;
         if (escola.Update())
         {
            return true;
         }
         return false;

      }

      /// <summary>
      /// Pre-fills the client fields from the stored record. Each assignment raises the field's
      /// TextChanged handler, which recalculates Next.
      /// </summary>
      private void ListarDadosCliente()
      {
         Escola escola = Escola.Get();
         if (escola != null)
         {
            mioTxtNomeEscola.Text = escola.Nome;
            mioTxtNumeroContribuinte.Text = escola.NIF;
            mioTxtMorada.Text = escola.Morada;
            mioTxtFax.Text = escola.Fax;
            mioTxtTelefone.Text = escola.Telefone;
         }
      }

      /// <summary>
      /// Runs when the request page is reached with Next. It saves the client data first, so the
      /// printed or copied request matches what is stored; on failure it returns to the previous
      /// page.
      /// </summary>
      private void mioDadosCliente(object sender, EventArgs e)
      {
         if (GravarDadosCliente())
         {
            CarregaDadosPedido();
         }
         else
         {
            mioWizard1.Back();
            MessageBox.Show(MioResources.ErroGravarDadosCliente);
         }
      }

      /// <summary>
      /// Generates the request from the usage key and then collects host, IP, operating system and
      /// processor. If collecting fails, these fields stay blank and the error is logged, but the
      /// request itself is kept.
      /// </summary>
      private void GerarPedidoActivacao(string _chaveUtilizacao)
      {
         LimparPedido();
         QuabeLor.Copyright.ChaveUtilizacao chave = new QuabeLor.Copyright.ChaveUtilizacao(_chaveUtilizacao);
         string _pedidoActiva = QuabeLor.Copyright.ChaveActivacao.GeneratePedidoActivacao(chave);
         _pedido = _pedidoActiva;
         try
         {
            QuabeLor.Copyright.SystemInfo sys = new QuabeLor.Copyright.SystemInfo();
            sys.LoadInfo();
            _NomeComputador = sys.HostName;
            _IP = sys.IpAddress;
            _sistemaop = sys.OperatingSystem;
            _processador = sys.ProcessorName;
         }
         catch (Exception ex)
         {
            _NomeComputador = "";
            _IP = "";
            _sistemaop = "";
            _processador = "";
            QuabeLor.Applications.MioApplicationBase.Log(ex);
         }

      }
      /// <summary>
      /// Runs when the method-choice page is reached with Next. It saves the usage key and
      /// registration name and refreshes the licence, and on a save failure it steps back.
      /// </summary>
      private void mioWizardPage1_ShowFromNext(object sender, EventArgs e)
      {
         this.Cursor = Cursors.WaitCursor;
         this.mioWizard1.NextEnabled = false;
         _ChaveUtilizacao = this.mioTxtChaveUtilizacao.Text + this.mioTxtChaveUtilizacao1.Text + this.mioTxtChaveUtilizacao2.Text + this.mioTxtChaveUtilizacao3.Text + this.mioTxtChaveUtilizacao4.Text;
         if (!GravarChaveUtilizacao(_ChaveUtilizacao))
         {
            this.mioWizard1.Back();
            MsgBox.Go(MsgTipo.Erro, MioResources.AChaveIntroduzidaInvalida, MsgBots.Ok);
         }
         else
         {
            if (!GravarNomeRegisto(this.mioTxtNomeRegisto.Text))
            {
               this.mioWizard1.Back();
               MessageBox.Show(MioResources.ErroGravarNomeRegisto);
            }
            QuabeLor.Business.Licences.Licenca.Refresh();
            // When Regiao is at least 1 and there are at most ten cards, the hash of every
            // configuration parameter and card is recalculated and saved with the record hash key.
            if (Licenca.Regiao >= 1)
            {
               var cartoes = new CartaoList(Sige3AppBase.Database);
               cartoes.SelectAll();
               if (cartoes.Count <= 10)
               {
                  var pl = new ConfigParamList(Sige3AppBase.Database);
                  // The parameter list is loaded with SelectRowAll2, with SelectRowAll1 as the
                  // fallback when that throws.
                  try {
                     pl.SelectRowAll2();
                  } catch {
                     pl.SelectRowAll1();
                  }
                  foreach (var item in pl)
                  {
                     item.HASH = item.CalculateHash();
                     item.Update("RECORD_HASH_KEY_PLACEHOLDER");
                  }
                  foreach (var item in cartoes)
                  {
                     item.HASH = item.CalculateHash();
                     item.Update("RECORD_HASH_KEY_PLACEHOLDER");
                  }
                  
               }
            }
         }
         this.Cursor = Cursors.Default;
         this.mioWizard1.NextEnabled = true;
      }


      /// <summary>
      /// Runs when the connection page is reached with Next, and branches on the chosen option.
      /// Inserting a key jumps to the activation-key page. The manual option generates the request
      /// and jumps to the client-data page. The automatic option stays on this page, disables
      /// navigation, starts the timer and the background call.
      /// </summary>
      private void mioWizardPage2_ShowFromNext(object sender, EventArgs e)
      {
         this.mioWizard1.NextEnabled = false;
         if (!_busy)
            if (this.mioRbtInserirChave.Checked)
            {
               _busy = true;
               mioWizard1.NextTo(mioWizardPage6);
               if (VerificaChaveActivacao())
               {
                  this.mioWizard1.NextEnabled = true;
               }
               else
               {
                  this.mioWizard1.NextEnabled = false;
               }
               _busy = false;
            }
            else
            {
               GerarPedidoActivacao(_ChaveUtilizacao);
               if (this.mioRbtManual.Checked)
               {
                  _busy = true;
                  mioWizard1.NextTo(mioWizardPage4);
                  ListarDadosCliente();
                  if (!VerificaDadosCliente())
                     mioWizard1.NextEnabled = false;
                  _busy = false;
               }
               else if (this.mioRbtLigar.Checked)
               {
                  this.Cursor = Cursors.WaitCursor;
                  this.mioWizard1.NextEnabled = false;
                  this.mioWizard1.BackEnabled = false;
                  this.timerConecting.Start();
                  // Lets the wait cursor and the disabled buttons paint before the call starts.
                  Application.DoEvents();
                  LigarQuabelor(_pedido);
               }
            }
      }



      /// <summary>
      /// Shared Back handler for the connection, request and activation-key pages: going back from
      /// any of them lands on the method-choice page rather than on the page before.
      /// </summary>
      private void mioWizardPage_Back(object sender, EventArgs e)
      {
         _busy = true;
         mioWizard1.NextTo(mioWizardPage2);
         _busy = false;
         return;
      }
      /// <summary>
      /// Reaching the activation-key page with Next by ordinary navigation, rather than by a jump,
      /// moves on to the conclusion page.
      /// </summary>
      private void mioWizardPage_End(object sender, EventArgs e)
      {
         if (!_busy)
         {
            _busy = true;
            mioWizard1.NextTo(mioWizardPage7);
            _busy = false;
         }
         return;
      }
      /// <summary>
      /// On ordinary arrival, it joins the four activation boxes and saves the key only if it
      /// passes verification. When the page is reached by a jump, the key has already been handled
      /// by VerificaRetornoLigacao.
      /// </summary>
      private void mioWizardPage7_ShowFromNext(object sender, EventArgs e)
      {
         if (!_busy)
         {
            _ChaveActivacao = mioTxtActivacao.Text + mioTxtActivacao1.Text + mioTxtActivacao2.Text + mioTxtActivacao3.Text;
            if (VerificarChaveActivacao())
            {
               GravarChaveActivacao(_ChaveActivacao);
            }
         }
      }

      #region STATIC
      public static void Run()
      {
         frmLicenca frm = new frmLicenca();
         frm.ShowDialog();
      }
      /// <summary>
      /// Opens the wizard with an existing key record and the current registration name, and
      /// returns the record, which a save may have replaced.
      /// </summary>
      public static LicencaChave Run(LicencaChave chave)
      {
         frmLicenca frm = new frmLicenca();
         frm._chave = chave;
         frm.mioTxtNomeRegisto.Text = Licenca.Nome;
         frm.ShowDialog();
         return frm._chave;
      }

      /// <summary>
      /// Deletes each LicencaChave in the list, returns the ones deleted, and lets DeleteErrors
      /// report the rest; a null list gives null.
      /// </summary>
      public static List<object> Delete(List<object> objList)
      {
         if (objList == null)
            return null;
         List<object> objListRemoved = new List<object>();
         for (int i = 0; i < objList.Count; i++)
         {
            LicencaChave obj = (LicencaChave)(objList[i]);
            if (obj.Delete())
               objListRemoved.Add(obj);
         }
         DeleteErrors.CheckErrors(MioResources.NaoFoiPossivelEliminarChaves_ + ":", MioResources.Utilizacao, objList, objListRemoved);
         return objListRemoved;
      }

      /// <summary>
      /// Fills the five boxes from the stored 30-character usage key (four slices of six plus the
      /// rest) and the registration name. On OK it saves the record and hands it back through the
      /// ref parameter; a null key gives false.
      /// </summary>
      public static bool Update(ref LicencaChave Chave)
      {
        
         if (Chave == null)
            return false;
         frmLicenca frm = new frmLicenca();
         frm._chave = Chave;
         frm.mioTxtChaveUtilizacao.Text = ((string)Chave.Utilizacao).Substring(0, 6);
         frm.mioTxtChaveUtilizacao1.Text = ((string)Chave.Utilizacao).Substring(6, 6);
         frm.mioTxtChaveUtilizacao2.Text = ((string)Chave.Utilizacao).Substring(12, 6);
         frm.mioTxtChaveUtilizacao3.Text = ((string)Chave.Utilizacao).Substring(18, 6);
         frm.mioTxtChaveUtilizacao4.Text = ((string)Chave.Utilizacao).Substring(24);
         frm.mioTxtNomeRegisto.Text = Licenca.Nome;

         // A complete pre-filled key makes Next start enabled when the form is shown.
         if (frm.VerificaChave())
         {
            frm._next = true;
         }
         if (frm.ShowDialog() != DialogResult.OK)
            return false;
         frm._chave.Update();
         Chave = frm._chave;

         return true;
      }
     
      /// <summary>
      /// Inserts a temporary key row before the dialog opens. If the dialog is cancelled and the
      /// row is deleted, null is returned; otherwise the row is marked not deleted, saved and
      /// returned.
      /// </summary>
      public static LicencaChave Insert()
      {
         frmLicenca frm = new frmLicenca();
         frm._chave = new LicencaChave(Sige3AppBase.Database);
         frm._chave.InsertTemp();
         if (frm.ShowDialog() != DialogResult.OK)
         {
            if (frm._chave.Delete())
               return null;
         }
         frm._chave.deleted = Deleteds.NotDelete;
         frm._chave.Update();
         return frm._chave;
      }

      #endregion STATIC
   }

}
