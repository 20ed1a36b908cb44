/*
 * Drives a three-page wizard that records a manual entry or exit for a chosen set of users. Page
 * one holds the user selector. Leaving it copies that selection into _Seleccao and fills the
 * access-point combo on page two, where direction, point, date and notes are entered. Reaching
 * page three validates those inputs. ProcessaUtilizadores then expands each selected category into
 * users and runs ProcessaAcessos on a worker thread through ExecuteAsync, which pumps UI messages
 * until the work ends. The worker reads the combo and adds grid rows through Invoke calls on those
 * controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Business;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Forms;
using QuabeLor.Resources.Properties;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types;
using System.Threading;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.Acessos
{
    public class frmEntradaUtilizadores : FormBase
    {
        #region Events/Delegates

        /// <summary>
        /// Parameterless delegate used both as the worker-thread body in ExecuteAsync and as the
        /// callback passed to Control.Invoke.
        /// </summary>
        public delegate void Sub();

        /// <summary>
        /// Matches the signature of ProcessaAcessos, so it can be handed to the ExecuteAsync
        /// overload together with its arguments.
        /// </summary>
        public delegate void Sub_b(UtilizadorList lista, DateTime data);
        #endregion
        #region Fields

        private QuabeLor.Forms.SIGE3.UserSelector userSelector;
        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage2;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage3;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox2;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rbtnSaida;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rbtnEntrada;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbLocal;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox4;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dpData;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox3;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader3;
        private QuabeLor.Forms.Data.MioDataGridSearch mioDataGridListaUtilizadores;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Processo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox5;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtObs;
        private System.ComponentModel.IContainer components = null;
        
        #endregion

        #region Properties
        /// <summary>
        /// Current selection. InitUserSelect sets it to an empty group, and page two's ShowFromNext
        /// replaces it with the selector's selection, which ProcessaUtilizadores then reads.
        /// </summary>
        private UilizadorMegaGroup _Seleccao;

        #endregion

        #region Methods

        public frmEntradaUtilizadores()
        {
            InitializeComponent();
            // Set after InitializeComponent so these override the designer's caption and icon.
            Icon = QuabeLor.Resources.Properties.Resources.icon_acesso;
            Text = MioResources.Registos_Acessos_Utilizadores;
        }

        /// <summary>
        /// Run calls this before showing the dialog. In design mode it returns without loading the
        /// selector or creating _Seleccao.
        /// </summary>
        internal void InitUserSelect()
        {
            if (MioEnv.InDesignMode)
                return;
            userSelector.Load();
            _Seleccao = new UilizadorMegaGroup();
        }

        /// <summary>
        /// Each non-empty category of the selection becomes its own list and is processed in a
        /// separate ExecuteAsync call. The calls run one after another because each waits for its
        /// worker to finish. Duplicates are removed only inside a category, so a user reached
        /// through a group and also picked directly is registered twice.
        /// </summary>
        private void ProcessaUtilizadores()
        {
            var lista = new UtilizadorList(Sige3AppBase.Database);
            var data = dpData.Value;
            if (_Seleccao.Grupos.Count > 0)
            {
                lista = GetListaFromGrupos(_Seleccao.Grupos);
                ExecuteAsync(ProcessaAcessos, lista, data);
            }
            if (_Seleccao.Turmas.Count > 0)
            {
                lista = GetListaFromTurmas(_Seleccao.Turmas);
                ExecuteAsync(ProcessaAcessos, lista, data);
            }
            // Each year's classes are deduplicated on their own and then concatenated, so a user
            // in classes of two selected years appears once per year.
            if (_Seleccao.Anos.Count > 0)
            {
                lista = new UtilizadorList(Sige3AppBase.Database);
                for (int i = 0; i < _Seleccao.Anos.Count; i++)
                    lista.AddRange(GetListaFromTurmas(_Seleccao.Anos[i].Turmas));
                ExecuteAsync(ProcessaAcessos, lista, data);
            }
            if (_Seleccao.Utilizadores.Count > 0)
            {
                lista = new UtilizadorList(Sige3AppBase.Database);
                lista.AddRange(_Seleccao.Utilizadores);
                ExecuteAsync(ProcessaAcessos, lista, data);
            }
        }

        private void ProcessaAcessos
            (UtilizadorList Lista, DateTime data)
        {
            var ap = new AcessoPonto(Sige3AppBase.Database);
            // Runs on the worker thread, so the selected point is read on the UI thread through
            // Invoke. That value replaces the new AcessoPonto created above.
            cmbLocal.Invoke(new Sub(() => { ap = (AcessoPonto) cmbLocal.SelectedItem; }));
            // Stays at the enum default if neither radio button is checked. Page three's
            // validation stops before processing in that case.
            AccessTypes aptype = default(AccessTypes);
            if (rbtnEntrada.Checked)
                aptype = AccessTypes.Entrada;
            else if (rbtnSaida.Checked)
                aptype = AccessTypes.Saida;

            foreach (Utilizador user in Lista)
            {
                try
                {
                    // The chosen date is passed for both time arguments, along with the
                    // manual-entry source text and the notes box contents.
                    user.Acessos.RegisterAccess(aptype,
                        data,
                        data,
                        ap,
                        MioResources.EntradaManual,
                        txtObs.Text,
                        true,
                        default(AccessValidation));
                    // The row is added only after registration returns. Its values follow the
                    // grid's column order: process, card, name.
                    mioDataGridListaUtilizadores.Invoke(new Sub(() =>
                    {
                        mioDataGridListaUtilizadores.Rows.Add(user.Processo, user.Cartao.CardNumber, user.Nome);
                    }));
                }
                catch (Exception ex)
                {
                    // A failing user is logged and skipped, so the loop continues with the rest
                    // and that user gets no row.
                    MioApplicationBase.Log(ex.Message);
                }
            }
        }

        /// <summary>
        /// Flattens all groups' users, then keeps the first occurrence of each as judged by
        /// Contains. Example: groups {u1,u2} and {u2,u3} give u1,u2,u2,u3, reduced to u1,u2,u3.
        /// </summary>
        private UtilizadorList GetListaFromGrupos(UtilizadorGrupoList glist)
        {
            var lista = new UtilizadorList(Sige3AppBase.Database);
            var tmplist = new UtilizadorList(Sige3AppBase.Database);
            for (int i = 0; i < glist.Count; i++)
            {
                tmplist.AddRange(glist[i].Utilizadores);
            }
            foreach (Utilizador utilizador in tmplist)
            {
                if (!lista.Contains(utilizador))
                {
                    lista.Add(utilizador);
                }
            }
            return lista;
        }

        /// <summary>
        /// Same flatten-and-deduplicate steps as GetListaFromGrupos, applied to the users of each
        /// class.
        /// </summary>
        private UtilizadorList GetListaFromTurmas(TurmaList tlist)
        {
            var lista = new UtilizadorList(Sige3AppBase.Database);
            var tmplist = new UtilizadorList(Sige3AppBase.Database);
            for (int i = 0; i < tlist.Count; i++)
            {
                tmplist.AddRange(tlist[i].Utilizadores);
            }
            foreach (Utilizador utilizador in tmplist)
            {
                if (!lista.Contains(utilizador))
                {
                    lista.Add(utilizador);
                }
            }
            return lista;
        }

      

        /// <summary>
        /// Creates the form, loads the selector, shows the form modally and returns the dialog
        /// result.
        /// </summary>
        public static DialogResult Run()
        {
            var f = new frmEntradaUtilizadores();
            f.InitUserSelect();
            var res = f.ShowDialog();
            return res;
        }

        /// <summary>
        /// Runs when moving forward from page one. An empty selection sends the wizard straight
        /// back.
        /// </summary>
        private void mioWizardPage2_ShowFromNext(object sender, EventArgs e)
        {
            _Seleccao = userSelector.Seleccao;

            if (_Seleccao.IsEmpty)
                mioWizard1.BackTo(mioWizardPage1);
            else
            {
                var ap = new AcessoPonto(Sige3AppBase.Database);
                var aplist = new AcessoPontoList(Sige3AppBase.Database);
                aplist.SelectAll();
                // Binds the combo to every access point, then clears it and both radio buttons, so
                // each forward visit to page two starts with no direction or point chosen.
                cmbLocal.Bind(ap, "refAcessoLocal", "Nome", aplist);
                cmbLocal.AutoSort = true;
                cmbLocal.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbLocal.SelectedIndex = -1;
                rbtnEntrada.Checked = false;
                rbtnSaida.Checked = false;
            }
        }

        #region Async

        /// <summary>
        /// Starts s on a new thread and loops on DoEvents until s sets cont. The caller blocks
        /// while the window keeps processing messages under the wait cursor. Returns false only if
        /// code in this method's own try block throws.
        /// </summary>
        public bool ExecuteAsync(Sub s)
        {
            bool cont = false;
            try
            {
                Cursor = Cursors.WaitCursor;
                var t = new Thread(() =>
                {
                    s();
                    cont = true;
                });
                t.Start();

                while (!cont)
                    MioApplication.DoEvents();
                Cursor = Cursors.Arrow;
            }
            catch (Exception e)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Wraps the two-argument callback in a closure so it can run through the parameterless
        /// overload.
        /// </summary>
        public bool ExecuteAsync(Sub_b s, UtilizadorList lista, DateTime data)
        {
            return ExecuteAsync(() => s(lista, data));
        }
        #endregion

        /// <summary>
        /// Checks, in order, that a direction is chosen, that a point is chosen and that the date
        /// is not later than MioTime.Now. The first failure goes back to page two, restores the
        /// captured point and date, shows an error and stops. Example: with now at 10:00, a chosen
        /// 10:30 fails the third check.
        /// </summary>
        private void mioWizardPage3_ShowFromNext(object sender, EventArgs e)
        {
            var data = dpData.Value;
            int tipo = -1;
            int locindex = -1;
            if (rbtnEntrada.Checked) tipo = 1;
            if (rbtnSaida.Checked) tipo = 0;
            if (cmbLocal.SelectedIndex > -1) locindex = cmbLocal.SelectedIndex;
            if (tipo == -1)
            {
                mioWizard1.BackTo(mioWizardPage2);
                if (tipo == 1) rbtnEntrada.Checked = true;
                if (tipo == 0) rbtnSaida.Checked = true;
                cmbLocal.SelectedIndex = locindex;
                dpData.Value = data;
                MsgBox.ShowError(MioResources.TemSelecionarUmMovimento);
                return;
            }
            if (cmbLocal.SelectedIndex < 0)
            {
                mioWizard1.BackTo(mioWizardPage2);
                if (tipo == 1) rbtnEntrada.Checked = true;
                if (tipo == 0) rbtnSaida.Checked = true;
                cmbLocal.SelectedIndex = locindex;
                dpData.Value = data;
                MsgBox.ShowError(MioResources.Escolher + " um " + MioResources.PontoAcesso);
                return;
            }
            if (dpData.Value > MioTime.Now)
            {
                mioWizard1.BackTo(mioWizardPage2);
                if (tipo == 1) rbtnEntrada.Checked = true;
                if (tipo == 0) rbtnSaida.Checked = true;
                cmbLocal.SelectedIndex = locindex;
                dpData.Value = data;
                MsgBox.ShowError(MioResources.Data_Escolhida_Superior_DataActual);
                return;
            }

            lblFinal.Text = MioResources.AProcessarAcessos_;
            // Back and Next stay disabled during processing. Only Next is re-enabled afterwards,
            // so the user can finish but not return.
            mioWizard1.CanBack = false;
            mioWizard1.NextEnabled = false;
            ProcessaUtilizadores();
            mioWizard1.NextEnabled = true;
            lblFinal.Text = MioResources.ProcessamentoConcluidoComSucesso;
            mioDataGridListaUtilizadores.Refresh();
        }

        #endregion
        #region Taskbar
        #endregion
        #region IDispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Designer generated code

        /// <summary>
        /// Designer layout. The wizard pages are registered in the order one, two, three, and the
        /// ShowFromNext handlers of pages two and three drive the flow above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.userSelector = new QuabeLor.Forms.SIGE3.UserSelector();
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardPage3 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioWizardHeader3 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioDataGridListaUtilizadores = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.Processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblFinal = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.mioWizardPage2 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.cGroupBox2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cGroupBox4 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.dpData = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cGroupBox3 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cmbLocal = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.rbtnEntrada = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.rbtnSaida = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.mioWizardPage1 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cGroupBox5 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.txtObs = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioWizard1.SuspendLayout();
            this.mioWizardPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mioDataGridListaUtilizadores)).BeginInit();
            this.mioWizardPage2.SuspendLayout();
            this.cGroupBox2.SuspendLayout();
            this.cGroupBox4.SuspendLayout();
            this.cGroupBox3.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.mioWizardPage1.SuspendLayout();
            this.cGroupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // userSelector
            // 
            this.userSelector.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userSelector.listaPermitida = null;
            this.userSelector.Location = new System.Drawing.Point(0, 12);
            this.userSelector.Name = "userSelector";
            this.userSelector.Size = new System.Drawing.Size(515, 312);
            this.userSelector.TabIndex = 0;
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CommonHeader = null;
            this.mioWizard1.Controls.Add(this.mioWizardPage2);
            this.mioWizard1.Controls.Add(this.mioWizardPage1);
            this.mioWizard1.Controls.Add(this.mioWizardPage3);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioWizardPage1,
            this.mioWizardPage2,
            this.mioWizardPage3});
            this.mioWizard1.PageTitleAsDescription = false;
            this.mioWizard1.Size = new System.Drawing.Size(515, 372);
            this.mioWizard1.TabIndex = 1;
            // 
            // mioWizardPage3
            // 
            this.mioWizardPage3.Controls.Add(this.mioWizardHeader3);
            this.mioWizardPage3.Controls.Add(this.mioDataGridListaUtilizadores);
            this.mioWizardPage3.Controls.Add(this.lblFinal);
            this.mioWizardPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage3.IsFinishPage = true;
            this.mioWizardPage3.Location = new System.Drawing.Point(0, 0);
            this.mioWizardPage3.Name = "mioWizardPage3";
            this.mioWizardPage3.Size = new System.Drawing.Size(515, 324);
            this.mioWizardPage3.TabIndex = 3;
            this.mioWizardPage3.Title = null;
            this.mioWizardPage3.ShowFromNext += new System.EventHandler(this.mioWizardPage3_ShowFromNext);
            // 
            // mioWizardHeader3
            // 
            this.mioWizardHeader3.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader3.CausesValidation = false;
            this.mioWizardHeader3.Description = "";
            this.mioWizardHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader3.Image = null;
            this.mioWizardHeader3.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader3.Name = "mioWizardHeader3";
            this.mioWizardHeader3.Size = new System.Drawing.Size(515, 34);
            this.mioWizardHeader3.TabIndex = 15;
            this.mioWizardHeader3.Title = "Lista de utilizadores afectados";
            // 
            // mioDataGridListaUtilizadores
            // 
            this.mioDataGridListaUtilizadores.ActualRecordSTR = "Registo Atual:";
            this.mioDataGridListaUtilizadores.AllowUserToAddRows = false;
            this.mioDataGridListaUtilizadores.AllowUserToDeleteRows = false;
            this.mioDataGridListaUtilizadores.AllowUserToResizeRows = false;
            this.mioDataGridListaUtilizadores.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mioDataGridListaUtilizadores.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.mioDataGridListaUtilizadores.ColumnHeadersHeight = 25;
            this.mioDataGridListaUtilizadores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.mioDataGridListaUtilizadores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Processo,
            this.CardNumber,
            this.Nome});
            this.mioDataGridListaUtilizadores.DataBindList = null;
            this.mioDataGridListaUtilizadores.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioDataGridListaUtilizadores.DoNotTranslate = false;
            this.mioDataGridListaUtilizadores.DoNotTranslateEnums = false;
            this.mioDataGridListaUtilizadores.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.mioDataGridListaUtilizadores.FoundRecordsSTR = "Registos encontrados:";
            this.mioDataGridListaUtilizadores.HasMouseOverStyle = true;
            this.mioDataGridListaUtilizadores.Location = new System.Drawing.Point(0, 89);
            this.mioDataGridListaUtilizadores.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.mioDataGridListaUtilizadores.MultiSelect = false;
            this.mioDataGridListaUtilizadores.Name = "mioDataGridListaUtilizadores";
            this.mioDataGridListaUtilizadores.NoRecordsSTR = "Sem registos";
            this.mioDataGridListaUtilizadores.ReadOnly = true;
            this.mioDataGridListaUtilizadores.RecordsFound = 0;
            this.mioDataGridListaUtilizadores.RowHeadersVisible = false;
            this.mioDataGridListaUtilizadores.SearchBuffer = "";
            this.mioDataGridListaUtilizadores.SearchColumnSTR = "Coluna Pesquisa:";
            this.mioDataGridListaUtilizadores.SearchCriteriaSTR = "Critério Pesquisa:";
            this.mioDataGridListaUtilizadores.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.mioDataGridListaUtilizadores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mioDataGridListaUtilizadores.Show_integrated_search = false;
            this.mioDataGridListaUtilizadores.ShowOnlyFoundRecords = false;
            this.mioDataGridListaUtilizadores.ShowWaitingText = false;
            this.mioDataGridListaUtilizadores.Size = new System.Drawing.Size(515, 235);
            this.mioDataGridListaUtilizadores.TabIndex = 14;
            this.mioDataGridListaUtilizadores.TabStop = false;
            this.mioDataGridListaUtilizadores.TotalRecordsSTR = "Total Registos:";
            this.mioDataGridListaUtilizadores.WaitingText = "Por favor aguarde...";
            // 
            // Processo
            // 
            this.Processo.HeaderText = "Processo";
            this.Processo.Name = "Processo";
            this.Processo.ReadOnly = true;
            // 
            // CardNumber
            // 
            this.CardNumber.HeaderText = "Cartão";
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.ReadOnly = true;
            // 
            // Nome
            // 
            this.Nome.HeaderText = "Nome";
            this.Nome.Name = "Nome";
            this.Nome.ReadOnly = true;
            this.Nome.Width = 310;
            // 
            // lblFinal
            // 
            this.lblFinal.AutoSize = true;
            this.lblFinal.Location = new System.Drawing.Point(12, 37);
            this.lblFinal.Name = "lblFinal";
            this.lblFinal.Size = new System.Drawing.Size(117, 13);
            this.lblFinal.TabIndex = 1;
            this.lblFinal.Text = "A processar acessos...";
            // 
            // mioWizardPage2
            // 
            this.mioWizardPage2.Controls.Add(this.cGroupBox2);
            this.mioWizardPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage2.IsFinishPage = false;
            this.mioWizardPage2.Location = new System.Drawing.Point(0, 0);
            this.mioWizardPage2.Name = "mioWizardPage2";
            this.mioWizardPage2.Size = new System.Drawing.Size(515, 324);
            this.mioWizardPage2.TabIndex = 2;
            this.mioWizardPage2.Title = null;
            this.mioWizardPage2.ShowFromNext += new System.EventHandler(this.mioWizardPage2_ShowFromNext);
            // 
            // cGroupBox2
            // 
            this.cGroupBox2.Controls.Add(this.cGroupBox5);
            this.cGroupBox2.Controls.Add(this.cGroupBox4);
            this.cGroupBox2.Controls.Add(this.cGroupBox3);
            this.cGroupBox2.Controls.Add(this.cGroupBox1);
            this.cGroupBox2.Location = new System.Drawing.Point(4, 12);
            this.cGroupBox2.Name = "cGroupBox2";
            this.cGroupBox2.Size = new System.Drawing.Size(509, 296);
            this.cGroupBox2.TabIndex = 4;
            this.cGroupBox2.TabStop = false;
            this.cGroupBox2.Text = "Dados";
            // 
            // cGroupBox4
            // 
            this.cGroupBox4.Controls.Add(this.dpData);
            this.cGroupBox4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cGroupBox4.Location = new System.Drawing.Point(9, 139);
            this.cGroupBox4.Name = "cGroupBox4";
            this.cGroupBox4.Size = new System.Drawing.Size(491, 58);
            this.cGroupBox4.TabIndex = 7;
            this.cGroupBox4.TabStop = false;
            this.cGroupBox4.Text = "Data e Hora";
            // 
            // dpData
            // 
            this.dpData.CustomFormat = "dd-MM-yyyy HH:mm";
            this.dpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpData.Location = new System.Drawing.Point(40, 25);
            this.dpData.Name = "dpData";
            this.dpData.NullToToday = true;
            this.dpData.Size = new System.Drawing.Size(123, 21);
            this.dpData.TabIndex = 0;
            // 
            // cGroupBox3
            // 
            this.cGroupBox3.Controls.Add(this.cmbLocal);
            this.cGroupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cGroupBox3.Location = new System.Drawing.Point(9, 78);
            this.cGroupBox3.Name = "cGroupBox3";
            this.cGroupBox3.Size = new System.Drawing.Size(491, 54);
            this.cGroupBox3.TabIndex = 6;
            this.cGroupBox3.TabStop = false;
            this.cGroupBox3.Text = "Local";
            // 
            // cmbLocal
            // 
            this.cmbLocal.AutoSort = true;
            this.cmbLocal.CanHaveNull = false;
            this.cmbLocal.ConstrutorVazio = false;
            this.cmbLocal.DisableSearch = false;
            this.cmbLocal.FormattingEnabled = true;
            this.cmbLocal.InListRefresh = false;
            this.cmbLocal.Location = new System.Drawing.Point(40, 21);
            this.cmbLocal.Name = "cmbLocal";
            this.cmbLocal.NullName = "Nenhum";
            this.cmbLocal.Size = new System.Drawing.Size(246, 21);
            this.cmbLocal.TabIndex = 5;
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.rbtnEntrada);
            this.cGroupBox1.Controls.Add(this.rbtnSaida);
            this.cGroupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cGroupBox1.Location = new System.Drawing.Point(8, 19);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(491, 51);
            this.cGroupBox1.TabIndex = 5;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Tipo";
            // 
            // rbtnEntrada
            // 
            this.rbtnEntrada.AutoSize = true;
            this.rbtnEntrada.Location = new System.Drawing.Point(41, 21);
            this.rbtnEntrada.Name = "rbtnEntrada";
            this.rbtnEntrada.Size = new System.Drawing.Size(63, 17);
            this.rbtnEntrada.TabIndex = 2;
            this.rbtnEntrada.TabStop = true;
            this.rbtnEntrada.Text = "Entrada";
            this.rbtnEntrada.UseVisualStyleBackColor = true;
            // 
            // rbtnSaida
            // 
            this.rbtnSaida.AutoSize = true;
            this.rbtnSaida.Location = new System.Drawing.Point(140, 21);
            this.rbtnSaida.Name = "rbtnSaida";
            this.rbtnSaida.Size = new System.Drawing.Size(51, 17);
            this.rbtnSaida.TabIndex = 3;
            this.rbtnSaida.TabStop = true;
            this.rbtnSaida.Text = "Saída";
            this.rbtnSaida.UseVisualStyleBackColor = true;
            // 
            // mioWizardPage1
            // 
            this.mioWizardPage1.Controls.Add(this.userSelector);
            this.mioWizardPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage1.IsFinishPage = false;
            this.mioWizardPage1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardPage1.Name = "mioWizardPage1";
            this.mioWizardPage1.Size = new System.Drawing.Size(515, 324);
            this.mioWizardPage1.TabIndex = 1;
            this.mioWizardPage1.Title = null;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Processo";
            this.dataGridViewTextBoxColumn1.HeaderText = "Utilizador";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Utilizador";
            this.dataGridViewTextBoxColumn2.HeaderText = "Utilizador";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 300;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 250;
            // 
            // cGroupBox5
            // 
            this.cGroupBox5.Controls.Add(this.txtObs);
            this.cGroupBox5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cGroupBox5.Location = new System.Drawing.Point(9, 203);
            this.cGroupBox5.Name = "cGroupBox5";
            this.cGroupBox5.Size = new System.Drawing.Size(491, 87);
            this.cGroupBox5.TabIndex = 8;
            this.cGroupBox5.TabStop = false;
            this.cGroupBox5.Text = "Observações";
            // 
            // txtObs
            // 
            this.txtObs.Location = new System.Drawing.Point(40, 20);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.OnlyNumbers = false;
            this.txtObs.Size = new System.Drawing.Size(434, 61);
            this.txtObs.TabIndex = 0;
            // 
            // frmEntradaUtilizadores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 372);
            this.Controls.Add(this.mioWizard1);
            this.Name = "frmEntradaUtilizadores";
            this.Text = "Entrada/Saída de utilizadores";
            this.mioWizard1.ResumeLayout(false);
            this.mioWizardPage3.ResumeLayout(false);
            this.mioWizardPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mioDataGridListaUtilizadores)).EndInit();
            this.mioWizardPage2.ResumeLayout(false);
            this.cGroupBox2.ResumeLayout(false);
            this.cGroupBox4.ResumeLayout(false);
            this.cGroupBox3.ResumeLayout(false);
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.mioWizardPage1.ResumeLayout(false);
            this.cGroupBox5.ResumeLayout(false);
            this.cGroupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
