/*
 * A dialog that sets the same chosen properties on every selected Turma row at once.
 * SetupDatasource binds each PropertyEditor to one shared new Turma, naming the reference property
 * it edits and the list it offers. DoOk then walks the selected grid rows, copies every control's
 * value onto each row's Turma through SetValues, and saves each one in turn. It stops at the first
 * failed save. The establishment editor is shown only when the system runs per establishment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using QuabeLor.Business.Utilizadores;
using QuabeLor.Business;
using QuabeLor.Business.RegimeEnsinos;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Strings;
using QuabeLor.Forms;
using QuabeLor.Forms.PropertyEditor;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Turmas;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Turmas.Ciclos;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public class TurmasPropertyEditor : frmPropertyEditor
    {
        private PropertyEditor cmbPerfilAvaliacao;
        private PropertyEditor cmbPerfilPublicacao;
        private PropertyEditor cbregimeensino;
        private PropertyEditor cmbEstabelecimento;
        private PropertyEditor cmbCiclo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This constructor builds the controls itself. The constructor that takes the selected
        /// rows does not call InitializeComponent; only Init does.
        /// </summary>
        public TurmasPropertyEditor()
            : base()
        {
            InitializeComponent();
            this.Icon = Resources.Resources.GetIcon("Alterarpropriedades_ref");
        }

        public TurmasPropertyEditor(System.Windows.Forms.DataGridViewSelectedRowCollection Selecteds)
            : base(Selecteds)
        {
            this.Icon = Resources.Resources.GetIcon("Alterarpropriedades_ref");
        }

        public override void Init()
        {
            InitializeComponent();
        }

        protected override string EntityName
        {
            get { return MioResources.Turma; }
        }

        /// <summary>
        /// Rows are saved one at a time, so when a later Update fails, the rows saved before it
        /// keep their changes. The error is shown and false is returned without calling base.DoOk.
        /// </summary>
        protected override bool DoOk()
        {
            int count = 0;

            foreach (DataGridViewRow row in Selecionados)
            {
                Turma u = row.DataBoundItem as Turma;

                // Every control on the form is handed to SetValues, so which controls actually
                // change u, and how, is decided there.
                foreach (Control control in this.Controls)
                {
                    SetValues(u, control);
                }

                if (!u.Update())
                {
                    MsgBox.Go(MsgTipo.Erro, MioResources.ErroActualizarDadosTurma_ + " " + u.ErrorMsg(), MsgBots.Ok);
                    return false;
                }
                else
                {
                    count++;

                    // Progress counts only successful saves. For example, with 5 selected rows it
                    // reports 3 of 5 after the third save, along with that Turma's Nome.
                    SetProgress(Selecionados.Count, count, u.Nome);
                }
            }

            return base.DoOk();
        }

        /// <summary>
        /// All five editors use the same Turma p as their Object. Each list stores the item's ID in
        /// the named reference property and shows its Nome.
        /// </summary>
        protected override void SetupDatasource()
        {
            Turma p = new Turma(Sige3AppBase.Database);

            this.cmbPerfilPublicacao.Object = p;
            this.cmbPerfilPublicacao.PropertyName = "refNotasPerfilPublicacao";
            this.cmbPerfilPublicacao.PossibleValues = NotasPerfilPublicacaoList.AllAsGeneric;
            this.cmbPerfilPublicacao.ListValue = "ID";
            this.cmbPerfilPublicacao.ListProperty = "Nome";

            this.cmbPerfilAvaliacao.Object = p;
            this.cmbPerfilAvaliacao.PropertyName = "refNotasPerfilPeriodo";
            this.cmbPerfilAvaliacao.PossibleValues = NotasPerfilPeriodoList.AllAsGeneric;
            this.cmbPerfilAvaliacao.ListValue = "ID";
            this.cmbPerfilAvaliacao.ListProperty = "Nome";

            this.cbregimeensino.Object = p;
            this.cbregimeensino.PropertyName = "refRegime";
            this.cbregimeensino.PossibleValues = RegimeEnsinoList.GetAll().AsGeneric;
            this.cbregimeensino.ListValue = "ID";
            this.cbregimeensino.ListProperty = "Nome";

            // Establishments are loaded and bound only in per-establishment mode. In any other
            // mode the editor is hidden instead and is never given an Object or a PropertyName.
            if (MioApplication.Params.ModoFuncionamentoSistema == Types.Enums.FuncionamentoSistemaTipos.PorEstabelecimento)
            {
                EstablecimentoList Estabelecimentos = EstablecimentoList.GetAll();

                this.cmbEstabelecimento.Object = p;
                this.cmbEstabelecimento.PropertyName = "refEstablecimento";
                this.cmbEstabelecimento.PossibleValues = Estabelecimentos.AsGeneric;
                this.cmbEstabelecimento.ListValue = "ID";
                this.cmbEstabelecimento.ListProperty = "Nome";
            }
            else
            {
                this.cmbEstabelecimento.Visible = false;
            }

            this.cmbCiclo.Object = p;
            this.cmbCiclo.PropertyName = "refCiclo";
            this.cmbCiclo.PossibleValues = TurmaCicloList.GetAll().AsGeneric;
            this.cmbCiclo.ListValue = "ID";
            this.cmbCiclo.ListProperty = "Nome";
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TurmasPropertyEditor));
            this.cmbPerfilAvaliacao = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.cmbPerfilPublicacao = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.cbregimeensino = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.cmbEstabelecimento = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.cmbCiclo = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.SuspendLayout();
            // 
            // cmbPerfilAvaliacao
            // 
            this.cmbPerfilAvaliacao.Active = false;
            this.cmbPerfilAvaliacao.ListProperty = null;
            this.cmbPerfilAvaliacao.ListValue = null;
            this.cmbPerfilAvaliacao.Location = new System.Drawing.Point(18, 25);
            this.cmbPerfilAvaliacao.Name = "cmbPerfilAvaliacao";
            this.cmbPerfilAvaliacao.Object = null;
            this.cmbPerfilAvaliacao.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("cmbPerfilAvaliacao.PossibleValues")));
            this.cmbPerfilAvaliacao.PropertyDescription = "Perfil Avaliação";
            this.cmbPerfilAvaliacao.PropertyName = null;
            this.cmbPerfilAvaliacao.Size = new System.Drawing.Size(341, 38);
            this.cmbPerfilAvaliacao.TabIndex = 14;
            this.cmbPerfilAvaliacao.ValueLeft = 164;
            // 
            // cmbPerfilPublicacao
            // 
            this.cmbPerfilPublicacao.Active = false;
            this.cmbPerfilPublicacao.ListProperty = null;
            this.cmbPerfilPublicacao.ListValue = null;
            this.cmbPerfilPublicacao.Location = new System.Drawing.Point(18, 69);
            this.cmbPerfilPublicacao.Name = "cmbPerfilPublicacao";
            this.cmbPerfilPublicacao.Object = null;
            this.cmbPerfilPublicacao.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("cmbPerfilPublicacao.PossibleValues")));
            this.cmbPerfilPublicacao.PropertyDescription = "Perfil de Publicação";
            this.cmbPerfilPublicacao.PropertyName = null;
            this.cmbPerfilPublicacao.Size = new System.Drawing.Size(344, 36);
            this.cmbPerfilPublicacao.TabIndex = 15;
            this.cmbPerfilPublicacao.ValueLeft = 164;
            // 
            // cbregimeensino
            // 
            this.cbregimeensino.Active = false;
            this.cbregimeensino.ListProperty = null;
            this.cbregimeensino.ListValue = null;
            this.cbregimeensino.Location = new System.Drawing.Point(18, 111);
            this.cbregimeensino.Name = "cbregimeensino";
            this.cbregimeensino.Object = null;
            this.cbregimeensino.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("cbregimeensino.PossibleValues")));
            this.cbregimeensino.PropertyDescription = "Regime de Ensino";
            this.cbregimeensino.PropertyName = null;
            this.cbregimeensino.Size = new System.Drawing.Size(344, 36);
            this.cbregimeensino.TabIndex = 16;
            this.cbregimeensino.ValueLeft = 164;
            // 
            // cmbEstabelecimento
            // 
            this.cmbEstabelecimento.Active = false;
            this.cmbEstabelecimento.ListProperty = null;
            this.cmbEstabelecimento.ListValue = null;
            this.cmbEstabelecimento.Location = new System.Drawing.Point(18, 153);
            this.cmbEstabelecimento.Name = "cmbEstabelecimento";
            this.cmbEstabelecimento.Object = null;
            this.cmbEstabelecimento.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("cmbEstabelecimento.PossibleValues")));
            this.cmbEstabelecimento.PropertyDescription = "Estabelecimento";
            this.cmbEstabelecimento.PropertyName = null;
            this.cmbEstabelecimento.Size = new System.Drawing.Size(344, 36);
            this.cmbEstabelecimento.TabIndex = 17;
            this.cmbEstabelecimento.ValueLeft = 164;
            // 
            // cmbCiclo
            // 
            this.cmbCiclo.Active = false;
            this.cmbCiclo.ListProperty = null;
            this.cmbCiclo.ListValue = null;
            this.cmbCiclo.Location = new System.Drawing.Point(18, 195);
            this.cmbCiclo.Name = "cmbCiclo";
            this.cmbCiclo.Object = null;
            this.cmbCiclo.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("cmbCiclo.PossibleValues")));
            this.cmbCiclo.PropertyDescription = "Ciclo";
            this.cmbCiclo.PropertyName = null;
            this.cmbCiclo.Size = new System.Drawing.Size(344, 36);
            this.cmbCiclo.TabIndex = 18;
            this.cmbCiclo.ValueLeft = 164;
            // 
            // TurmasPropertyEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(381, 339);
            this.Controls.Add(this.cmbCiclo);
            this.Controls.Add(this.cmbEstabelecimento);
            this.Controls.Add(this.cbregimeensino);
            this.Controls.Add(this.cmbPerfilPublicacao);
            this.Controls.Add(this.cmbPerfilAvaliacao);
            this.Name = "TurmasPropertyEditor";
            this.Text = "Alteração de Propriedades de Turmas";
            this.Controls.SetChildIndex(this.cmbPerfilAvaliacao, 0);
            this.Controls.SetChildIndex(this.cmbPerfilPublicacao, 0);
            this.Controls.SetChildIndex(this.cbregimeensino, 0);
            this.Controls.SetChildIndex(this.cmbEstabelecimento, 0);
            this.Controls.SetChildIndex(this.cmbCiclo, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// components is never assigned in this class, so here only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
