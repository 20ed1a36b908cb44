/*
 * A search dialog lists sent SMS messages and emails, filtered by a start and end date-time, an
 * operator, and an optional recipient selection. The constructor sets the window to the current
 * day. It fills the operator combo with an extra "all" entry in front of the stored operators. It
 * also registers Shearch as the list method of Resultados. The search button refreshes Resultados.
 * The recipient buttons set or clear the destinatarios field that Shearch reads.
 */
using System;
using QuabeLor.Forms.NewForms;
using System.Windows.Forms;
using QuabeLor.Strings;
using QuabeLor.Business.UtilizadoresConjuntos;
using QuabeLor.Business.SMSs;
using QuabeLor.Business.Config.Operadores;

namespace QuabeLor.SIGE3.Gestor.SMSs
{
    public class SMSPesquisa : QuabeLor.Forms.NewForms.Dialog
    {
        /// <summary>
        /// Null means no recipient filter. It is set by the picker button and cleared by the delete
        /// button.
        /// </summary>
        SeleccaoDestinatarios destinatarios;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtFim;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.Common.MioBotao btnDestinatario;
        private QuabeLor.Forms.Common.MioBotao btnPesquisa;
        private QuabeLor.Forms.Common.MioBotao btnOk;
        private lvSMS Resultados;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbOperador;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtDestinatario;
        private QuabeLor.Forms.Common.MioBotao btnDelete;
        private System.ComponentModel.IContainer components = null;

        public SMSPesquisa()
        {
            InitializeComponent();

            //combos
            dtInicio.Value = Sige3.Business.Sige3AppBase.Now.Date;
            dtInicio.ValueChanged += new EventHandler(dtInicio_ValueChanged);

            // Last second of today. Midnight tomorrow minus one second gives 23:59:59 on the
            // current date.
            dtFim.Value = Sige3.Business.Sige3AppBase.Now.Date.AddDays(1).AddSeconds(-1);
            dtFim.ValueChanged += new EventHandler(dtFim_ValueChanged);

            //operador
            var definicao = new Operador(Sige3.Business.Sige3AppBase.Database);
            // Unsaved placeholder operator labelled with the "all" text. It is inserted at index
            // 0, so it heads the combo list.
            definicao.Nome = "[" + MioResources.Todos + "]";

            var lista = QuabeLor.Business.Config.Operadores.OperadorList.GetAll();

            lista.Insert(0, definicao);
            cmbOperador.DataSource = lista;
            cmbOperador.DisplayMember = "Nome";
            cmbOperador.ValueMember = "ID";

            //dgv
            Resultados.SetListMethod(Shearch);

            cLabel1.Text = MioResources.DataHoraInicial;
            cLabel2.Text = MioResources.DataHoraFinal;
            cLabel3.Text = MioResources.Remetente;
            cLabel4.Text = MioResources.Destinatario;
            btnPesquisa.Text = MioResources.Pesquisar;
            btnOk.Text = MioResources.Ok;

            Resultados.Title = MioResources.SMS_s + "/" + MioResources.Emails;
            Text = MioResources.PesquisaSMS_s + " / " + MioResources.Emails;
        }

        /// <summary>
        /// Unless MioCompare.Dates returns -1 for end against start, the start is moved to one day
        /// before the end plus a second. An end of 10:00:00 gives a start of 10:00:01 the day
        /// before. Setting dtInicio fires its own handler, which computes the same end again.
        /// </summary>
        void dtFim_ValueChanged(object sender, EventArgs e)
        {
            if (MioCompare.Dates(this.dtFim.Value, this.dtInicio.Value) != -1)
            {
                this.dtInicio.Value = this.dtFim.Value.AddDays(-1).AddSeconds(1);
            }
        }

        void dtInicio_ValueChanged(object sender, EventArgs e)
        {
            if (MioCompare.Dates(this.dtFim.Value, this.dtInicio.Value) != -1)
            {
                this.dtFim.Value = this.dtInicio.Value.AddDays(1).AddSeconds(-1);
            }
        }

        private void btnPesquisa_Click(object sender, EventArgs e)
        {
            Resultados.Refresh();
        }

        /// <summary>
        /// Reads the controls at call time, so each refresh uses the current filters. A null
        /// recipient list is passed when nothing was picked.
        /// </summary>
        private SMSList Shearch()
        {
            var list = destinatarios == null ? null : destinatarios.Lista;
            return SMSList.SelectByDatasRemetenteDestinatariosLista(dtInicio.Value, dtFim.Value,
                this.cmbOperador.GetSelected<Operador>(), list);
        }

        private void btnDestinatario_Click_1(object sender, EventArgs e)
        {
            // Replaces any earlier selection. The disabled text box only shows its description.
            this.destinatarios = SelectDestinatarios.Run();

            this.txtDestinatario.Text = destinatarios.Descricao;
        }

        public static DialogResult Run()
        {
            return Run<SMSPesquisa>();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.destinatarios = null;
            this.txtDestinatario.Text = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Label and button texts set here are overwritten by resource strings in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SMSPesquisa));
            this.dtInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.dtFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.btnDestinatario = new QuabeLor.Forms.Common.MioBotao();
            this.btnPesquisa = new QuabeLor.Forms.Common.MioBotao();
            this.btnOk = new QuabeLor.Forms.Common.MioBotao();
            this.Resultados = new lvSMS();
            this.cmbOperador = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.txtDestinatario = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.btnDelete = new QuabeLor.Forms.Common.MioBotao();
            this.SuspendLayout();
            // 
            // dtInicio
            // 
            this.dtInicio.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtInicio.Location = new System.Drawing.Point(131, 12);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.NullToToday = true;
            this.dtInicio.Size = new System.Drawing.Size(136, 20);
            this.dtInicio.TabIndex = 0;
            // 
            // dtFim
            // 
            this.dtFim.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFim.Location = new System.Drawing.Point(386, 13);
            this.dtFim.Name = "dtFim";
            this.dtFim.NullToToday = true;
            this.dtFim.Size = new System.Drawing.Size(140, 20);
            this.dtFim.TabIndex = 1;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(12, 18);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(92, 13);
            this.cLabel1.TabIndex = 4;
            this.cLabel1.Text = "Data e hora inicial";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(279, 19);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(85, 13);
            this.cLabel2.TabIndex = 5;
            this.cLabel2.Text = "Data e hora final";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(12, 60);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(59, 13);
            this.cLabel3.TabIndex = 6;
            this.cLabel3.Text = "Remetente";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(12, 99);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(63, 13);
            this.cLabel4.TabIndex = 7;
            this.cLabel4.Text = "Destinatário";
            // 
            // btnDestinatario
            // 
            this.btnDestinatario.ActionType = QuabeLor.Types.Enums.ActionType.None;
            this.btnDestinatario.CheckPermission = true;
            this.btnDestinatario.CommandKey = "";
            this.btnDestinatario.DefaultButton = false;
            this.btnDestinatario.Enabled2 = true;
            this.btnDestinatario.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnDestinatario.Icone = null;
            this.btnDestinatario.IconKey = null;
            this.btnDestinatario.Image = null;
            this.btnDestinatario.IsTranslated = false;
            this.btnDestinatario.Location = new System.Drawing.Point(466, 93);
            this.btnDestinatario.Name = "btnDestinatario";
            this.btnDestinatario.ShortcutText = "";
            this.btnDestinatario.ShowShortcut = false;
            this.btnDestinatario.Size = new System.Drawing.Size(25, 19);
            this.btnDestinatario.TabIndex = 8;
            this.btnDestinatario.Text = "...";
            this.btnDestinatario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDestinatario.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnDestinatario.UseVisualStyleBackColor = true;
            this.btnDestinatario.Click += new System.EventHandler(this.btnDestinatario_Click_1);
            // 
            // btnPesquisa
            // 
            this.btnPesquisa.ActionType = QuabeLor.Types.Enums.ActionType.None;
            this.btnPesquisa.CheckPermission = true;
            this.btnPesquisa.CommandKey = "";
            this.btnPesquisa.DefaultButton = false;
            this.btnPesquisa.Enabled2 = true;
            this.btnPesquisa.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnPesquisa.Icone = ((System.Drawing.Icon)(resources.GetObject("btnPesquisa.Icone")));
            this.btnPesquisa.IconKey = null;
            this.btnPesquisa.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisa.Image")));
            this.btnPesquisa.IsTranslated = false;
            this.btnPesquisa.Location = new System.Drawing.Point(430, 132);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.ShortcutText = "";
            this.btnPesquisa.ShowShortcut = false;
            this.btnPesquisa.Size = new System.Drawing.Size(96, 26);
            this.btnPesquisa.TabIndex = 10;
            this.btnPesquisa.Text = "Pesquisar";
            this.btnPesquisa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPesquisa.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnPesquisa.UseVisualStyleBackColor = true;
            this.btnPesquisa.Click += new System.EventHandler(this.btnPesquisa_Click);
            // 
            // btnOk
            // 
            this.btnOk.ActionType = QuabeLor.Types.Enums.ActionType.None;
            this.btnOk.CheckPermission = true;
            this.btnOk.CommandKey = "";
            this.btnOk.DefaultButton = true;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Enabled2 = true;
            this.btnOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnOk.Icone = null;
            this.btnOk.IconKey = null;
            this.btnOk.Image = null;
            this.btnOk.IsTranslated = false;
            this.btnOk.Location = new System.Drawing.Point(430, 458);
            this.btnOk.Name = "btnOk";
            this.btnOk.ShortcutText = "";
            this.btnOk.ShowShortcut = false;
            this.btnOk.Size = new System.Drawing.Size(96, 26);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "Ok";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // Resultados
            // 
            this.Resultados.CanClose = true;
            this.Resultados.CanDelete = true;
            this.Resultados.CanEdit = true;
            this.Resultados.CanNew = true;
            this.Resultados.HideApagar = false;
            this.Resultados.HideEdit = false;
            this.Resultados.HideFechar = false;
            this.Resultados.HideNew = false;
            this.Resultados.Icon = ((System.Drawing.Icon)(resources.GetObject("Resultados.Icon")));
            this.Resultados.Location = new System.Drawing.Point(6, 164);
            this.Resultados.Name = "Resultados";
            this.Resultados.Padding = new System.Windows.Forms.Padding(5);
            this.Resultados.ParentObject = null;
            this.Resultados.ShowButtons = false;
            this.Resultados.Size = new System.Drawing.Size(520, 288);
            this.Resultados.TabIndex = 13;
            this.Resultados.Title = "SMS's";
            // 
            // cmbOperador
            // 
            this.cmbOperador.CanHaveNull = false;
            this.cmbOperador.FormattingEnabled = true;
            this.cmbOperador.Location = new System.Drawing.Point(131, 52);
            this.cmbOperador.Name = "cmbOperador";
            this.cmbOperador.NullName = null;
            this.cmbOperador.Size = new System.Drawing.Size(395, 21);
            this.cmbOperador.TabIndex = 14;
            // 
            // txtDestinatario
            // 
            this.txtDestinatario.Enabled = false;
            this.txtDestinatario.Location = new System.Drawing.Point(131, 92);
            this.txtDestinatario.Name = "txtDestinatario";
            this.txtDestinatario.Size = new System.Drawing.Size(323, 20);
            this.txtDestinatario.TabIndex = 15;
            // 
            // btnDelete
            // 
            this.btnDelete.ActionType = QuabeLor.Types.Enums.ActionType.None;
            this.btnDelete.CheckPermission = true;
            this.btnDelete.CommandKey = "";
            this.btnDelete.DefaultButton = false;
            this.btnDelete.Enabled2 = true;
            this.btnDelete.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnDelete.Icone = ((System.Drawing.Icon)(resources.GetObject("btnDelete.Icone")));
            this.btnDelete.IconKey = null;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.IsTranslated = false;
            this.btnDelete.Location = new System.Drawing.Point(501, 93);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ShortcutText = "";
            this.btnDelete.ShowShortcut = false;
            this.btnDelete.Size = new System.Drawing.Size(25, 19);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // SMSPesquisa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 491);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.txtDestinatario);
            this.Controls.Add(this.cmbOperador);
            this.Controls.Add(this.Resultados);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnPesquisa);
            this.Controls.Add(this.btnDestinatario);
            this.Controls.Add(this.cLabel4);
            this.Controls.Add(this.cLabel3);
            this.Controls.Add(this.cLabel2);
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.dtFim);
            this.Controls.Add(this.dtInicio);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SMSPesquisa";
            this.Text = "Pesquisa de SMS's";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
