/*
 * Runs a three-page wizard dialog that copies data from an external database into the application.
 * The first page takes a server IP, database name, user and password, and tests the connection on
 * a worker thread. The second page picks which groups to copy: users, escalões, turmas, cards and
 * balances, or products, stocks and families, plus optional image folders. Reaching the last page
 * runs Importa, which saves every fetched entity through SaveToSige and writes progress to Log.
 * The BD field is shared by the connection test and the import, and LigacaoBDValida carries the
 * test result between page events.
 */
namespace QuabeLor.Partners.EscolaDigital
{
  using System;
  using QuabeLor.Forms.NewForms;
  using BusinessLayer;
  using QuabeLor.Partners.EscolaDigital;
  using QuabeLor.Partners;
  using System.Collections.Generic;
  using QuabeLor.Forms;
  using QuabeLor.Forms.Wizard;
  using System.Windows.Forms;
  using QuabeLor.Strings;
  using QuabeLor.Business.Utilizadores;
  using System.Drawing;
  using QuabeLor.Business;
  using System.Text.RegularExpressions;
  using QuabeLor.Forms.NewForms.CommonControls;
  using QuabeLor.Forms.Common;
  using QuabeLor.Business.Images;
  using System.Threading;
  using QuabeLor.Data;
  using System.IO;

  public class frmImportEscolaDigital : Dialog
  {
    /// <summary>
    /// Replaced on every connection test and again at the start of Importa, so the import always
    /// connects with the field values current at that moment.
    /// </summary>
    private EDDatabase BD;
    private ProcessLogViewer Log;
    private CDataGrid Grid;
    private MioWizardPage mwpImportar;
    private MioWizardHeader mioWizardHeader3;
    private CheckBox chkSaldos;
    private CheckBox chkCartoes;
    private CLabel cLabel3;
    private CheckBox chkUtilizadores;
    private CheckBox chkEscaloes;
    private MioSelectFolder msfPastaImagensUtilizadores;
    private CheckBox chkFotosUtilizadores;
    private MioWizardHeader mioWizardHeader2;
    private GroupBoxWithCheck gbUtilizadores;
    private CheckBox chkStocks;
    private CheckBox chkProdutos;
    private CLabel cLabel2;
    private CheckBox chkImagensProdutos;
    private MioSelectFolder msfPastaImagensProdutos;
    private GroupBoxWithCheck gbProdutos;
    private MioWizardPage mwpSelect;
    private CLabel cLabel5;
    private CTextBox txtPassword;
    private CTextBox txtUtilizador;
    private CTextBox txtDatabase;
    private CTextBox txtIp;
    private CLabel cLabel6;
    private CLabel cLabel7;
    private CLabel cLabel8;
    private MioWizardPage mwpDatabase;
    private MioWizardHeader mioWizardHeader1;
    private MioWizard mioWizard1;
    /// <summary>
    /// Outcome of the latest TesteLigacaoServidor; read when mwpSelect opens and when the wizard
    /// returns to mwpDatabase.
    /// </summary>
    public bool LigacaoBDValida = false;
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Shape of the work ExecuteAssync accepts: no arguments, returns a Result.
    /// </summary>
    public delegate Result Sub();

    /// <summary>
    /// Use static method "Run" to launch this form.
    /// </summary>
    public frmImportEscolaDigital()
    {
      // Static flag on EDEscalao; Importa overwrites it from chkEscaloes before any list is saved.
      EDEscalao.Importar = true;

      this.InitializeComponent();
      // Handlers are called directly so both folder selectors start in step with their checkboxes;
      // both boxes start unchecked in the designer, so both selectors start disabled.
      chkFotosUtilizadores_CheckedChanged(null, new EventArgs());
      chkImagensProdutos_CheckedChanged(null, new EventArgs());

      this.mwpSelect.ShowFromNext += new EventHandler(mwpSelect_ShowFromNext);
      this.mwpImportar.ShowFromNext += new EventHandler(mwpImportar_ShowFromNext);
      // The database page's before-next event runs the connection test. mwpSelect_ShowFromNext
      // then reads LigacaoBDValida and steps Back when it is false, which raises
      // mwpDatabase_ShowFromBack.
      this.mwpDatabase.ShowFromBeforeNext += new EventHandler(mwpDatabase_ShowFromBeforeNext);
      this.mwpDatabase.ShowFromBack += new EventHandler(mwpDatabase_ShowFromBack);

      this.gbProdutos.CheckedChanged += new EventHandler(this.CheckedChanged);
      this.gbUtilizadores.CheckedChanged += new EventHandler(this.CheckedChanged);

      // mioWizard1_Load turns Next off again when the wizard loads, so the first page waits for
      // VerificaDados.
      this.mioWizard1.NextEnabled = true;

      this.AtribuirNomes();
    }

    /// <summary>
    /// Valida as informações inseridas da ligação da base de dados
    /// </summary>
    private void mwpDatabase_ShowFromBeforeNext(object sender, EventArgs e)
    {
      // Next stays off while ExecuteAssync pumps messages, so it cannot be pressed again during
      // the test.
      this.mioWizard1.NextEnabled = false;
      this.LigacaoBDValida = this.TesteLigacaoServidor();
      this.mioWizard1.NextEnabled = true;
    }

    private void mwpDatabase_ShowFromBack(object sender, EventArgs e)
    {
      // Shown on a return to the database page after a failed connection test. Next then stays off
      // until a field changes (VerificaDados) or a group box is toggled.
      if (!this.LigacaoBDValida)
        MsgBox.ShowError(MioResources.Erro_ao_ligar_a_Base_de_Dados + "\r\n" + MioResources.Verifique_os_parametros);
      this.mioWizard1.NextEnabled = this.LigacaoBDValida;
    }

    private void mwpSelect_ShowFromNext(object sender, EventArgs e)
    {
        if (!this.LigacaoBDValida)
        this.mioWizard1.Back();
    }

    private void CheckedChanged(object sender, EventArgs e)
    {
      // Enables Next on any toggle, including unchecking; no check is made that any group is
      // selected.
      this.mioWizard1.NextEnabled = true;
    }

    private void mwpImportar_ShowFromNext(object sender, EventArgs e)
    {
      try
      {
        // StopRefresh is false only while Importa runs; finally sets it to true whether the import
        // completes, returns early or throws.
        TableCache.StopRefresh = false;
        Importa();
      }
      catch (Exception ex)
      {
        MsgBox.ShowError(ex);
      }
      finally
      {
        TableCache.StopRefresh = true;
      }
    }

    private void chkFotosUtilizadores_CheckedChanged(object sender, EventArgs e)
    {
      this.msfPastaImagensUtilizadores.Enabled = this.chkFotosUtilizadores.Checked;
    }

    private void chkImagensProdutos_CheckedChanged(object sender, EventArgs e)
    {
      this.msfPastaImagensProdutos.Enabled = chkImagensProdutos.Checked;
    }

    private void mioWizard1_Load(object sender, EventArgs e)
    {
      this.mioWizard1.NextEnabled = false;
    }

    private void VerificaDados(object sender, EventArgs e)
    {
      this.mioWizard1.NextEnabled = (txtIp.Text != "" && txtDatabase.Text != "") ? TesteIPAddress() : false;
    }

    //Imagens Produtos 
		public bool ImportaProdutos {
			// Each Importa* property needs both the group box and its inner checkbox; chkProdutos
			// checked inside an unchecked gbProdutos gives false.
			get { return gbProdutos.Checked && chkProdutos.Checked; }
		}

		public bool ImportaImagensProdutos {
			get { return gbProdutos.Checked && chkImagensProdutos.Checked; }
		}

		// Imagens Utilizadores
		public bool ImportaUtilizadores {
			get { return gbUtilizadores.Checked && chkUtilizadores.Checked; }
		}

		public bool ImportaImagensUtilizadores {
			get { return gbUtilizadores.Checked && chkFotosUtilizadores.Checked; }
		}

		public bool ImportaCartoes {
      get { return gbUtilizadores.Checked && chkCartoes.Checked; }
    }

    public void Importa()
    {
      this.mioWizard1.ButtonBack.Visible = false;
      this.mioWizard1.NextEnabled = false;

			// These static flags come straight from their checkboxes without the group-box test,
			// so chkStocks is applied even when gbProdutos is unchecked.
			EDArtigo.ImportaStock = this.chkStocks.Checked;
      EDUtente.ImportarSaldos = this.chkSaldos.Checked;
      EDEscalao.Importar = this.chkEscaloes.Checked;

      // Verifica se o perfil financeiro default está definido nos parametros de integração.
      if ( ImportaProdutos && (QuabeLor.Business.MioApplication.SIGE.Params.Integracoes.PerfilFinanceiroDefaultIntegracao == null ))
      {
        MsgBox.ShowError(MioResources.Falta_configurar_o_perfil_financeiro_para_os_produtos_a_importar);
        this.Close();
        return;
      }
      // Connect runs here on the UI thread, not through ExecuteAssync, so the form does not
      // repaint while it connects.
      BD = new EDDatabase( this.txtIp.Text, this.txtDatabase.Text, this.txtUtilizador.Text, this.txtPassword.Text);

      if (BD.Connect().NotOk)
      {
        MsgBox.ShowError(MioResources.Erro_ao_ligar_a_Base_de_Dados);
        this.Close();
        return;
      }

      // Fixed order: escalões, users, then Utilizador.InitList, then turmas and student–turma
      // links; families come before products, and products before product–family links. Cards and
      // images follow.
      if (ImportaUtilizadores)
      {
				if (EDEscalao.Importar)
          if ( ImportList<EDEscalao>( "escaloes", BD.GetAllEscaloes ).NotOk )  
            return;

        if (ImportList<EDUtente>("utilizadores", BD.GetAllUsers).NotOk)
          return;

        Utilizador.InitList();

        if (ImportList<EDTurma>("turmas", BD.GetAllTurmas).NotOk)
          return;

        if (ImportList<EDAlunoTurma>("alunos\\turmas", BD.GetAllAlunosTurmas).NotOk)
          return;
      }

      if (ImportaProdutos)
      {
        if (ImportList<EDFamilia>("familias", BD.GetFamilias).NotOk)
          return;

        if (ImportList<EDArtigo>("produtos", BD.GetAllProdutos).NotOk)
          return;

        if (ImportList<EDArtigoFamilia>("produtos - familias", BD.GetAllProdutosFamilia).NotOk)
          return;
      }

      if (ImportaCartoes)
        if (ImportList<EDCartao>("cartoes", BD.GetCartoes).NotOk)
          return;

      if (ImportaImagensUtilizadores)
        ImportImagensUtilizadores();

      if (ImportaImagensProdutos)
        ImportImagensProdutos();

      // Index -1 is passed for the completion line, unlike the per-item indices.
      Log.Add(MioResources.ImportacaoConcluida, -1);
      this.mioWizard1.NextEnabled = true;
    }

    private void ImportImagensProdutos()
    {
      // i is the 1-based position in the fetched list and advances for products without a photo
      // too. For example, the third product logs as 3 even if the first two had no Foto.
      int i = 1;
      // The products are fetched again from BD here, not taken from the list ImportList saved.
      var listaProdutos = BD.GetAllProdutos();
      Log.Maximum = listaProdutos.Count;

      if (!this.msfPastaImagensProdutos.FolderExists)
      {
        MsgBox.ShowError(MioResources.A_pasta + " " + this.msfPastaImagensProdutos.Folder + " " + MioResources.nao_existe_);
        Close();
        return;
      }



      foreach (var p in listaProdutos)
      {
        if (!string.IsNullOrEmpty(p.Foto))
        {
          // Foto is joined to the chosen folder; Path.Combine returns Foto unchanged when Foto is
          // itself rooted.
          var filename = Path.Combine(this.msfPastaImagensProdutos.Folder, p.Foto);
          if (System.IO.File.Exists(filename))
          {
            // The image is stored first; the entity's SigeEntity is then loaded, pointed at it and
            // persisted with Update.
            var foto = Imagem.ImportFormFile(filename, Types.Enums2.ImageTipos.PRODUTOS);
            p.LoadSigeEntity();
            p.SigeEntity.refImagem = foto;
            p.SigeEntity.Update();
            Log.Add(MioResources.Foto_do_produto_X_importada, i, p.DisplayName);
          }
          else
          {
            Log.Add(MioResources.Foto_do_produto_X_nao_existe, i, p.DisplayName);
          }
        }
        i++;
        // Keeps the form painting and the log updating during this UI-thread loop.
        Application.DoEvents();
      }
    }

    private void ImportImagensUtilizadores()
    {
      int i = 1;
      var listaUtilizadores = BD.GetAllUsers();
      Log.Maximum = listaUtilizadores.Count;

      if (!this.msfPastaImagensUtilizadores.FolderExists)
      {
        MsgBox.ShowError(MioResources.A_pasta + " " + this.msfPastaImagensUtilizadores.Folder + " " + MioResources.nao_existe_);
        Close();
        return;
      }

      foreach (var u in listaUtilizadores)
      {
        // Same flow as ImportImagensProdutos, with user entities and the Utilizador image type.
        if (!string.IsNullOrEmpty(u.Foto))
        {
          var filename = Path.Combine(this.msfPastaImagensUtilizadores.Folder, u.Foto);
          if (System.IO.File.Exists(filename))
          {
            var foto = Imagem.ImportFormFile(filename, Types.Enums2.ImageTipos.Utilizador);
            u.LoadSigeEntity();
            u.SigeEntity.refImagem = foto;
            u.SigeEntity.Update();
            Log.Add(MioResources.Foto_do_utilizador_X_importada, i, u.DisplayName);
          }
          else
          {
            Log.Add(MioResources.Foto_do_utilizador_X_nao_existe, i, u.DisplayName);

          }
        }
        i++;
        Application.DoEvents();
      }
    }

    /// <summary>
    /// Logs a header at index 0, fetches the list through the delegate and saves each item in turn.
    /// A failed save is logged with the entity name and message, and the loop carries on. An empty
    /// list sets Maximum to 0 and saves nothing.
    /// </summary>
    private Result ImportList<T>( String listName, Func<List<T>> function ) where T : EDEntity
    {
      Log.Add(MioResources.A_importar + " " + listName, 0);

      var list = function();
      
      int i = 0;
      Log.Maximum = list.Count;

      foreach ( T t in list )
      {
        // Each item is handled through EDEntity, so SaveToSige and DisplayName come from the base
        // type.
        EDEntity p = t;
        Application.DoEvents();

        Result result = p.SaveToSige();

        // Current uses the zero-based index after the save, so after the last item it equals Count
        // - 1.
        Log.Current = i;

        if ( result.NotOk )
        {
          Log.Add(MioResources.Erro_a_importar + " " + p.DisplayName + ": " + result.Message, i);
        }

        i++;
      }

      return Result.NewOk();
    }

    /// <summary>
    /// Shows the wizard modally; control returns only after the dialog closes.
    /// </summary>
    public static void Run()
    {
      frmImportEscolaDigital frm = new frmImportEscolaDigital();
      frm.ShowDialog();
    }

    #region Internal methods

    private void AtribuirNomes()
    {

      // Replaces the designer's literal texts with resource strings, so the designer text only
      // shows until this runs.
      mioWizard1.FecharName = MioResources.Fechar;

		// Ligação
		mioWizardHeader1.Description = MioResources.Ligacao_a_base_de_dados;
		mioWizardHeader1.Title = MioResources.Importacao_da_escola_digital_;

		mwpDatabase.Title = MioResources.Ligacao_a_base_de_dados;
		cLabel5.Text = MioResources.PalavraPasse;
		cLabel6.Text = MioResources.NomeUtilizador;
		cLabel7.Text = MioResources.Nome_da_base_de_dados;
		cLabel8.Text = MioResources.IP_do_servidor;

		// Produtos
		mioWizardHeader3.Description = MioResources.Importacao;
		mioWizardHeader3.Title = MioResources.Importacao_da_escola_digital_;

		gbProdutos.CheckText = MioResources.Produtos;
		chkImagensProdutos.Text = MioResources.Imagens;
		cLabel2.Text = MioResources.Pasta;
		chkProdutos.Text = MioResources.Produtos;
		chkStocks.Text = MioResources.Stocks;

		// Utilizadores

		mioWizardHeader2.Description = MioResources.Dados_para_importar;
		mioWizardHeader2.Title = MioResources.Importacao_da_escola_digital_;

		gbUtilizadores.CheckText = MioResources.Utilizadores;
		chkFotosUtilizadores.Text = MioResources.Fotos;
		chkEscaloes.Text = MioResources.Escaloes;
		chkUtilizadores.Text = MioResources.Utilizadores;
		cLabel3.Text = MioResources.Pasta;
		chkCartoes.Text = MioResources.Cartoes;
		chkSaldos.Text = MioResources.Saldos;

		Text = MioResources.Importacao_da_escola_digital_;

    }

    /// <summary>
    /// Verifica se o IP inserido é válido
    /// </summary>
    private bool TesteIPAddress()
    {
      String ip = this.txtIp.Text;
      String ValidIpAddressRegex = @"^([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}$";
      Regex regex = new Regex(ValidIpAddressRegex);
      bool valid = false;
      if (ip == "")
        valid = false;
      else
        valid = regex.IsMatch(ip, 0);
     
      return valid; 
    }

    /// <summary>
    /// Testa a ligação com o servidor na base de dados da escola digital
    /// </summary>
    private bool TesteLigacaoServidor()
    {
      // Each test builds a new EDDatabase, so a later Importa does not reuse this connection
      // object.
      BD = new EDDatabase(this.txtIp.Text, this.txtDatabase.Text, this.txtUtilizador.Text, this.txtPassword.Text);
      if (ExecuteAssync(BD.Connect).NotOk)
         return false;
      return true;
    }
    #endregion

    /// <summary>
    /// Starts s on a new thread and loops on Application.DoEvents until the thread sets Cont,
    /// keeping the UI responsive, then restores the cursor and returns the thread's Result. The
    /// catch covers exceptions raised on the calling thread, such as creating or starting the
    /// thread.
    /// </summary>
    public Result ExecuteAssync(Sub s)
    {
      bool Cont = false;
      Result Res = null;
      try
      {
        this.Cursor = Cursors.WaitCursor;
        Thread thread = new Thread(() =>
        {
          Res = s();
          Cont = true;
        });
        thread.Start();
        while (!Cont)
          Application.DoEvents();

        this.Cursor = Cursors.Arrow;
        return Res;
      }
      catch (Exception e)
      {
        return Result.Error(e.Message);
      }
    }
    #region Component Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components holds the designer-created parts that were given the container (the grid,
      // labels and text boxes), and they are released before base disposal.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    // Required method for Designer support - do not modify 
    // the contents of this method with the code editor.
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.Log = new QuabeLor.Forms.NewForms.ProcessLogViewer();
      this.Grid = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
      this.mwpImportar = new QuabeLor.Forms.Wizard.MioWizardPage();
      this.mioWizardHeader3 = new QuabeLor.Forms.Wizard.MioWizardHeader();
      this.chkSaldos = new System.Windows.Forms.CheckBox();
      this.chkCartoes = new System.Windows.Forms.CheckBox();
      this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
      this.chkUtilizadores = new System.Windows.Forms.CheckBox();
      this.chkEscaloes = new System.Windows.Forms.CheckBox();
      this.msfPastaImagensUtilizadores = new QuabeLor.Forms.Common.MioSelectFolder();
      this.chkFotosUtilizadores = new System.Windows.Forms.CheckBox();
      this.mioWizardHeader2 = new QuabeLor.Forms.Wizard.MioWizardHeader();
      this.gbUtilizadores = new QuabeLor.Forms.NewForms.GroupBoxWithCheck();
      this.chkStocks = new System.Windows.Forms.CheckBox();
      this.chkProdutos = new System.Windows.Forms.CheckBox();
      this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
      this.chkImagensProdutos = new System.Windows.Forms.CheckBox();
      this.msfPastaImagensProdutos = new QuabeLor.Forms.Common.MioSelectFolder();
      this.gbProdutos = new QuabeLor.Forms.NewForms.GroupBoxWithCheck();
      this.mwpSelect = new QuabeLor.Forms.Wizard.MioWizardPage();
      this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
      this.txtPassword = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
      this.txtUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
      this.txtDatabase = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
      this.txtIp = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
      this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
      this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
      this.cLabel8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
      this.mwpDatabase = new QuabeLor.Forms.Wizard.MioWizardPage();
      this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
      this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
      this.Log.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
      this.mwpImportar.SuspendLayout();
      this.gbUtilizadores.SuspendLayout();
      this.gbProdutos.SuspendLayout();
      this.mwpSelect.SuspendLayout();
      this.mwpDatabase.SuspendLayout();
      this.mioWizard1.SuspendLayout();
      this.SuspendLayout();
      // 
      // Log
      // 
      this.Log.Controls.Add(this.Grid);
      this.Log.Current = 0;
      this.Log.Location = new System.Drawing.Point(13, 102);
      this.Log.Margin = new System.Windows.Forms.Padding(13, 12, 13, 12);
      this.Log.Maximum = 100;
      this.Log.Name = "Log";
      this.Log.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.Log.Size = new System.Drawing.Size(609, 324);
      this.Log.TabIndex = 5;
      // 
      // Grid
      // 
      this.Grid.AllowUserToAddRows = false;
      this.Grid.AllowUserToDeleteRows = false;
      this.Grid.AllowUserToOrderColumns = true;
      this.Grid.AllowUserToResizeRows = false;
      this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Grid.BackgroundColor = System.Drawing.Color.White;
      this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.Grid.ColumnHeadersVisible = false;
      this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.Grid.List = null;
      this.Grid.Location = new System.Drawing.Point(7, 13);
      this.Grid.Margin = new System.Windows.Forms.Padding(4);
      this.Grid.Name = "Grid";
      this.Grid.ReadOnly = true;
      this.Grid.RowHeadersVisible = false;
      this.Grid.SearchDisplay = null;
      this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.Grid.Size = new System.Drawing.Size(391, 0);
      this.Grid.TabIndex = 2;
      // 
      // mwpImportar
      // 
      this.mwpImportar.Controls.Add(this.mioWizardHeader3);
      this.mwpImportar.Controls.Add(this.Log);
      this.mwpImportar.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mwpImportar.IsFinishPage = true;
      this.mwpImportar.Location = new System.Drawing.Point(0, 0);
      this.mwpImportar.Margin = new System.Windows.Forms.Padding(4);
      this.mwpImportar.Name = "mwpImportar";
      this.mwpImportar.Size = new System.Drawing.Size(636, 439);
      this.mwpImportar.TabIndex = 4;
      this.mwpImportar.Title = null;
      // 
      // mioWizardHeader3
      // 
      this.mioWizardHeader3.BackColor = System.Drawing.SystemColors.Control;
      this.mioWizardHeader3.CausesValidation = false;
      this.mioWizardHeader3.Description = "Importação";
      this.mioWizardHeader3.Dock = System.Windows.Forms.DockStyle.Top;
      this.mioWizardHeader3.Image = null;
      this.mioWizardHeader3.Location = new System.Drawing.Point(0, 0);
      this.mioWizardHeader3.Margin = new System.Windows.Forms.Padding(4);
      this.mioWizardHeader3.Name = "mioWizardHeader3";
      this.mioWizardHeader3.Size = new System.Drawing.Size(636, 86);
      this.mioWizardHeader3.TabIndex = 17;
      this.mioWizardHeader3.Title = "Importação Escola Digital";
      // 
      // chkSaldos
      // 
      this.chkSaldos.AutoSize = true;
      this.chkSaldos.Location = new System.Drawing.Point(310, 34);
      this.chkSaldos.Name = "chkSaldos";
      this.chkSaldos.Size = new System.Drawing.Size(69, 21);
      this.chkSaldos.TabIndex = 11;
      this.chkSaldos.Text = "Saldos";
      this.chkSaldos.UseVisualStyleBackColor = true;
      // 
      // chkCartoes
      // 
      this.chkCartoes.AutoSize = true;
      this.chkCartoes.Location = new System.Drawing.Point(127, 34);
      this.chkCartoes.Name = "chkCartoes";
      this.chkCartoes.Size = new System.Drawing.Size(77, 21);
      this.chkCartoes.TabIndex = 5;
      this.chkCartoes.Text = "Cartões";
      this.chkCartoes.UseVisualStyleBackColor = true;
      // 
      // cLabel3
      // 
      this.cLabel3.AutoSize = true;
      this.cLabel3.Location = new System.Drawing.Point(17, 115);
      this.cLabel3.Name = "cLabel3";
      this.cLabel3.Size = new System.Drawing.Size(41, 17);
      this.cLabel3.TabIndex = 10;
      this.cLabel3.Text = "Pasta";
      // 
      // chkUtilizadores
      // 
      this.chkUtilizadores.AutoSize = true;
      this.chkUtilizadores.Location = new System.Drawing.Point(20, 34);
      this.chkUtilizadores.Name = "chkUtilizadores";
      this.chkUtilizadores.Size = new System.Drawing.Size(97, 21);
      this.chkUtilizadores.TabIndex = 1;
      this.chkUtilizadores.Text = "Utilizadores";
      this.chkUtilizadores.UseVisualStyleBackColor = true;
      // 
      // chkEscaloes
      // 
      this.chkEscaloes.AutoSize = true;
      this.chkEscaloes.Location = new System.Drawing.Point(217, 34);
      this.chkEscaloes.Name = "chkEscaloes";
      this.chkEscaloes.Size = new System.Drawing.Size(81, 21);
      this.chkEscaloes.TabIndex = 6;
      this.chkEscaloes.Text = "Escaloes";
      this.chkEscaloes.UseVisualStyleBackColor = true;
      // 
      // msfPastaImagensUtilizadores
      // 
      this.msfPastaImagensUtilizadores.Location = new System.Drawing.Point(64, 106);
      this.msfPastaImagensUtilizadores.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.msfPastaImagensUtilizadores.Name = "msfPastaImagensUtilizadores";
      this.msfPastaImagensUtilizadores.Size = new System.Drawing.Size(384, 34);
      this.msfPastaImagensUtilizadores.TabIndex = 3;
      // 
      // chkFotosUtilizadores
      // 
      this.chkFotosUtilizadores.AutoSize = true;
      this.chkFotosUtilizadores.Location = new System.Drawing.Point(20, 74);
      this.chkFotosUtilizadores.Name = "chkFotosUtilizadores";
      this.chkFotosUtilizadores.Size = new System.Drawing.Size(64, 21);
      this.chkFotosUtilizadores.TabIndex = 2;
      this.chkFotosUtilizadores.Text = "Fotos";
      this.chkFotosUtilizadores.UseVisualStyleBackColor = true;
      this.chkFotosUtilizadores.CheckedChanged += new System.EventHandler(this.chkFotosUtilizadores_CheckedChanged);
      // 
      // mioWizardHeader2
      // 
      this.mioWizardHeader2.BackColor = System.Drawing.SystemColors.Control;
      this.mioWizardHeader2.CausesValidation = false;
      this.mioWizardHeader2.Description = "Dados para importar";
      this.mioWizardHeader2.Dock = System.Windows.Forms.DockStyle.Top;
      this.mioWizardHeader2.Image = null;
      this.mioWizardHeader2.Location = new System.Drawing.Point(0, 0);
      this.mioWizardHeader2.Margin = new System.Windows.Forms.Padding(4);
      this.mioWizardHeader2.Name = "mioWizardHeader2";
      this.mioWizardHeader2.Size = new System.Drawing.Size(636, 86);
      this.mioWizardHeader2.TabIndex = 17;
      this.mioWizardHeader2.Title = "Importação Escola Digital";
      // 
      // gbUtilizadores
      // 
      this.gbUtilizadores.Checked = false;
      this.gbUtilizadores.CheckText = "Utilizadores";
      this.gbUtilizadores.Controls.Add(this.chkSaldos);
      this.gbUtilizadores.Controls.Add(this.chkCartoes);
      this.gbUtilizadores.Controls.Add(this.cLabel3);
      this.gbUtilizadores.Controls.Add(this.chkUtilizadores);
      this.gbUtilizadores.Controls.Add(this.chkEscaloes);
      this.gbUtilizadores.Controls.Add(this.msfPastaImagensUtilizadores);
      this.gbUtilizadores.Controls.Add(this.chkFotosUtilizadores);
      this.gbUtilizadores.Location = new System.Drawing.Point(17, 97);
      this.gbUtilizadores.Margin = new System.Windows.Forms.Padding(5);
      this.gbUtilizadores.Name = "gbUtilizadores";
      this.gbUtilizadores.Size = new System.Drawing.Size(603, 151);
      this.gbUtilizadores.TabIndex = 18;
      // 
      // chkStocks
      // 
      this.chkStocks.AutoSize = true;
      this.chkStocks.BackColor = System.Drawing.Color.Transparent;
      this.chkStocks.Location = new System.Drawing.Point(194, 35);
      this.chkStocks.Name = "chkStocks";
      this.chkStocks.Size = new System.Drawing.Size(71, 21);
      this.chkStocks.TabIndex = 9;
      this.chkStocks.Text = "Stocks";
      this.chkStocks.UseVisualStyleBackColor = false;
      // 
      // chkProdutos
      // 
      this.chkProdutos.AutoSize = true;
      this.chkProdutos.BackColor = System.Drawing.Color.Transparent;
      this.chkProdutos.Location = new System.Drawing.Point(20, 35);
      this.chkProdutos.Name = "chkProdutos";
      this.chkProdutos.Size = new System.Drawing.Size(86, 21);
      this.chkProdutos.TabIndex = 8;
      this.chkProdutos.Text = "Produtos";
      this.chkProdutos.UseVisualStyleBackColor = false;
      // 
      // cLabel2
      // 
      this.cLabel2.AutoSize = true;
      this.cLabel2.Location = new System.Drawing.Point(17, 128);
      this.cLabel2.Name = "cLabel2";
      this.cLabel2.Size = new System.Drawing.Size(41, 17);
      this.cLabel2.TabIndex = 7;
      this.cLabel2.Text = "Pasta";
      // 
      // chkImagensProdutos
      // 
      this.chkImagensProdutos.AutoSize = true;
      this.chkImagensProdutos.Location = new System.Drawing.Point(20, 81);
      this.chkImagensProdutos.Name = "chkImagensProdutos";
      this.chkImagensProdutos.Size = new System.Drawing.Size(82, 21);
      this.chkImagensProdutos.TabIndex = 5;
      this.chkImagensProdutos.Text = "Imagens";
      this.chkImagensProdutos.UseVisualStyleBackColor = true;
      this.chkImagensProdutos.CheckedChanged += new System.EventHandler(this.chkImagensProdutos_CheckedChanged);
      // 
      // msfPastaImagensProdutos
      // 
      this.msfPastaImagensProdutos.Location = new System.Drawing.Point(64, 122);
      this.msfPastaImagensProdutos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.msfPastaImagensProdutos.Name = "msfPastaImagensProdutos";
      this.msfPastaImagensProdutos.Size = new System.Drawing.Size(384, 34);
      this.msfPastaImagensProdutos.TabIndex = 6;
      // 
      // gbProdutos
      // 
      this.gbProdutos.Checked = false;
      this.gbProdutos.CheckText = "Produtos";
      this.gbProdutos.Controls.Add(this.chkStocks);
      this.gbProdutos.Controls.Add(this.chkProdutos);
      this.gbProdutos.Controls.Add(this.cLabel2);
      this.gbProdutos.Controls.Add(this.chkImagensProdutos);
      this.gbProdutos.Controls.Add(this.msfPastaImagensProdutos);
      this.gbProdutos.Location = new System.Drawing.Point(17, 254);
      this.gbProdutos.Margin = new System.Windows.Forms.Padding(5);
      this.gbProdutos.Name = "gbProdutos";
      this.gbProdutos.Size = new System.Drawing.Size(604, 167);
      this.gbProdutos.TabIndex = 19;
      // 
      // mwpSelect
      // 
      this.mwpSelect.Controls.Add(this.gbProdutos);
      this.mwpSelect.Controls.Add(this.mioWizardHeader2);
      this.mwpSelect.Controls.Add(this.gbUtilizadores);
      this.mwpSelect.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mwpSelect.IsFinishPage = false;
      this.mwpSelect.Location = new System.Drawing.Point(0, 0);
      this.mwpSelect.Margin = new System.Windows.Forms.Padding(4);
      this.mwpSelect.Name = "mwpSelect";
      this.mwpSelect.Size = new System.Drawing.Size(636, 439);
      this.mwpSelect.TabIndex = 3;
      this.mwpSelect.Title = null;
      // 
      // cLabel5
      // 
      this.cLabel5.AutoSize = true;
      this.cLabel5.Location = new System.Drawing.Point(113, 313);
      this.cLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.cLabel5.Name = "cLabel5";
      this.cLabel5.Size = new System.Drawing.Size(90, 17);
      this.cLabel5.TabIndex = 11;
      this.cLabel5.Text = "Palavra passe";
      // 
      // txtPassword
      // 
      this.txtPassword.Location = new System.Drawing.Point(343, 308);
      this.txtPassword.Margin = new System.Windows.Forms.Padding(4);
      this.txtPassword.Name = "txtPassword";
      this.txtPassword.OnlyNumbers = false;
      this.txtPassword.PasswordChar = '●';
      this.txtPassword.Size = new System.Drawing.Size(177, 24);
      this.txtPassword.TabIndex = 15;
      this.txtPassword.UseSystemPasswordChar = true;
      this.txtPassword.TextChanged += new System.EventHandler(this.VerificaDados);
      // 
      // txtUtilizador
      // 
      this.txtUtilizador.Location = new System.Drawing.Point(343, 258);
      this.txtUtilizador.Margin = new System.Windows.Forms.Padding(4);
      this.txtUtilizador.Name = "txtUtilizador";
      this.txtUtilizador.OnlyNumbers = false;
      this.txtUtilizador.Size = new System.Drawing.Size(177, 24);
      this.txtUtilizador.TabIndex = 14;
      this.txtUtilizador.TextChanged += new System.EventHandler(this.VerificaDados);
      // 
      // txtDatabase
      // 
      this.txtDatabase.Location = new System.Drawing.Point(343, 209);
      this.txtDatabase.Margin = new System.Windows.Forms.Padding(4);
      this.txtDatabase.Name = "txtDatabase";
      this.txtDatabase.OnlyNumbers = false;
      this.txtDatabase.Size = new System.Drawing.Size(177, 24);
      this.txtDatabase.TabIndex = 13;
      this.txtDatabase.TextChanged += new System.EventHandler(this.VerificaDados);
      // 
      // txtIp
      // 
      this.txtIp.Location = new System.Drawing.Point(343, 160);
      this.txtIp.Margin = new System.Windows.Forms.Padding(4);
      this.txtIp.Name = "txtIp";
      this.txtIp.OnlyNumbers = false;
      this.txtIp.Size = new System.Drawing.Size(177, 24);
      this.txtIp.TabIndex = 12;
      this.txtIp.TextChanged += new System.EventHandler(this.VerificaDados);
      // 
      // cLabel6
      // 
      this.cLabel6.AutoSize = true;
      this.cLabel6.Location = new System.Drawing.Point(113, 263);
      this.cLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.cLabel6.Name = "cLabel6";
      this.cLabel6.Size = new System.Drawing.Size(121, 17);
      this.cLabel6.TabIndex = 10;
      this.cLabel6.Text = "Nome do utilizador";
      // 
      // cLabel7
      // 
      this.cLabel7.AutoSize = true;
      this.cLabel7.Location = new System.Drawing.Point(113, 214);
      this.cLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.cLabel7.Name = "cLabel7";
      this.cLabel7.Size = new System.Drawing.Size(155, 17);
      this.cLabel7.TabIndex = 9;
      this.cLabel7.Text = "Nome da base de dados";
      // 
      // cLabel8
      // 
      this.cLabel8.AutoSize = true;
      this.cLabel8.Location = new System.Drawing.Point(113, 165);
      this.cLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.cLabel8.Name = "cLabel8";
      this.cLabel8.Size = new System.Drawing.Size(95, 17);
      this.cLabel8.TabIndex = 8;
      this.cLabel8.Text = "IP do Servidor";
      // 
      // mwpDatabase
      // 
      this.mwpDatabase.Controls.Add(this.cLabel5);
      this.mwpDatabase.Controls.Add(this.mioWizardHeader1);
      this.mwpDatabase.Controls.Add(this.txtPassword);
      this.mwpDatabase.Controls.Add(this.txtUtilizador);
      this.mwpDatabase.Controls.Add(this.txtDatabase);
      this.mwpDatabase.Controls.Add(this.txtIp);
      this.mwpDatabase.Controls.Add(this.cLabel6);
      this.mwpDatabase.Controls.Add(this.cLabel7);
      this.mwpDatabase.Controls.Add(this.cLabel8);
      this.mwpDatabase.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mwpDatabase.IsFinishPage = false;
      this.mwpDatabase.Location = new System.Drawing.Point(0, 0);
      this.mwpDatabase.Margin = new System.Windows.Forms.Padding(4);
      this.mwpDatabase.Name = "mwpDatabase";
      this.mwpDatabase.Size = new System.Drawing.Size(636, 439);
      this.mwpDatabase.TabIndex = 2;
      this.mwpDatabase.Title = "Ligação à base de dados";
      // 
      // mioWizardHeader1
      // 
      this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
      this.mioWizardHeader1.CausesValidation = false;
      this.mioWizardHeader1.Description = "";
      this.mioWizardHeader1.Image = null;
      this.mioWizardHeader1.Location = new System.Drawing.Point(4, 4);
      this.mioWizardHeader1.Margin = new System.Windows.Forms.Padding(4);
      this.mioWizardHeader1.Name = "mioWizardHeader1";
      this.mioWizardHeader1.Size = new System.Drawing.Size(636, 86);
      this.mioWizardHeader1.TabIndex = 16;
      this.mioWizardHeader1.Title = "Importação Escola Digital";
      // 
      // mioWizard1
      // 
      this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
      this.mioWizard1.BackVisible = true;
      this.mioWizard1.CanBack = true;
      this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
      this.mioWizard1.CommonHeader = this.mioWizardHeader1;
      this.mioWizard1.Controls.Add(this.mwpDatabase);
      this.mioWizard1.Controls.Add(this.mwpSelect);
      this.mioWizard1.Controls.Add(this.mwpImportar);
      this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mioWizard1.FecharName = "Fechar";
      this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
      this.mioWizard1.Location = new System.Drawing.Point(0, 0);
      this.mioWizard1.Margin = new System.Windows.Forms.Padding(4);
      this.mioWizard1.Name = "mioWizard1";
      this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mwpDatabase,
            this.mwpSelect,
            this.mwpImportar});
      this.mioWizard1.PageTitleAsDescription = true;
      this.mioWizard1.Size = new System.Drawing.Size(636, 497);
      this.mioWizard1.TabIndex = 1;
      this.mioWizard1.Load += new System.EventHandler(this.mioWizard1_Load);
      // 
      // frmImportEscolaDigital
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(636, 497);
      this.Controls.Add(this.mioWizard1);
      this.Margin = new System.Windows.Forms.Padding(5);
      this.Name = "frmImportEscolaDigital";
      this.Text = "Importação Escola Digital";
      this.Log.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
      this.mwpImportar.ResumeLayout(false);
      this.gbUtilizadores.ResumeLayout(false);
      this.gbUtilizadores.PerformLayout();
      this.gbProdutos.ResumeLayout(false);
      this.gbProdutos.PerformLayout();
      this.mwpSelect.ResumeLayout(false);
      this.mwpDatabase.ResumeLayout(false);
      this.mwpDatabase.PerformLayout();
      this.mioWizard1.ResumeLayout(false);
      this.ResumeLayout(false);

 

    }
    #endregion

  }
}
