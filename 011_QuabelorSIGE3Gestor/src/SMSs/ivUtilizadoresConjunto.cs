/*
 * Edits one UtilizadoresConjunto by letting the user pick one of six recipient filters: user type,
 * user group, year, cycle, class or single user. Each radio button is bound to an Is... flag of
 * the item and paired with a combo bound to the matching ref field. Checking a radio enables only
 * its own combo through EnableCombo. Unchecking a radio resets that filter on the item, so the
 * item does not keep a value for a filter that is no longer selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.UtilizadoresConjuntos;

namespace QuabeLor.SIGE3.Gestor.SMSs
{
    public class ivUtilizadoresConjunto : ItemViewer
    {

        /// <summary>
        /// Holds the six combos that EnableCombo walks. A new radio/combo pair must be added here,
        /// or its combo will never be disabled or cleared.
        /// </summary>
        List<CComboBox> combos;

        private CComboBox cmbUtilizador;
        private CComboBox cmbTurma;
        private CComboBox cmbCiclo;
        private CComboBox cmbAno;
        private CComboBox cmbTipoUtilizador;
        private CRadioButton rbTipoUtilizador;
        private CRadioButton rbUtilizador;
        private CRadioButton rbTurma;
        private CRadioButton rbCiclo;
        private CRadioButton rbAno;
        private CRadioButton rbGrupo;
        private CComboBox cmbGrupos;
        private System.ComponentModel.IContainer components = null;

        public ivUtilizadoresConjunto()
        {
            InitializeComponent();

            Action = SecurityNS.Securities.Sistema.SMS.SMSAgendasUtilizadores;
            Icon = Resources.Properties.Resources.Grupo;
            Title = Strings.MioResources.Utilizadores;

            combos = new List<CComboBox>();
            combos.Add(cmbAno);
            combos.Add(cmbCiclo);
            combos.Add(cmbGrupos);
            combos.Add(cmbTipoUtilizador);
            combos.Add(cmbTurma);
            combos.Add(cmbUtilizador);

            // Starts with the user-type filter selected and every other combo disabled and
            // cleared. DataBind then binds the radios to the item's flags.
            rbTipoUtilizador.Checked = true;
            EnableCombo(cmbTipoUtilizador);

            rbTipoUtilizador.Text = Strings.MioResources.TipoUtilizador;
            rbAno.Text = Strings.MioResources.Ano;
            rbCiclo.Text = Strings.MioResources.Ciclo;
            rbTurma.Text = Strings.MioResources.Turma;
            rbUtilizador.Text = Strings.MioResources.Utilizador;
            rbGrupo.Text = Strings.MioResources.GrupoUtilizadores;            
        }

        protected override void DataBind()
        {
            base.DataBind();
            cmbAno.Bind<AnoList>(Item, "refAno", "Nome");
            cmbCiclo.Bind<TurmaCicloList>(Item, "refCiclo", "Nome");
            // Unlike the other combos, the user-type combo lists enum values from
            // EnumList.UtilizadorGrupoTipos2. The class combo is the only one given an explicit
            // source, TurmaList.GetAll().
            cmbTipoUtilizador.Bind(Item, "TipoUtilizador", EnumList.UtilizadorGrupoTipos2);
            cmbUtilizador.Bind<UtilizadorList>(Item, "refUtilizador", "Nome");
            cmbTurma.Bind<TurmaList>(Item, "refTurma", "Nome", TurmaList.GetAll());
            cmbGrupos.Bind<UtilizadorGrupoList>(Item, "refUtilizadorGrupo", "Nome");

            rbAno.Bind(Item, "IsAno");
            rbCiclo.Bind(Item, "IsCiclo");
            rbTipoUtilizador.Bind(Item, "IsTipo");
            rbTurma.Bind(Item, "IsTurma");
            rbUtilizador.Bind(Item, "IsUtilizador");
            rbGrupo.Bind(Item, "IsGrupo");
        }

        /// <summary>
        /// Gives a typed view of the base Item. It returns null rather than throwing when the base
        /// item is of another type.
        /// </summary>
        public new UtilizadoresConjunto Item
        {
            get { return base.Item as UtilizadoresConjunto; }
            set { base.Item = value; }
        }

        private void rbTipoUtilizador_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTipoUtilizador.Checked) EnableCombo(cmbTipoUtilizador);
            else Item.TipoUtilizador = UtilizadorTipos.Todos;
        }

        private void rbGrupo_CheckedChanged(object sender, EventArgs e)
        {
            if (rbGrupo.Checked) EnableCombo(cmbGrupos);
            else Item.refUtilizadorGrupo = 0;
        }

        private void rbAno_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAno.Checked) EnableCombo(cmbAno);
            else Item.refAno = 0;
        }

        private void rbCiclo_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCiclo.Checked) EnableCombo(cmbCiclo);
            else Item.refCiclo = 0;
        }

        private void rbTurma_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTurma.Checked) EnableCombo(cmbTurma);
            else Item.refTurma = 0;
        }

        private void rbUtilizador_CheckedChanged(object sender, EventArgs e)
        {
            if (rbUtilizador.Checked) EnableCombo(cmbUtilizador);
            else Item.refUtilizador = 0;
        }

        /// <summary>
        /// Enables the given combo and disables every other combo in the list, clearing each one's
        /// selection by setting SelectedIndex to -1. The Item fields themselves are reset by the
        /// radio handlers, not here.
        /// </summary>
        private void EnableCombo(CComboBox combo)
        {
            foreach (CComboBox c in combos)
            {
                if (combo.Equals(c))
                {
                    c.Enabled = true;
                }
                else
                {
                    c.SelectedIndex = -1;
                    c.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Adds nothing to the base save, because the cleared filters were already written to the
        /// item by the CheckedChanged handlers.
        /// </summary>
        public override Result Save()
        {
            return base.Save();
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
        /// Designer layout: the radios sit at x 29, and each combo sits at x 49, 22 pixels below
        /// its radio, all inside panel1. Every control is created on the components container that
        /// Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbTipoUtilizador = new CComboBox(this.components);
            this.cmbAno = new CComboBox(this.components);
            this.cmbCiclo = new CComboBox(this.components);
            this.cmbTurma = new CComboBox(this.components);
            this.cmbUtilizador = new CComboBox(this.components);
            this.rbTipoUtilizador = new CRadioButton(this.components);
            this.rbAno = new CRadioButton(this.components);
            this.rbCiclo = new CRadioButton(this.components);
            this.rbTurma = new CRadioButton(this.components);
            this.rbUtilizador = new CRadioButton(this.components);
            this.rbGrupo = new CRadioButton(this.components);
            this.cmbGrupos = new CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbGrupo);
            this.panel1.Controls.Add(this.cmbGrupos);
            this.panel1.Controls.Add(this.rbUtilizador);
            this.panel1.Controls.Add(this.rbTurma);
            this.panel1.Controls.Add(this.rbCiclo);
            this.panel1.Controls.Add(this.rbAno);
            this.panel1.Controls.Add(this.rbTipoUtilizador);
            this.panel1.Controls.Add(this.cmbUtilizador);
            this.panel1.Controls.Add(this.cmbTurma);
            this.panel1.Controls.Add(this.cmbCiclo);
            this.panel1.Controls.Add(this.cmbAno);
            this.panel1.Controls.Add(this.cmbTipoUtilizador);
            this.panel1.Size = new System.Drawing.Size(421, 338);
            // 
            // cmbTipoUtilizador
            // 
            this.cmbTipoUtilizador.AutoSort = true;
            this.cmbTipoUtilizador.CanHaveNull = false;
            this.cmbTipoUtilizador.ConstrutorVazio = false;
            this.cmbTipoUtilizador.DisableSearch = false;
            this.cmbTipoUtilizador.FormattingEnabled = true;
            this.cmbTipoUtilizador.InListRefresh = false;
            this.cmbTipoUtilizador.Location = new System.Drawing.Point(49, 49);
            this.cmbTipoUtilizador.Name = "cmbTipoUtilizador";
            this.cmbTipoUtilizador.NullName = "Nenhum";
            this.cmbTipoUtilizador.Size = new System.Drawing.Size(342, 21);
            this.cmbTipoUtilizador.TabIndex = 6;
            // 
            // cmbAno
            // 
            this.cmbAno.AutoSort = true;
            this.cmbAno.CanHaveNull = false;
            this.cmbAno.ConstrutorVazio = false;
            this.cmbAno.DisableSearch = false;
            this.cmbAno.FormattingEnabled = true;
            this.cmbAno.InListRefresh = false;
            this.cmbAno.Location = new System.Drawing.Point(49, 149);
            this.cmbAno.Name = "cmbAno";
            this.cmbAno.NullName = "Nenhum";
            this.cmbAno.Size = new System.Drawing.Size(342, 21);
            this.cmbAno.TabIndex = 7;
            // 
            // cmbCiclo
            // 
            this.cmbCiclo.AutoSort = true;
            this.cmbCiclo.CanHaveNull = false;
            this.cmbCiclo.ConstrutorVazio = false;
            this.cmbCiclo.DisableSearch = false;
            this.cmbCiclo.FormattingEnabled = true;
            this.cmbCiclo.InListRefresh = false;
            this.cmbCiclo.Location = new System.Drawing.Point(49, 199);
            this.cmbCiclo.Name = "cmbCiclo";
            this.cmbCiclo.NullName = "Nenhum";
            this.cmbCiclo.Size = new System.Drawing.Size(342, 21);
            this.cmbCiclo.TabIndex = 8;
            // 
            // cmbTurma
            // 
            this.cmbTurma.AutoSort = true;
            this.cmbTurma.CanHaveNull = false;
            this.cmbTurma.ConstrutorVazio = false;
            this.cmbTurma.DisableSearch = false;
            this.cmbTurma.FormattingEnabled = true;
            this.cmbTurma.InListRefresh = false;
            this.cmbTurma.Location = new System.Drawing.Point(49, 249);
            this.cmbTurma.Name = "cmbTurma";
            this.cmbTurma.NullName = "Nenhum";
            this.cmbTurma.Size = new System.Drawing.Size(342, 21);
            this.cmbTurma.TabIndex = 9;
            // 
            // cmbUtilizador
            // 
            this.cmbUtilizador.AutoSort = true;
            this.cmbUtilizador.CanHaveNull = false;
            this.cmbUtilizador.ConstrutorVazio = false;
            this.cmbUtilizador.DisableSearch = false;
            this.cmbUtilizador.FormattingEnabled = true;
            this.cmbUtilizador.InListRefresh = false;
            this.cmbUtilizador.Location = new System.Drawing.Point(49, 299);
            this.cmbUtilizador.Name = "cmbUtilizador";
            this.cmbUtilizador.NullName = "Nenhum";
            this.cmbUtilizador.Size = new System.Drawing.Size(342, 21);
            this.cmbUtilizador.TabIndex = 10;
            // 
            // rbTipoUtilizador
            // 
            this.rbTipoUtilizador.AutoSize = true;
            this.rbTipoUtilizador.Checked = true;
            this.rbTipoUtilizador.Location = new System.Drawing.Point(29, 27);
            this.rbTipoUtilizador.Name = "rbTipoUtilizador";
            this.rbTipoUtilizador.Size = new System.Drawing.Size(90, 17);
            this.rbTipoUtilizador.TabIndex = 11;
            this.rbTipoUtilizador.TabStop = true;
            this.rbTipoUtilizador.Text = "Tipo utilizador";
            this.rbTipoUtilizador.UseVisualStyleBackColor = true;
            this.rbTipoUtilizador.CheckedChanged += new System.EventHandler(this.rbTipoUtilizador_CheckedChanged);
            // 
            // rbAno
            // 
            this.rbAno.AutoSize = true;
            this.rbAno.Location = new System.Drawing.Point(29, 127);
            this.rbAno.Name = "rbAno";
            this.rbAno.Size = new System.Drawing.Size(44, 17);
            this.rbAno.TabIndex = 12;
            this.rbAno.Text = "Ano";
            this.rbAno.UseVisualStyleBackColor = true;
            this.rbAno.CheckedChanged += new System.EventHandler(this.rbAno_CheckedChanged);
            // 
            // rbCiclo
            // 
            this.rbCiclo.AutoSize = true;
            this.rbCiclo.Location = new System.Drawing.Point(29, 177);
            this.rbCiclo.Name = "rbCiclo";
            this.rbCiclo.Size = new System.Drawing.Size(48, 17);
            this.rbCiclo.TabIndex = 13;
            this.rbCiclo.Text = "Ciclo";
            this.rbCiclo.UseVisualStyleBackColor = true;
            this.rbCiclo.CheckedChanged += new System.EventHandler(this.rbCiclo_CheckedChanged);
            // 
            // rbTurma
            // 
            this.rbTurma.AutoSize = true;
            this.rbTurma.Location = new System.Drawing.Point(29, 227);
            this.rbTurma.Name = "rbTurma";
            this.rbTurma.Size = new System.Drawing.Size(55, 17);
            this.rbTurma.TabIndex = 14;
            this.rbTurma.Text = "Turma";
            this.rbTurma.UseVisualStyleBackColor = true;
            this.rbTurma.CheckedChanged += new System.EventHandler(this.rbTurma_CheckedChanged);
            // 
            // rbUtilizador
            // 
            this.rbUtilizador.AutoSize = true;
            this.rbUtilizador.Location = new System.Drawing.Point(29, 277);
            this.rbUtilizador.Name = "rbUtilizador";
            this.rbUtilizador.Size = new System.Drawing.Size(68, 17);
            this.rbUtilizador.TabIndex = 15;
            this.rbUtilizador.Text = "Utilizador";
            this.rbUtilizador.UseVisualStyleBackColor = true;
            this.rbUtilizador.CheckedChanged += new System.EventHandler(this.rbUtilizador_CheckedChanged);
            // 
            // rbGrupo
            // 
            this.rbGrupo.AutoSize = true;
            this.rbGrupo.Location = new System.Drawing.Point(29, 77);
            this.rbGrupo.Name = "rbGrupo";
            this.rbGrupo.Size = new System.Drawing.Size(124, 17);
            this.rbGrupo.TabIndex = 17;
            this.rbGrupo.Text = "Grupo de utilizadores";
            this.rbGrupo.UseVisualStyleBackColor = true;
            this.rbGrupo.CheckedChanged += new System.EventHandler(this.rbGrupo_CheckedChanged);
            // 
            // cmbGrupos
            // 
            this.cmbGrupos.AutoSort = true;
            this.cmbGrupos.CanHaveNull = false;
            this.cmbGrupos.ConstrutorVazio = false;
            this.cmbGrupos.DisableSearch = false;
            this.cmbGrupos.FormattingEnabled = true;
            this.cmbGrupos.InListRefresh = false;
            this.cmbGrupos.Location = new System.Drawing.Point(49, 99);
            this.cmbGrupos.Name = "cmbGrupos";
            this.cmbGrupos.NullName = "Nenhum";
            this.cmbGrupos.Size = new System.Drawing.Size(342, 21);
            this.cmbGrupos.TabIndex = 16;
            // 
            // ivUtilizadoresConjunto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivUtilizadoresConjunto";
            this.Size = new System.Drawing.Size(431, 428);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
