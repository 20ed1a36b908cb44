/*
 * Edits one ActividadeTurma inside an ItemViewer, where the user picks an activity and then one of
 * that activity's levels, plus name, vacancies and product. DataBind fills the activity combo,
 * selects the activity that owns the item's current level, then binds the level combo to that
 * activity's levels. The ocupado flag is set for that span so the activity combo's change handler
 * does not rebind levels partway through. Outside DataBind, changing the activity rebinds the
 * level list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.ActividadeTurmas;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Actividades;
using QuabeLor.Business.ActividadeNivels;
using QuabeLor.Sige3.Business;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Actividades
{
    public class ivActividadeTurmaArvore : ItemViewer
    {
        /// <summary>
        /// True only while DataBind runs; cmbActividade_SelectedIndexChanged checks it to skip
        /// rebinding levels while DataBind itself changes the activity selection.
        /// </summary>
        bool ocupado = false;

        public ivActividadeTurmaArvore()
        {
            InitializeComponent();

            this.Action = SecurityNS.Securities.Utilizadores.Actividades.ActividadesTurmas;

            // Registers dialog commands typed to ActividadeTurma, one each for enrolled users, the
            // timetable and pending users of the turma.
            this.AddDialogCommand<ActividadeTurma>(QuabeLor.Strings.MioResources.Inscritos, QuabeLor.SIGE3.Gestor.Properties.Resources.actividade, lvUtilizadorInscricaoActividade.ShowInscritosByActividadeTurma);
            this.AddDialogCommand<ActividadeTurma>(Strings.MioResources.Horario, QuabeLor.Resources.Properties.Resources.Horario, lvActividadeTurmaHorario.ShowByTurma);
            this.AddDialogCommand<ActividadeTurma>(Strings.MioResources.ListaEspera, QuabeLor.Resources.Properties.Resources.icon_history, lvUtilizadorInscricaoActividade.ShowPendentesByActividadeTurma);

            this.Title = Strings.MioResources.Atividade + " - " + Strings.MioResources.Turma;

            this.cLabel4.Text = Strings.MioResources.Produto;
            this.cLabel2.Text = Strings.MioResources.NumeroVagas;
            this.cLabel1.Text = Strings.MioResources.Nome;
            this.cLabel3.Text = Strings.MioResources.Atividade;
            this.cLabel5.Text = Strings.MioResources.Nivel;
        }

        public ActividadeTurma Item
        {
            get
            {
                return base.Item as ActividadeTurma;
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.ocupado = true;
            this.cmbActividade.BindList<ActividadeList>();

            // Must run before cmbNivel is bound, because GetNiveis reads the activity selected
            // here.
            this.SetActividade();

            this.txtNome.Bind(this.Item, "Nome");
            this.cmbNivel.Bind<ActividadeNivelList>(this.Item, "refNivel", this.GetNiveis());
            this.cmbNivel.DropDownStyle = ComboBoxStyle.DropDownList;

            // Products are not filtered by group here; the whole list is offered, ordered by name.
            this.cmbProduto.Bind<ProdutoList>(this.Item, "refProduto", this.GetProdutosList());
            this.cmbProduto.DropDownStyle = ComboBoxStyle.DropDownList;

            this.nudNumeroVagas.Bind(this.Item, "NumeroVagas");
            this.ocupado = false;
        }

        private ProdutoList GetProdutosList()
        {
            var list = QuabeLor.Business.Produtos.ProdutoList.GetAll();
            list.OrderByNome();
            return list;
        }

        public ActividadeNivelList GetNiveis()
        {
            // With no activity selected, an empty level list is returned, so the level combo is
            // bound but offers nothing.
            Actividade actividade = this.cmbActividade.GetSelected<Actividade>();
            if (actividade == null)
                return new ActividadeNivelList(Sige3AppBase.Database);
            return actividade.Niveis;
        }

        private void SetActividade()
        {
            // Clears the selection first so an item without a level, or whose level has no
            // activity, leaves the activity combo empty. For example, refNivel 0 returns here with
            // SelectedIndex -1, and GetNiveis then yields an empty list.
            this.cmbActividade.SelectedIndex = -1;
            if (this.Item.refNivel == 0) return;
            if (this.Item.Nivel.Actividade == null) return;
            // Matches by ID rather than by reference and selects the instance held in the combo's
            // own list.
            for (int i = 0; i < this.cmbActividade.Items.Count; i++)
            {
                Actividade actividade = (Actividade)this.cmbActividade.Items[i];
                if (actividade.ID == this.Item.Nivel.Actividade.ID)
                {
                    this.cmbActividade.SelectedItem = actividade;
                    break;
                }
            }
        }

        private void cmbActividade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only on changes made outside DataBind, rebinding the level combo to the newly
            // selected activity's levels.
            if (!this.ocupado)
                this.cmbNivel.Bind<ActividadeNivelList>(this.Item, "refNivel", this.GetNiveis());
        }

        private CLabel cLabel5;
        private CComboBox cmbNivel;
        private CLabel cLabel3;
        private CComboBox cmbActividade;
        private CLabel cLabel4;
        private CComboBox cmbProduto;
        private CNumericUpAndDownInt nudNumeroVagas;
        private CTextBox txtNome;
        private CLabel cLabel2;
        private CLabel cLabel1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel4 = new CLabel(this.components);
            this.cmbProduto = new CComboBox(this.components);
            this.nudNumeroVagas = new CNumericUpAndDownInt(this.components);
            this.txtNome = new CTextBox(this.components);
            this.cLabel2 = new CLabel(this.components);
            this.cLabel1 = new CLabel(this.components);
            this.cmbActividade = new CComboBox(this.components);
            this.cLabel3 = new CLabel(this.components);
            this.cLabel5 = new CLabel(this.components);
            this.cmbNivel = new CComboBox(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroVagas)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel5);
            this.panel1.Controls.Add(this.cmbNivel);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cmbActividade);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cmbProduto);
            this.panel1.Controls.Add(this.nudNumeroVagas);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(336, 180);
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(22, 118);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(44, 13);
            this.cLabel4.TabIndex = 13;
            this.cLabel4.Text = "Produto";
            // 
            // cmbProduto
            // 
            this.cmbProduto.CanHaveNull = false;
            this.cmbProduto.ConstrutorVazio = false;
            this.cmbProduto.DisableSearch = false;
            this.cmbProduto.FormattingEnabled = true;
            this.cmbProduto.InListRefresh = false;
            this.cmbProduto.Location = new System.Drawing.Point(124, 115);
            this.cmbProduto.Name = "cmbProduto";
            this.cmbProduto.NullName = null;
            this.cmbProduto.Size = new System.Drawing.Size(195, 21);
            this.cmbProduto.TabIndex = 12;
            // 
            // nudNumeroVagas
            // 
            this.nudNumeroVagas.Location = new System.Drawing.Point(124, 146);
            this.nudNumeroVagas.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudNumeroVagas.Name = "nudNumeroVagas";
            this.nudNumeroVagas.ShowMoney = false;
            this.nudNumeroVagas.Size = new System.Drawing.Size(40, 20);
            this.nudNumeroVagas.TabIndex = 11;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(124, 17);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(195, 20);
            this.txtNome.TabIndex = 10;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(22, 148);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(92, 13);
            this.cLabel2.TabIndex = 9;
            this.cLabel2.Text = "Número de Vagas";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(22, 20);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 8;
            this.cLabel1.Text = "Nome";
            // 
            // cmbActividade
            // 
            this.cmbActividade.CanHaveNull = false;
            this.cmbActividade.ConstrutorVazio = false;
            this.cmbActividade.DisableSearch = false;
            this.cmbActividade.FormattingEnabled = true;
            this.cmbActividade.InListRefresh = false;
            this.cmbActividade.Location = new System.Drawing.Point(124, 49);
            this.cmbActividade.Name = "cmbActividade";
            this.cmbActividade.NullName = null;
            this.cmbActividade.Size = new System.Drawing.Size(195, 21);
            this.cmbActividade.TabIndex = 14;
            this.cmbActividade.SelectedIndexChanged += new System.EventHandler(this.cmbActividade_SelectedIndexChanged);
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(22, 52);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(51, 13);
            this.cLabel3.TabIndex = 15;
            this.cLabel3.Text = "Atividade";
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(22, 85);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(33, 13);
            this.cLabel5.TabIndex = 17;
            this.cLabel5.Text = "Nível";
            // 
            // cmbNivel
            // 
            this.cmbNivel.CanHaveNull = false;
            this.cmbNivel.ConstrutorVazio = false;
            this.cmbNivel.DisableSearch = false;
            this.cmbNivel.FormattingEnabled = true;
            this.cmbNivel.InListRefresh = false;
            this.cmbNivel.Location = new System.Drawing.Point(124, 82);
            this.cmbNivel.Name = "cmbNivel";
            this.cmbNivel.NullName = null;
            this.cmbNivel.Size = new System.Drawing.Size(195, 21);
            this.cmbNivel.TabIndex = 16;
            // 
            // ivActividadeTurmaArvore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivActividadeTurmaArvore";
            this.Size = new System.Drawing.Size(346, 270);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroVagas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
